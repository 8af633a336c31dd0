/*
 * Animates the record window in response to the "on_CSWMyRecordShowHideWin" notification. "show"
 * sets ClickLayer.NowClickLayer to 2 and plays Windows_Show. "hide" plays Windows_Hide, waits the
 * animation clip's length, restores layer 1 and destroys the window object. Any other
 * EventThingsName value does nothing.
 */
using UnityEngine;
using System;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;

[System.Serializable]
public class MyRecord_ShowHideWin : MonoBehaviour {
	public MyRecord_ShowHideWin(){
	}
	public virtual void Awake() { NotificationCenter.DefaultCenter().AddObserver(this,"on_CSWMyRecordShowHideWin"); }

	public virtual IEnumerator on_CSWMyRecordShowHideWin( Notification e ){
		object state = ( Reflect.field(e.data,"EventThingsName") );
		if(RuntimeServices.EqualityOperator(state,"show")){
			ClickLayer.NowClickLayer = ( 2 );
			(gameObject.animation as Animation).Play("Windows_Show");
		}
		else{
			if(RuntimeServices.EqualityOperator(state,"hide")){
				(gameObject.animation as Animation).Play("Windows_Hide");
				yield return ( new WaitForSeconds(gameObject.animation.clip.length) );
				ClickLayer.NowClickLayer = ( 1 );
				UnityEngine.Object.DestroyImmediate((transform.gameObject as UnityEngine.Object));
			}
		}
	}
	public virtual void Main(){}
}
