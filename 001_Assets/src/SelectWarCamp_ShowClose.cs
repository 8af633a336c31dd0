/*
 * Controls the camp selection window. On Awake it starts the ChangeAlpha animation on both camp
 * buttons and registers for on_HxSelectWarCampShowClose, whose Show and Hide values play the
 * window animations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;


[Serializable]
public class SelectWarCamp_ShowClose : MonoBehaviour
{
	public SelectWarCamp_ShowClose() {
	}
	public virtual void Awake() {
		transform.Find("Heroic_Button").animation.Play("ChangeAlpha");
		transform.Find("JusticeButton").animation.Play("ChangeAlpha");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSelectWarCampShowClose");
	}

	public virtual IEnumerator on_HxSelectWarCampShowClose(Notification e) {
		object eventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventThingsName, "Show")) {
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else {
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventThingsName, "Hide")) {
				animation.Play("Windows_Hide");
				// Hide waits for the default clip's length, then lowers the click layer from 1
				// back to 0 and destroys the window at once. EventThingsName values other than
				// Show and Hide do nothing.
				yield return new WaitForSeconds(animation.clip.length);
				ClickLayer.NowClickLayer = 0;
				UnityEngine.Object.DestroyImmediate(gameObject);
			}
		}
	}

	public virtual void Main() {
	}

}
