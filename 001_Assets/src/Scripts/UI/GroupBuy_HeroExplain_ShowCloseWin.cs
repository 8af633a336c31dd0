/*
 * Shows or closes the hero detail panel on "on_GroupBuy_HeroExplainShowClose". "Show" sets
 * ClickLayer.NowClickLayer to 2 and plays the show clip. "Hide" plays the hide clip, waits,
 * restores layer 1 and destroys this object; any other event name does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;

[Serializable]
public class GroupBuy_HeroExplain_ShowCloseWin : MonoBehaviour
{
	public virtual void  Awake()
	{
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_GroupBuy_HeroExplainShowClose");
	}
	
	public virtual IEnumerator on_GroupBuy_HeroExplainShowClose(Notification e)
	{
		object _type = global::Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_type, "Show"))
		{
			global::ClickLayer.NowClickLayer = 2;
			((UnityEngine.Component) (this)).animation.Play("Battle_Array_Hero_Info_Page_Show");
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_type, "Hide"))
		{
			((UnityEngine.Component) (this)).animation.Play("Battle_Array_Hero_Info_Page_Hide");
			// The wait uses the length of the component's default clip, not necessarily the hide
			// clip just started.
			yield return new UnityEngine.WaitForSeconds(((UnityEngine.Component) (this)).animation.clip.length);
			global::ClickLayer.NowClickLayer = 1;
			// Runs only after the wait and the layer change, so this object stays alive for the
			// whole hide animation.
			UnityEngine.Object.DestroyImmediate(((UnityEngine.Component) (this)).gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
	public GroupBuy_HeroExplain_ShowCloseWin() : base()
	{
	}
}
