/*
 * Keeps the chapter id of one entry, which create_map sets. On release it posts the world position
 * of InfoBoxShowPos, sets ClickLayer.NowClickLayer to 2 and sends a "CheckGateInfo" event with the
 * id.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Clicked : MonoBehaviour
{
	public GameObject InfoBoxShowPos;

	private string ChapterId;

	public Tong_Weiming_Clicked()
	{
		this.ChapterId = string.Empty;
	}
	public virtual void on_release()
	{
		// The position is posted first, so Tong_Weiming_Addtion_Info_Show already has it stored
		// before any init notification arrives.
		NotificationCenter.DefaultCenter().PostNotification(this, "tong_weiming_chapter_info_show", this.InfoBoxShowPos.transform.position);
		ClickLayer.NowClickLayer = 2;
		DynamicObject _local_send_data = new DynamicObject();
		Reflect.setField(_local_send_data, "EventType", "click");
		Reflect.setField(_local_send_data, "EventNode", "TongPanel");
		Reflect.setField(_local_send_data, "EventFrom", "UIWeiMing");
		Reflect.setField(_local_send_data, "EventThingsName", "CheckGateInfo");
		Reflect.setField(_local_send_data, "EventParam", this.ChapterId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _local_send_data);
	}
	public virtual void set_weiming_state(string chapter_id)
	{
		this.ChapterId = chapter_id;
	}
}
