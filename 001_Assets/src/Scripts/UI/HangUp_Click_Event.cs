/*
 * On release, posts a "main_on_event" click notification for the HangUp node, using the EventFrom
 * and EventThingsName set on this component.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class HangUp_Click_Event : MonoBehaviour
{
	public virtual void  on_release()
	{
		global::haxe.lang.DynamicObject _sendData = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(_sendData, "EventType", "click");
		global::Reflect.setField(_sendData, "EventNode", "HangUp");
		global::Reflect.setField(_sendData, "EventFrom", this.EventFrom);
		global::Reflect.setField(_sendData, "EventThingsName", this.EventThingsName);
		// C# string equality compares by value, so only the exact name "Sure" attaches a
		// parameter; every other name sends a null EventParam.
		if (this.EventThingsName == "Sure")
		{
			// The tag is read from the BlackShop_Gold_Sales_Hook_Btn on
			// HangUp_System_Tip_hook_bg_T at release time, so it reflects that component's current
			// hookTag.
			BlackShop_Gold_Sales_Hook_Btn _hangUpTag = ((BlackShop_Gold_Sales_Hook_Btn) (global::Boo.Lang.Runtime.RuntimeServices.Coerce(((object) (((UnityEngine.Component) (((UnityEngine.Component) (this.HangUp_System_Tip_hook_bg_T)).transform)).GetComponent("BlackShop_Gold_Sales_Hook_Btn"))), typeof(BlackShop_Gold_Sales_Hook_Btn))));
			tagType = _hangUpTag.hookTag;
			global::Reflect.setField(_sendData, "EventParam", tagType);
		}
		else
		{
			global::Reflect.setField(_sendData, "EventParam", null);
		}
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _sendData);
	}
	
	public virtual void  Main()
	{
	}
	public HangUp_Click_Event() : base()
	{
	}
	public string EventFrom;
	public string EventThingsName;
	public UnityEngine.Transform HangUp_System_Tip_hook_bg_T;
	/// <summary>
	/// Holds the hookTag value sent with the last "Sure" release.
	/// </summary>
	private bool tagType;
}
