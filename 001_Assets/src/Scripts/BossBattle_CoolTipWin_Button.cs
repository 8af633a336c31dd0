/*
 * Buttons of the cooldown tip window. Box toggles the tick sprite, Cancel closes the window, and
 * Confirm closes it and sends SpeedUp with whether the tick is shown.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BossBattle_CoolTipWin_Button : MonoBehaviour 
{
	public String ButtonName;
	/// <summary>
	/// Confirm re-reads this from the tick sprite's visibility, so the sprite, not the field's
	/// earlier value, decides what is sent.
	/// </summary>
	private bool TickStatus;

	public virtual void on_release()
	{
		// tick button
		Transform TickSprite = transform.parent.parent.Find("BossBattle_CoolTipWin/BossBattle_CoolTipWin_Tick");
		
		//确定按钮
		if(ButtonName == "Confirm")
		{
			// Closing returns to click layer 1 and parks the window (this button's parent) at
			// (-50, -50).
			ClickLayer.NowClickLayer = 1;
			Vector3 winPos = transform.parent.localPosition;
			winPos.x = -50;
			winPos.y = -50;
			transform.parent.localPosition = winPos;
			if(((MeshRenderer)TickSprite.GetComponent(typeof(MeshRenderer))).renderer.enabled)
				TickStatus = true;
			else
				TickStatus = false;
			
			// Upload Event
			haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
			Reflect.setField(data, "EventType", "click");
			Reflect.setField(data, "EventNode", "BossBattle");
			Reflect.setField(data, "EventFrom", "UIBossBattle");
			Reflect.setField(data, "EventParam", TickStatus);
			Reflect.setField(data, "EventThingsName", "SpeedUp");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
		}
		//取消按钮
		else if(ButtonName == "Cancel")
		{
			ClickLayer.NowClickLayer = 1;
			Vector3 winPos = transform.parent.localPosition;
			winPos.x = -50;
			winPos.y = -50;
			transform.parent.localPosition = winPos;
		}
		//tick按钮
		else if(ButtonName == "Box"){
			if(((MeshRenderer)TickSprite.GetComponent(typeof(MeshRenderer))).renderer.enabled)
			{
				((MeshRenderer)TickSprite.GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
				TickStatus = false;
			}
			else
			{
				((MeshRenderer)TickSprite.GetComponent(typeof(MeshRenderer))).renderer.enabled = true;
				TickStatus = true;
			}
		}
		
	}
}
