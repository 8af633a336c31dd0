/*
 * Posts a MoneyTree click event with inspector-set EventFrom and EventThingsName. For Sure it also
 * drops the click layer to 1 and sends the linked hook button's hookTag as the parameter; any
 * other name sends null.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class MoneyTree_Syetem_Tip_Click : MonoBehaviour
{
	
	public string EventFrom;
	
	public string EventThingsName;
	
	public Transform MoneyTree_System_Tip_hook_bg_T;
	
	/// <summary>
	/// Holds the hookTag read on the last Sure click; nothing else in this class reads it.
	/// </summary>
	private bool tagType = false;
	
	public virtual void  on_release()
	{
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
		
        Reflect.setField(obj, "EventType", "click");
		
        Reflect.setField(obj, "EventNode", "MoneyTree");
		
        Reflect.setField(obj, "EventFrom", EventFrom);
		
        Reflect.setField(obj, "EventThingsName", EventThingsName);
		if (EventThingsName == "Sure")
		{
			ClickLayer.NowClickLayer = 1;
            // Looked up on each Sure click rather than cached, so the hook state sent is the one
            // at click time.
            var _jsA = ((BlackShop_Gold_Sales_Hook_Btn) (MoneyTree_System_Tip_hook_bg_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn")));
			tagType = _jsA.hookTag;
			
            Reflect.setField(obj, "EventParam", tagType);
		}
		else
		{
			
            Reflect.setField(obj, "EventParam", null);
		}
		
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
	
	public virtual void  Main()
	{
	}
}
