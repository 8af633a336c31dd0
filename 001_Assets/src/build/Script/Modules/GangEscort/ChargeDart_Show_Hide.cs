/*
 * Shows or hides a window when notified, and sets the click layer to match. Hiding waits for the
 * hide animation to finish and then destroys the window's object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class ChargeDart_Show_Hide : MonoBehaviour {
	public ChargeDart_Show_Hide(){
	}
	public virtual void Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGangEscortShowHide");
	}
	public virtual IEnumerator On_HxGangEscortShowHide( Notification e ){
		object _evType = Reflect.field(e.data,"EventThingsName");
		// Any name other than Show or Hide is ignored.
		if (RuntimeServices.EqualityOperator(_evType,"Show")){
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}else{
			if (RuntimeServices.EqualityOperator(_evType,"Hide")){
				ClickLayer.NowClickLayer = 0;
				animation.Play("Windows_Hide");
				// The wait uses the clip's own length, so the object is destroyed only after the
				// hide animation has finished.
				yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
				UnityEngine.Object.DestroyImmediate(transform.gameObject);
			}else{
			}
		}

	}

}
