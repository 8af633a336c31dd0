using System;

// The keyboard input box under the name the ranking search uses.
[Serializable]
public class Common_Show_KeyBoard : Common_Input_KeyBoard
{
}
