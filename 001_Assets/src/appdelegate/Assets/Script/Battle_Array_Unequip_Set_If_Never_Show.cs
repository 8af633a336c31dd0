/*
 * Each release flips the renderer of IfNeverShowObj, hiding it if shown and showing it if hidden.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Battle_Array_Unequip_Set_If_Never_Show : MonoBehaviour
{
	public GameObject IfNeverShowObj;
	
	public void  on_release (){
		var wasEnabled = IfNeverShowObj.renderer.enabled;
		IfNeverShowObj.renderer.enabled = ! wasEnabled;
	}
	
	public void  Main (){
	}
}
