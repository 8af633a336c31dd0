/*
 * Close button: it resets the global click layer to 0, then posts a Hide event for the boss panel
 * through main_on_event with a null parameter.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BossBattle_Button_CloseWin : MonoBehaviour 
{

	public virtual void on_release()
	{
		// 取消点击等级
		ClickLayer.NowClickLayer = 0;
		// Upload Event
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "BossBattle");
		Reflect.setField(data, "EventFrom", "UIBossBattle");
		Reflect.setField(data, "EventThingsName", "Hide");
		Reflect.setField(data, "EventParam", (String)null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}
