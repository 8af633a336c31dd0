/*
 * Holds the item data one wheel slot was given and reports clicks on it: HxTableTurnInit stores
 * SampleId and Index through set_Prop_param, and on_release posts a GoodsClick event carrying that
 * data.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class ActivityTurn_click_good : MonoBehaviour
{
	private DynamicObject p;
	
	
	public virtual void set_Prop_param( string _id , int _index )
	{
		p = new DynamicObject();
		Reflect.setField(p, "SampleId", (System.Object)(_id));
		Reflect.setField(p, "Index", (System.Object)_index);
	}
	
	public virtual void on_release()
	{
		// An Index of -1 makes the slot post nothing; object.Equals compares the boxed int by
		// value, so -1 matches.
		if ( !object.Equals(Reflect.field(p, "Index"), - 1) )
		{
			DynamicObject tempComBaseP = new DynamicObject();
			Reflect.setField(tempComBaseP, "EventType", (System.Object)"click");
			Reflect.setField(tempComBaseP, "EventNode", (System.Object)"TurnTable");
			Reflect.setField(tempComBaseP, "EventFrom", (System.Object)"UITurnTable");
			Reflect.setField(tempComBaseP, "EventThingsName", (System.Object)"GoodsClick");
			Reflect.setField(tempComBaseP, "EventParam", (System.Object)p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", (System.Object)tempComBaseP);
		}
	}
	
	public virtual void Main() {
	 	
	}
}
