/*
 * Closes the reward tip on release: its parent moves to (100, -1000, 0) and the click layer
 * returns to 1.
 */
using UnityEngine;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivityShield_Click : MonoBehaviour
{
	public GameObject ParentObject;
	
	public virtual void  on_release()
	{
		this.ParentObject.transform.position = new Vector3(100, - 1000, 0);
		ClickLayer.NowClickLayer = 1;
	}
	
	public virtual void  Main()
	{
	}
}
