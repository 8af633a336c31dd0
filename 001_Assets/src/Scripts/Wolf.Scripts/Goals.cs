using System;
using UnityEngine;

// What the game keeps for the 3D scenes: the fight scene now shown, the device's performance class ("low" leaves
// costly objects off), and the prefabs and pictures of the scenes by their names.
public class Goals
{
    public static string NowFightScence;
    public static string iso_device_performance;

    public static Transform get_prefab_by_aniname(string aniname)
    {
        return (Transform)Resources.Load(aniname, typeof(Transform));
    }

    public static Texture2D get_scence_texture_by_aniname(string aniname)
    {
        return Resources.Load(aniname, typeof(Texture2D)) as Texture2D;
    }
}
