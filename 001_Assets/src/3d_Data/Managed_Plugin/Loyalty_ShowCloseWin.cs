/*
 * Plays the window's show or hide animation on the matching notification. Show sets
 * ClickLayer.NowClickLayer to 1. Hide waits the length of the animation's clip, then resets the
 * layer to 0 and destroys the window object.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;
using haxe.io;
using System;

[System.Serializable]
public class Loyalty_ShowCloseWin : MonoBehaviour {

	public Loyalty_ShowCloseWin() {
	}

	public virtual void Awake () {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyaltyShowClose");
    }
		
    public virtual IEnumerator on_HxLoyaltyShowClose (Notification e) {
		object _thingsName = 
		Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_thingsName, "Show")) {
			ClickLayer.NowClickLayer = 1;
			((Component) this).animation.Play("Windows_Show");
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_thingsName, "Hide")) {
			((Component) this).animation.Play("Windows_Hide");
			// The wait delays the layer reset and the destroy until the hide clip's length has
			// passed.
			yield return new WaitForSeconds((((Component) this).animation.clip.length));
			ClickLayer.NowClickLayer = 0;
			Destroy(((Component) this).gameObject);
		}
	}

	public virtual void Main() {
	}
}
