/*
 * Holds a Transform array that GhostdomScence_Init reads both as rows and as stars.
 */
using System;
using UnityEngine;
using haxe.lang;
using haxe.root;

[Serializable]
public class Ghostdom_Item : MonoBehaviour
{
	public Transform[] star_t;
	
	public virtual void Main()
	{
	}
} // class Ghostdom_Item
