/*
 * Shows or closes the group-buy window on "on_HxGroupBuyShowClose". "Show" sets
 * ClickLayer.NowClickLayer to 1 and plays Windows_Show. "Hide" plays Windows_Hide, waits, sets the
 * layer back to 0 and destroys this object; other event names are ignored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;

[Serializable]
public class GroupBuy_ShowCloseWin : MonoBehaviour
{
	public virtual void  Awake()
	{
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuyShowClose");
	}
	
	public virtual IEnumerator on_HxGroupBuyShowClose(global::Notification e)
	{
		object _type = global::Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_type, "Show"))
		{
			global::ClickLayer.NowClickLayer = 1;
			((UnityEngine.Component) (this)).animation.Play("Windows_Show");
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_type, "Hide"))
		{
			((UnityEngine.Component) (this)).animation.Play("Windows_Hide");
			// Waits for the default clip's length, which need not be the Windows_Hide clip just
			// played.
			yield return new UnityEngine.WaitForSeconds(((UnityEngine.Component) (this)).animation.clip.length);
			global::ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.DestroyImmediate(((UnityEngine.Component) (this)).gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
	public GroupBuy_ShowCloseWin() : base()
	{
	}
}
