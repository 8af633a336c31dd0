using System;
using Boo.Lang.Runtime;
using UnityEngine;

// A slot of the hero's equipment beside the bag: tapped while it holds a piece, it asks for the piece's tip
// (Bag/UIBagFrameCenter/Center_Click).
[Serializable]
public class Game_people_center_Button : MonoBehaviour
{
	private haxe.lang.DynamicObject p;

	public virtual void set_Prop_param(string _id, int _index)
	{
		// A fresh object on each call, so an event already posted keeps the values it was sent
		// with.
		p = new haxe.lang.DynamicObject();
		Reflect.setField(p, "Id", _id);
		Reflect.setField(p, "Index", _index);
	}

	public virtual void on_release()
	{
		// Nothing is posted before the slot is set, or while it holds no piece (Index -1).
		if (p == null || RuntimeServices.EqualityOperator(Reflect.field(p, "Index"), -1)) return;
		haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
		Reflect.setField(M, "EventType", "click");
		Reflect.setField(M, "EventNode", "Bag");
		Reflect.setField(M, "EventFrom", "UIBagFrameCenter");
		Reflect.setField(M, "EventThingsName", "Center_Click");
		Reflect.setField(M, "EventParam", p);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", M);
	}
}
