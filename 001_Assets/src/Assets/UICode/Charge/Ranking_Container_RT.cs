using System;
using UnityEngine;

// The button of a ranking row: a release sends the player of that row (id, name, the ranking's window id and the
// button's place for the player pop-up) to the ranking; an empty row ("-1") sends nothing.
[Serializable]
public class Ranking_Container_RT : MonoBehaviour
{
	private haxe.lang.DynamicObject p;

	public virtual void set_Prop_param(string _id, string _name)
	{
		p = new haxe.lang.DynamicObject();
		Reflect.setField(p, "Id", _id);
		Reflect.setField(p, "Name", _name);
		Reflect.setField(p, "WindId", (int)WIN_ID.RANKING_PAGE);
		haxe.lang.DynamicObject pos = new haxe.lang.DynamicObject();
		Reflect.setField(pos, "X", transform.position.x);
		Reflect.setField(pos, "Y", transform.position.y);
		Reflect.setField(p, "POS", pos);
	}

	public virtual void on_release()
	{
		if (p == null || (string)Reflect.field(p, "Id") == "-1") return;
		haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
		Reflect.setField(temp_data, "EventType", "click");
		Reflect.setField(temp_data, "EventNode", "Ranking");
		Reflect.setField(temp_data, "EventFrom", "UIRanking");
		Reflect.setField(temp_data, "EventThingsName", "Right_Click");
		Reflect.setField(temp_data, "EventParam", p);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
	}
}
