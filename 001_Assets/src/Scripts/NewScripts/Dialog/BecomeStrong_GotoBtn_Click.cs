/*
 * Launch button of the BecomeStrong dialog. On release it resets the click layer to 0 and posts a
 * Launch click event to main_on_event, with ButtonName from the Inspector as EventParam.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_GotoBtn_Click : MonoBehaviour{

	public string ButtonName;
	public void  on_release (){
		// Layer 0 is the same value BecomeStrong_ShowCloseWin sets when the window hides.
		ClickLayer.NowClickLayer = 0;

		var dynamicObj	=	new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObj , "EventType" , "click");
		Reflect.setField(dynamicObj , "EventNode" , "BecomeStrong");
		Reflect.setField(dynamicObj , "EventFrom" , "UIBecomeStrong");
		Reflect.setField(dynamicObj , "EventThingsName" , "Launch");
		Reflect.setField(dynamicObj , "EventParam" , ButtonName);
		
		NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event" , dynamicObj);
	}
	
}
