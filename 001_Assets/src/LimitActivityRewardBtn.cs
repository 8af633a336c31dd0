/*
 * Reward button that posts main_on_event notifications on release, driven by the RewardId, IsSend
 * and IsRecharge values set by LimitActivityInit.
 */
using UnityEngine;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivityRewardBtn : MonoBehaviour
{
	private DynamicObject ev;
	
	public string RewardId;
	
	public bool IsSend;
	
	public bool IsRecharge;
	
	/// <summary>
	/// IsSend starts true, so a button that was never configured sends Receive.
	/// </summary>
	public LimitActivityRewardBtn()
	{
		IsSend = true;
	}
	
	public virtual void  on_release()
	{
		ev = new DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "LimitActivity");
		Reflect.setField(ev, "EventFrom", "UILimitActivity");
		Reflect.setField(ev, "EventParam", this.RewardId);
		if (IsSend)
		{
			Reflect.setField(ev, "EventThingsName", "Receive");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		}
		// The same event object is reused with its fields overwritten. When both flags are set,
		// the Receive event goes out first and the recharge Show event second.
		if (IsRecharge)
		{
			Reflect.setField(ev, "EventNode", "Menu");
			Reflect.setField(ev, "EventFrom", "UIRecharge");
			Reflect.setField(ev, "EventThingsName", "Show");
			Reflect.setField(ev, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		}
	}
	
	public virtual void  Main()
	{
	}
}
