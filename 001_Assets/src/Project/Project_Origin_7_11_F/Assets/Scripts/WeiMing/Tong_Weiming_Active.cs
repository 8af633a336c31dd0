/*
 * Keeps the flag state of one entry, which Tong_Page_On_Message_Come2 sets through
 * set_weiming_state. On release it either posts a tip text or sends an "Activation" click event
 * with the chapter id on "main_on_event". The incomplete check comes first, so an incomplete entry
 * shows the first tip even when it is marked active.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Active : MonoBehaviour
{
	/// <summary>
	/// Shared by every instance. Index 1 is used for active flags and index 0 for inactive ones.
	/// </summary>
	[NonSerializedAttribute]
	private static Vector2[] FlagLocation = new Vector2[]
	{
		new Vector2(941f, 13f),
		new Vector2(941f, 101f)
	};

	private string ChapterId;

	private bool IsActive;

	private bool ChapterIsComplete;

	public Tong_Weiming_Active()
	{
		this.ChapterId = string.Empty;
	}
	public virtual void on_release()
	{
		if (!this.ChapterIsComplete)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您未通关不能激活帮会威名!");
			return;
		}
		if (this.IsActive)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您已激活该关卡的帮会威名!");
			return;
		}
		// This event is built only for entries that are complete and not yet active.
		DynamicObject _local_send_data = new DynamicObject();
		Reflect.setField(_local_send_data, "EventType", "click");
		Reflect.setField(_local_send_data, "EventNode", "TongPanel");
		Reflect.setField(_local_send_data, "EventFrom", "UIWeiMing");
		Reflect.setField(_local_send_data, "EventThingsName", "Activation");
		Reflect.setField(_local_send_data, "EventParam", this.ChapterId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _local_send_data);
	}
	/// <summary>
	/// Stores all three values before redrawing, so a later on_release sees the latest state.
	/// </summary>
	public virtual void set_weiming_state(string chapter_id, bool is_active, bool chapter_complete)
	{
		this.ChapterIsComplete = chapter_complete;
		this.ChapterId = chapter_id;
		this.IsActive = is_active;
		if (this.IsActive)
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.gameObject, Tong_Weiming_Active.FlagLocation[1].x, Tong_Weiming_Active.FlagLocation[1].y);
			return;
		}
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.gameObject, Tong_Weiming_Active.FlagLocation[0].x, Tong_Weiming_Active.FlagLocation[0].y);
	}
}
