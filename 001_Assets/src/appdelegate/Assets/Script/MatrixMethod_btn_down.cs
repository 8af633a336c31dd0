/*
 * On release, ShowDetails_Hide moves this object's parent to y = -10 and sets click layer 3
 * directly. Any other ThingsName is posted as a MatrixMethod click event carrying Param through
 * main_on_event.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MatrixMethod_btn_down : MonoBehaviour
{
	public string ThingsName;
	public string Param;
	public void  on_release (){
		if (ThingsName == "ShowDetails_Hide") {
			Vector3 tempPos = transform.parent.localPosition;
			tempPos.y = -10;
			transform.parent.localPosition = tempPos;
			ClickLayer.NowClickLayer = 3;
		} else {
			DynamicObject o = new DynamicObject();
			Reflect.setField(o, "EventType" , "click" );
			Reflect.setField(o, "EventNode" , "MatrixMethod" );
			Reflect.setField(o, "EventFrom" , "UIMatrixMethod" );
			Reflect.setField(o, "EventThingsName" , ThingsName );
			Reflect.setField(o, "EventParam" , Param );
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
		}
	}

	public void  Main (){
	}
}
