using System;

// The draggable head-map button on a paged back under the name the battle-array page uses.
[Serializable]
public class Button_Move_New : Common_frame_Button_Move_New
{
}
