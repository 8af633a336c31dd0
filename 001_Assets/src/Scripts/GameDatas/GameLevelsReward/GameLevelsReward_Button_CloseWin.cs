/*
 * On release, sets the click layer back to 0 and posts a Hide request for the reward window to
 * "main_on_event", with no parameter.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class GameLevelsReward_Button_CloseWin : MonoBehaviour
{
	public virtual void on_release ()
	{		
		ClickLayer.NowClickLayer = 0;
		DynamicObject data = new DynamicObject ();
		Reflect.setField (data, "EventType", "click");
		Reflect.setField (data, "EventNode", "GameLevels");
		Reflect.setField (data, "EventFrom", "UIGameLevelsReward");
		Reflect.setField (data, "EventThingsName", "Hide");
		Reflect.setField (data, "EventParam", null);
		NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", data);
	}

	public virtual void Main ()
	{
	}
}
