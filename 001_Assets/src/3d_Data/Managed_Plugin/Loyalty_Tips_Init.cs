/*
 * On a Show notification, puts EventParam into the child ColorTextMain label as text and plays the
 * show animation. On Hide it only sets ClickLayer.NowClickLayer to 1 and plays no animation.
 */
using UnityEngine;
using haxe.lang;
using haxe.io;
using System;

[System.Serializable]
public class Loyalty_Tips_Init : MonoBehaviour {

	public Loyalty_Tips_Init() {
	}

	public virtual void Awake () {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyaltyShowTip");
    }
		
	public virtual void on_HxLoyaltyShowTip (Notification e) {
		object _thingsName = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_thingsName, "Show")) {
			// Std.@string turns any payload type into display text.
			string _tip_text = Std.@string(Reflect.field(e.data, "EventParam"));
			ColorTextMain _tips = ((ColorTextMain) (transform.Find("Loyalty_Des_instruct_equip_drug_tips").GetComponent("ColorTextMain")));
			_tips.change_text(_tip_text);
			((Component) this).animation.Play("Windows_Show");
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_thingsName, "Hide")) {
			ClickLayer.NowClickLayer = 1;
		}
	}

	public virtual void Main() {
	}
}
