/*
 * Routes on_setting_page_message_come payloads by their EventFrom field. Settings-page Show and
 * Hide are handled here. Payloads from the other known sources are passed with BroadcastMessage to
 * handler methods numbered 1, 2 or 4 on this object and its children. Show posts
 * setting_small_page_show with CurPageLayer and sets the global click layer to it. Hide resets the
 * click layer to 0 and destroys the SettingPage(Clone) object.
 */
using System;
using Boo.Lang.Runtime;

using UnityEngine;

[Serializable]
public class Setting_Page_On_Message_Come : MonoBehaviour
{
	private int CurPageLayer;
	
	public Setting_Page_On_Message_Come()
	{
		{
			CurPageLayer = 1;
		}
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_setting_page_message_come");
	}
	
	public virtual void on_setting_page_message_come(Notification e)
	{
		object f = Reflect.field(e.data, "EventFrom");
		// Payloads whose EventFrom matches none of these names are ignored.
		if (RuntimeServices.EqualityOperator(f, "HxSettingPage"))
		{
			object g = Reflect.field(e.data, "EventThingsName");
			if (RuntimeServices.EqualityOperator(g, "Show"))
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setting_small_page_show", CurPageLayer);
				ClickLayer.NowClickLayer = CurPageLayer;
			}
			else if (RuntimeServices.EqualityOperator(g, "Hide"))
			{
				ClickLayer.NowClickLayer = 0;
				UnityEngine.Object.DestroyImmediate(GameObject.Find("SettingPage(Clone)"));
			}
		}
		else if (RuntimeServices.EqualityOperator(f, "HxPersonInfo"))
		{
			((Component)this).gameObject.BroadcastMessage("setting_page_on_message_come1", e.data);
		}
		else if (RuntimeServices.EqualityOperator(f, "HxAccountCenter"))
		{
			((Component)this).gameObject.BroadcastMessage("setting_page_on_message_come2", e.data);
		}
		else if (RuntimeServices.EqualityOperator(f, "Feedback"))
		{
			((Component)this).gameObject.BroadcastMessage("setting_page_on_message_come4", e.data);
		}
	}
}
