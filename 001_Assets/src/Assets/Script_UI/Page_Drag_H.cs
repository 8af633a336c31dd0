using System;

// The paged list back under the name the guild and ghost-land lists use.
[Serializable]
public class Page_Drag_H : Page_Drag_New
{
}
