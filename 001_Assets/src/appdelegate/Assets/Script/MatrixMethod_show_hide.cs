/*
 * Shows or hides this panel on On_HxMatrixMethodShowClose notifications, registered in Awake. Show
 * moves it to y = 0 with click layer 3, and Hide moves it to y = -10 with layer 1. Other names are
 * ignored, and x and z are never changed.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MatrixMethod_show_hide : MonoBehaviour
{
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxMatrixMethodShowClose");
	}
	
	public void  On_HxMatrixMethodShowClose ( Notification e  ){
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (!(thingsName is string)) thingsName = Boo.Lang.Runtime.RuntimeServices.Coerce(thingsName, typeof(string));
		string eventName = (string)thingsName;
		if (eventName == "Show"){
			ClickLayer.NowClickLayer = 3;
			Vector3 tempPos = transform.localPosition;
			tempPos.y = 0;
			transform.localPosition = tempPos;
		}else 
		if (eventName == "Hide"){
			ClickLayer.NowClickLayer = 1;
			Vector3 tempPos = transform.localPosition;
			tempPos.y = -10;
			transform.localPosition = tempPos;
		}
	}
	
	public void  Main (){
	}
}
