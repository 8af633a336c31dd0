/*
 * Holds one integer, num, that Loyalty_Init seeds from CurLDNum while num is zero.
 */
using UnityEngine;
using haxe.lang;
using haxe.io;
using System;

[System.Serializable]
public class Loyalty_Num : MonoBehaviour {

	public int num ;

	public Loyalty_Num() {
	}

	public virtual void Main () {
	}
}
