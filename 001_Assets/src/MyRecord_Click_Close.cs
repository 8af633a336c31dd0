/*
 * On release, posts "on_CSWMyRecordShowHideWin" with EventThingsName "hide", which the record
 * window handler uses to animate out and destroy itself.
 */
using UnityEngine;
using System;
using System.Security;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;

[System.Serializable]
public class MyRecord_Click_Close : MonoBehaviour {
	
	private haxe.lang.DynamicObject ev;
	
	public virtual void on_release(){
		ev = new haxe.lang.DynamicObject();
		Reflect.setField(ev,"EventThingsName","hide");
		NotificationCenter.DefaultCenter().PostNotification(this,"on_CSWMyRecordShowHideWin", ev);
	}
	public virtual void Main(){}
}
