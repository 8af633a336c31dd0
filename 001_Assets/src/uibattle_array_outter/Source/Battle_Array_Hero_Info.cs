using System;
using UnityEngine;

// The hero a head map of the battle-array pages shows: its id, name and side ("Me" or "Enemy").
[Serializable]
public class Battle_Array_Hero_Info : MonoBehaviour
{
	public string HeroId;

	public string HeroName;

	public string HeroType;
}
