/*
 * Toggles a "no prompt" checkbox on release, showing or hiding CheckTypeObj's renderer, and posts
 * the click to main_on_event as Noprompt with Param.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class ArtOfWar_check_noprompt : MonoBehaviour
{
	public virtual void  on_release()
	{
		// The renderer always follows the new value of CheckTipShow, so the tick mark matches the
		// state that is posted.
		if (CheckTipShow)
		{
			CheckTipShow = false;
			CheckTypeObj.renderer.enabled = false;
		}
		else
		{
			CheckTipShow = true;
			CheckTypeObj.renderer.enabled = true;
		}
		DynamicObject backData = new DynamicObject();
		Reflect.setField(backData, "EventType", "click");
		Reflect.setField(backData, "EventNode", "ArtOfWar");
		Reflect.setField(backData, "EventFrom", "UIArtOfWar");
		Reflect.setField(backData, "EventThingsName", "Noprompt");
		Reflect.setField(backData, "EventParam", Param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", backData);
	}
	
	/// <summary>
	/// Sets the state only. The tick renderer is not updated and no event is posted, so the visual
	/// can differ until the next click.
	/// </summary>
	public virtual void  setCheckTipShow(System.Object param)
	{
		CheckTipShow = global::Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(param);
	}
	
	public GameObject CheckTypeObj;
	
	private bool CheckTipShow = false;
	
	public string Param = "";
}
