/*
 * Handles a press on one of the daily task list or tip buttons and turns it into "main_on_event"
 * notifications. EventThingsName, set per button, chooses the payload. GainReward and
 * QuickCompleteTips first post a separate Select event through sendSelect. QuickComplete and
 * TipsHide also move the button's parent away and set ClickLayer back to 1. When IsSelect is set,
 * the shared selection background moves to this button's row. When IsSend is false, the final
 * event is built but never posted.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Daily_Left_Click_Btn : UnityEngine.MonoBehaviour
{
	    public string EventThingsName;

	    public int sortNum;

	    public string DailyId;

	    public string DailyName;

	    public bool IsSend;

	    public bool IsSelect;

	private haxe.lang.DynamicObject ev;

	private haxe.lang.DynamicObject sendData;

	public Daily_Left_Click_Btn() : base()
	{
		// Sending is the default. A button clears IsSend to act only locally.
		IsSend = true;
	}
	
	public virtual  void  on_release()
	{
		// A new ev is made on every release and kept in a field, so sendSelect can post it. The
		// same object is then reused and rewritten for the final post.
		ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "Daily");
		Reflect.setField(ev, "EventFrom", "UIDaily");
		
		if(IsSelect)
		{
			this.game_set_figure_select(this.sortNum);
		}
		
		if(EventThingsName == "Select")
		{
			Reflect.setField(ev, "EventParam", sortNum);
		}
		else if(EventThingsName == "GainReward")
		{
			this.sendSelect();
			sendData = new haxe.lang.DynamicObject();
			Reflect.setField(sendData, "DailyId", DailyId);
			Reflect.setField(sendData, "SortNum", sortNum);
			Reflect.setField(ev, "EventParam", sendData);
		}
		else if(EventThingsName == "QuickCompleteTips")
		{
			this.sendSelect();
			sendData = new haxe.lang.DynamicObject();
			Reflect.setField(sendData, "index", sortNum);
			Reflect.setField(sendData, "id", DailyId);
			Reflect.setField(sendData, "name", DailyName);
			Reflect.setField(ev, "EventParam", sendData);
		}
		else if(EventThingsName == "QuickComplete")
		{
			ClickLayer.NowClickLayer = 1;
			sendData = new haxe.lang.DynamicObject();
			Reflect.setField(sendData, "DailyId", DailyId);
			Reflect.setField(sendData, "SortNum", sortNum);
			Reflect.setField(ev, "EventParam", sendData);
			// The parent here is the tip panel that Daily_Init moved to the origin. Moving it to
			// (-100, -100, -100) takes it off screen until the next tip request.
			this.transform.parent.localPosition = new UnityEngine.Vector3(-100, -100, -100);
		}
		else if(EventThingsName == "TipsHide")
		{
			ClickLayer.NowClickLayer = 1;
			this.transform.parent.localPosition = new UnityEngine.Vector3(-100, -100, -100);
		}
		
		if(IsSend)
		{
			// This overwrites the "Select" name that sendSelect stored on the shared ev.
			Reflect.setField(ev, "EventThingsName", EventThingsName);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		}
	}
	
	private  void  sendSelect()
	{
		Reflect.setField(ev, "EventThingsName", "Select");
		Reflect.setField(ev, "EventParam", sortNum);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
	}
	
	private  void  game_set_figure_select(int num)
	{
		// The selection background must be a sibling of this button's parent, named
		// "Daily_left_info_single_select_bg".
		UnityEngine.Transform Daily_left_info_single_select_bg_T = this.transform.parent.parent.FindChild("Daily_left_info_single_select_bg");
		// Y = −0.002840996 + num × 0.4526429. For example, row 2 gives about 0.9024.
		Daily_left_info_single_select_bg_T.transform.localPosition = new UnityEngine.Vector3(Daily_left_info_single_select_bg_T.transform.localPosition.x, -0.002840996f + (num * 0.4526429f), Daily_left_info_single_select_bg_T.transform.localPosition.z);
	}
	
	public virtual  void  Main()
	{
	}
}
