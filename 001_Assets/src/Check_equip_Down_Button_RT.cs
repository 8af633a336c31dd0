/*
 * Stores an id, an index and an item kind for a check-equip button and, when released, posts a
 * "main_on_event" click notification carrying them. It also looks up a selection object for the
 * Tattoo or Equip kinds. set_Prop_param must run before on_release, because on_release reads the
 * param object that set_Prop_param creates.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Check_equip_Down_Button_RT : MonoBehaviour
{
	private string ThingsName;
	private haxe.lang.DynamicObject param;
	private UnityEngine.GameObject select_T;
	
	public virtual void set_Prop_param (string _id, int _index, string name)
	{
		this.param = new haxe.lang.DynamicObject();
		Reflect.setField(this.param, "Id", _id);
		Reflect.setField(this.param, "Index", _index);
		this.ThingsName = name;
		// Any name other than Tattoo or Equip leaves select_T as it was, which is null if it was
		// never set.
		if (name == ("Tattoo"))
		{
			this.select_T = UnityEngine.GameObject.Find("Check_equip_Right_tattoo_select");
		}
		else
		{
			if (name == ("Equip"))
			{
				this.select_T = UnityEngine.GameObject.Find("Check_equip_Right_prop_select");
			} // end if
		} // end if
	}
	
	public virtual void on_release ()
	{
		// An index of -1 suppresses the event. EqualityOperator compares the boxed field value
		// with -1 at runtime.
		if (!RuntimeServices.EqualityOperator(Reflect.field(this.param, "Index"), -1))
		{
			haxe.lang.DynamicObject _canshu = new haxe.lang.DynamicObject();
			Reflect.setField(_canshu, "EventType", "click");
			Reflect.setField(_canshu, "EventNode", "CheckEquip");
			Reflect.setField(_canshu, "EventFrom", "UICheckEquip");
			Reflect.setField(_canshu, "EventThingsName", this.ThingsName);
			Reflect.setField(_canshu, "EventParam", this.param);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _canshu);
		} // end if
	}
	
	public virtual void Main ()
	{
	}
	
}
