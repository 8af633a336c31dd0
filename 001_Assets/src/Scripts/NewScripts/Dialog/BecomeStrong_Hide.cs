/*
 * Close button of the BecomeStrong dialog. On release it posts a Hide click event with a null
 * EventParam to main_on_event and does not touch the window itself.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_Hide : MonoBehaviour{

	public void on_release (){
		var dynamicObj	=	new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObj , "EventType" , "click");
		Reflect.setField(dynamicObj , "EventNode" , "BecomeStrong");
		Reflect.setField(dynamicObj , "EventFrom" , "UIBecomeStrong");
		Reflect.setField(dynamicObj , "EventThingsName" , "Hide");
		Reflect.setField(dynamicObj , "EventParam" , null);
		
		NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event" , dynamicObj);
	}
}
