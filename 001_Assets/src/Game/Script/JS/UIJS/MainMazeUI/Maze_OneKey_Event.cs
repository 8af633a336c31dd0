/*
 * Turns a click on the maze one-key button into a "main_on_event" notification, choosing the event
 * name from a linked hook button's state. Awake caches that button's component once, so on_release
 * can read its hookTag flag on every click without another lookup.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Maze_OneKey_Event : MonoBehaviour
{

	public Transform oneKey_T;
	
	public Transform hook_btn_T;
	
	private BlackShop_Gold_Sales_Hook_Btn hook_btn_js;
	
	public virtual void  Awake()
	{
		hook_btn_js = ((BlackShop_Gold_Sales_Hook_Btn) (hook_btn_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn")));
	}
	
	public virtual void  on_release()
	{
		var _tagType = hook_btn_js.hookTag;
		
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
		
        Reflect.setField(obj, "EventType", "click");
		
        Reflect.setField(obj, "EventNode", "Maze");
		
        Reflect.setField(obj, "EventFrom", "UIMaze");
		
        // When hookTag is false the tips event GoldClearanceTips is posted; when it is true,
        // GoldClearance is posted instead.
        if (!_tagType)
		{
			
            Reflect.setField(obj, "EventThingsName", "GoldClearanceTips");
		}
		else
		{
			
            Reflect.setField(obj, "EventThingsName", "GoldClearance");
		}
		
        Reflect.setField(obj, "EventParam", null);
		
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
	
	public virtual void  Main()
	{
	}
}
