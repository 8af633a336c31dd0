using System;
using UnityEngine;

// A place of the battle array: whether a hero stands on it, and that hero's head map.
[Serializable]
public class Battle_Array_Right_Box_Equip_Hero_Info : MonoBehaviour
{
	public GameObject HeroInfo;

	public bool Is_Equiped_Hero;
}
