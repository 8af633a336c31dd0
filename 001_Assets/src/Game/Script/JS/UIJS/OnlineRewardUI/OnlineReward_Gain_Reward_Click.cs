/*
 * Posts a GainReward click for the online reward panel on main_on_event, passing RewardId as the
 * parameter.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class OnlineReward_Gain_Reward_Click : MonoBehaviour
{
	
	/// <summary>
	/// Typed as object so any id value can be assigned; it is sent as is, and a null id is sent as
	/// null.
	/// </summary>
	public object RewardId;
	
	public string EventThingsName;
	
	public OnlineReward_Gain_Reward_Click()
	{
		// Default set in the constructor; a value serialized on the component in the inspector
		// replaces it when the component loads.
		this.EventThingsName = "GainReward";
	}
	
	public virtual void  on_release()
	{
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
		
        Reflect.setField(obj, "EventType", "click");
		
        Reflect.setField(obj, "EventNode", "OnlineReward");
		
        Reflect.setField(obj, "EventFrom", "UIOnlineReward");
		
        Reflect.setField(obj, "EventParam", RewardId);
		
        Reflect.setField(obj, "EventThingsName", EventThingsName);
		
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
	
	public virtual void  Main()
	{
	}
}
