/*
 * Opens the tattoo window from the bag only when Bag_frame_Accept reports TattooState_f. In that
 * case it posts a Center_Click event with a window id, registers that id with Und3WindowId, clones
 * Tattoo_frame and sets game_people_set. Otherwise it only posts a system tip text.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Bag_frame_Skip_tatoo_Button_Down_RT : MonoBehaviour
{
	public Transform Tattoo_frame;
	private Bag_frame_Accept my_Bag_frame_Accept;
	private int windows_id;

	public Bag_frame_Skip_tatoo_Button_Down_RT()
	{
	}

	public virtual void Awake()
	{
		my_Bag_frame_Accept = (Bag_frame_Accept)GameObject.Find("Bag_frame").GetComponent("Bag_frame_Accept");
	}

	public virtual void on_release()
	{
		if (my_Bag_frame_Accept.TattooState_f)
		{
			object _eventObject = new global::haxe.lang.DynamicObject();
			Reflect.setField(_eventObject, "EventType", "click");
			Reflect.setField(_eventObject, "EventNode", "Bag");
			Reflect.setField(_eventObject, "EventFrom", "UIBagTattoo");
			Reflect.setField(_eventObject, "EventThingsName", "Center_Click");
			// A windows_id of -1 on Bag_frame_Accept falls back to 7, and the chosen id goes both
			// into the event and to Und3WindowId.SetId with 15.
			if (my_Bag_frame_Accept.windows_id != -1)
			{
				windows_id = my_Bag_frame_Accept.windows_id;
			}
			else
			{
				windows_id = 7;
			}
			Reflect.setField(_eventObject, "EventParam", windows_id);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _eventObject);
			Und3WindowId.SetId(windows_id, 15);
			UnityEngine.Object.Instantiate(Tattoo_frame);
			Common_People_UI t_Common_People_UI = (Common_People_UI)GameObject.Find("Game_people").GetComponent("Common_People_UI");
			t_Common_People_UI.game_people_set = true;
		}
		else
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>穿戴纹身未开启");
		}
	}

	public virtual void Main()
	{
	}
}
