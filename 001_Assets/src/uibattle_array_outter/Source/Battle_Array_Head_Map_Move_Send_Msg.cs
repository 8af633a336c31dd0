using System;
using UnityEngine;
using haxe.lang;

// A head map of the battle-array window let go after a drag: tells where it ended (on_drag_result), from which place
// or list it came and which hero it shows.
[Serializable]
public class Battle_Array_Head_Map_Move_Send_Msg : MonoBehaviour
{
	public void on_button_drag_over(DynamicObject e)
	{
		DynamicObject data = new DynamicObject();
		Reflect.setField(data, "OrginHeroObj", this.transform.parent.gameObject);
		Reflect.setField(data, "EndPos", Reflect.field(e, "EndPos"));
		Reflect.setField(data, "HeroId", ((Battle_Array_Hero_Info)this.GetComponent(typeof(Battle_Array_Hero_Info))).HeroId);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_drag_result", data);
	}
}
