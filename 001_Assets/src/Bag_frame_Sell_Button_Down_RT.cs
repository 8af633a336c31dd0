/*
 * Toggles sell mode. Each release flips the static can_sell flag, sets the label to match, and
 * posts a Sell_Click event whose parameter is the new value. Because can_sell is static, every
 * instance and the other bag scripts read one value, and Awake resets it to false.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Bag_frame_Sell_Button_Down_RT : MonoBehaviour
{
	[NonSerialized]
	public static bool can_sell;
	private TextMesh TextMesh_p;

	static Bag_frame_Sell_Button_Down_RT()
	{
	}

	public Bag_frame_Sell_Button_Down_RT()
	{
	}

	public virtual void Awake()
	{
		can_sell = false;
		// Other bag scripts call sell_string_set, which writes to this cached label.
		TextMesh_p = (TextMesh)GameObject.Find("Bag_frame_Sell_txt").GetComponent(typeof(TextMesh));
	}

	public virtual void on_release()
	{
		if (can_sell)
		{
			can_sell = false;
			sell_string_set("出售");
		}
		else
		{
			can_sell = true;
			sell_string_set("取消出售");
		}
		object _eventObject = new global::haxe.lang.DynamicObject();
		Reflect.setField(_eventObject, "EventType", "click");
		Reflect.setField(_eventObject, "EventNode", "Bag");
		Reflect.setField(_eventObject, "EventFrom", "Sell");
		Reflect.setField(_eventObject, "EventThingsName", "Sell_Click");
		Reflect.setField(_eventObject, "EventParam", can_sell);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _eventObject);
	}

	public virtual void sell_string_set(string s_f)
	{
		TextMesh_p.text = s_f;
	}

	public virtual void Main()
	{
	}
}
