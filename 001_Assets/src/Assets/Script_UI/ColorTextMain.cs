using System;

// The colour-text component under the name most scripts and views use.
[Serializable]
public class ColorTextMain : Color_Text_Bmp_Main
{
}
