/*
 * Holds one static flag, BattleArrayAskPageShow, which starts true and is shared across all
 * instances.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Battle_Array_Unequip_Ask_Page_Show : MonoBehaviour
{
	[NonSerialized]
	static public bool BattleArrayAskPageShow = true;

	public void  Main (){
	}
}
