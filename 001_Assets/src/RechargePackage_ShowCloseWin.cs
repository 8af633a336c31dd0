/*
 * Plays a window's show or hide animation when an on_HxRechargePackageShowClose notification
 * arrives, chosen by its EventThingsName. Show raises the shared click layer to 1. Hide waits for
 * the animation, lowers the layer to 0 and destroys the window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;


[Serializable]
public class RechargePackage_ShowCloseWin : MonoBehaviour
{
	public RechargePackage_ShowCloseWin() {
	}
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRechargePackageShowClose");
	}

	public virtual IEnumerator on_HxRechargePackageShowClose(Notification e) {
		object eventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventThingsName, "Show")) {
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else {
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventThingsName, "Hide")) {
				animation.Play("Windows_Hide");
				// Waits for the length of the component's default clip before the layer is
				// restored and the object removed. EventThingsName values other than Show and Hide
				// do nothing.
				yield return new WaitForSeconds(animation.clip.length);
				ClickLayer.NowClickLayer = 0;
				UnityEngine.Object.DestroyImmediate(gameObject);
			}
		}
	}

	public virtual void Main() {
	}

}
