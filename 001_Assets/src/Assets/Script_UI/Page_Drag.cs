using System;

// The paged list back under the name the older list scripts use.
[Serializable]
public class Page_Drag : Page_Drag_New
{
}
