/*
 * On release, posts "on_GroupBuy_HeroExplainShowClose" with EventThingsName "Hide", which
 * GroupBuy_HeroExplain_ShowCloseWin handles by playing the hide animation and destroying the
 * detail panel.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class GroupBuy_HeroExplain_ClickBox : MonoBehaviour
{
	public virtual void  on_release()
	{
		global::haxe.lang.DynamicObject _sendData = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(_sendData, "EventType", "click");
		global::Reflect.setField(_sendData, "EventNode", "GroupBuy");
		global::Reflect.setField(_sendData, "EventFrom", "UIGroupBuy");
		global::Reflect.setField(_sendData, "EventParam", null);
		global::Reflect.setField(_sendData, "EventThingsName", "Hide");
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "on_GroupBuy_HeroExplainShowClose", _sendData);
	}
	
	public virtual void  Main()
	{
	}
	public GroupBuy_HeroExplain_ClickBox() : base()
	{
	}
}
