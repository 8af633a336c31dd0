/*
 * Start-battle button. On release it posts a DuplicateFight click event from the
 * Battle_Array_Before_Battle_Prepare node to main_on_event, with a null EventParam and no stored
 * state.
 */
using UnityEngine;

[System.Serializable]
public class Before_Battle_Prepare_Send_Start_Battle_Msg : MonoBehaviour{
	public  void on_release (){
		var dynamicObj	=	new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObj , "EventType" , "click");
		Reflect.setField(dynamicObj , "EventNode" , "Battle_Array_Before_Battle_Prepare");
		Reflect.setField(dynamicObj , "EventFrom" , "UIBattle_Array_Before_Battle_Prepare");
		Reflect.setField(dynamicObj , "EventThingsName" , "DuplicateFight");
		
		Reflect.setField(dynamicObj , "EventParam" , null);
		
		NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event" , dynamicObj);
	}
}
