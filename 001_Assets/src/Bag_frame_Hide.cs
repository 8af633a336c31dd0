/*
 * Handles the bag's hide button. On release it turns sell mode off and resets the sell button
 * label. It then posts a Hide click event through the notification center and clears
 * game_people_set on the Common_People_UI of the Game_people object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Bag_frame_Hide : MonoBehaviour
{
	private Bag_frame_Sell_Button_Down_RT sell_button;

	public Bag_frame_Hide()
	{
	}

	public virtual void Awake()
	{
		sell_button = ((Bag_frame_Sell_Button_Down_RT)GameObject.Find("Bag_frame_Sell_Button").GetComponent("Bag_frame_Sell_Button_Down_RT"));
	}

	public virtual void on_release()
	{
		// The flag is static and shared with Bag_frame_Cut_set, which checks it before changing
		// slot drag state.
		Bag_frame_Sell_Button_Down_RT.can_sell = false;
		sell_button.sell_string_set("出售");
		object _eventObject = new global::haxe.lang.DynamicObject();
		Reflect.setField(_eventObject, "EventType", "click");
		Reflect.setField(_eventObject, "EventNode", "Bag");
		Reflect.setField(_eventObject, "EventFrom", "UIBagFrameHide");
		Reflect.setField(_eventObject, "EventThingsName", "Hide");
		Reflect.setField(_eventObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _eventObject);
		Common_People_UI t_Common_People_UI = (Common_People_UI)GameObject.Find("Game_people").GetComponent("Common_People_UI");
		t_Common_People_UI.game_people_set = false;
	}

	public virtual void Main()
	{
	}
}
