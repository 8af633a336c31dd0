using System;

// The clipping rectangle under the name the friend list uses.
[Serializable]
public class Set_Mask : SetPostionMask
{
}
