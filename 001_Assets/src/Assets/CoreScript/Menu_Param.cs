using System;
using UnityEngine;

// One main-menu button: its object, its place in its menu, where it is and where it moves to.
[Serializable]
public class Menu_Param
{
    public Transform Trans_my;
    public int index;
    public Vector3 pos_now;
    public Vector3 pos_aim;
}
