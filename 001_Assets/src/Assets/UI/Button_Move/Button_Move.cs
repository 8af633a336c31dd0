using System;

// The draggable head-map button under the name the battle-array page uses.
[Serializable]
public class Button_Move : Common_frame_Button_Move
{
}
