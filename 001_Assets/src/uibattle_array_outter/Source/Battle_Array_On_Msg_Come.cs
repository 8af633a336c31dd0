using System;
using UnityEngine;
using haxe.lang;

// The battle-array window's messages from HxLineUp / HxLineupControl (battle_array_on_msg_come), handed to its pages:
// Show / Hide to the window, Init (the page info) and Update (the places) to the hero page.
[Serializable]
public class Battle_Array_On_Msg_Come : MonoBehaviour
{
	public void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "battle_array_on_msg_come");
	}

	public void battle_array_on_msg_come(Notification e)
	{
		DynamicObject parameters = (DynamicObject)e.data;
		string things = Reflect.field(parameters, "EventThingsName") as string;
		if (things == "Init")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_on_receive_page_info", Reflect.field(parameters, "EventParam"));
		}
		else if (things == "Update")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_on_receive_equip_hero_info", Reflect.field(parameters, "EventParam"));
		}
		else if (things == "Show" || things == "Hide")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBattleArrayShowClose", parameters);
		}
	}
}
