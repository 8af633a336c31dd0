/*
 * Moves ParentObject to (-1000, -1000, 0) on release and sets ClickLayer.NowClickLayer to 1, where
 * Tong_Weiming_Clicked sets 2.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Weiming_Addtion_Shield_Clicked : MonoBehaviour
{
	public GameObject ParentObject;

	public virtual void on_release()
	{
		this.ParentObject.transform.position = new Vector3(-1000f, -1000f, 0f);
		ClickLayer.NowClickLayer = 1;
	}
}
