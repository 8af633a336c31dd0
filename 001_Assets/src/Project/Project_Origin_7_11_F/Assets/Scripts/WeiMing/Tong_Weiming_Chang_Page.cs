/*
 * Turns a left or right button release into a "ChangePage" event for the neighbouring chapter,
 * kept within 1 to 14. NowChapterNum comes only from the "tong_set_weiming_now_chapter" broadcast.
 * Before that broadcast it is 0, so the left button does nothing and the right button asks for
 * chapter 1.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Chang_Page : MonoBehaviour
{
	public bool IsLeftBtn;

	private int NowChapterNum;

	private int MaxChapterNum;

	public Tong_Weiming_Chang_Page()
	{
		this.MaxChapterNum = 14;
	}
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_set_weiming_now_chapter");
	}
	public virtual void on_release()
	{
		// For example, with chapter 5 the right button sends 6 and the left button sends 4.
		// Chapter 1 on the left button, or 14 on the right, returns without sending anything.
		int ChangeNum = this.NowChapterNum;
		if (this.IsLeftBtn)
		{
			if (this.NowChapterNum <= 1)
			{
				return;
			}
			ChangeNum--;
		}
		else
		{
			if (this.NowChapterNum >= this.MaxChapterNum)
			{
				return;
			}
			ChangeNum++;
		}
		DynamicObject _local_send_data = new DynamicObject();
		Reflect.setField(_local_send_data, "EventType", "click");
		Reflect.setField(_local_send_data, "EventNode", "TongPanel");
		Reflect.setField(_local_send_data, "EventFrom", "UIWeiMing");
		Reflect.setField(_local_send_data, "EventThingsName", "ChangePage");
		Reflect.setField(_local_send_data, "EventParam", ChangeNum);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _local_send_data);
	}
	public virtual void tong_set_weiming_now_chapter(Notification e)
	{
		int chapter_now = RuntimeServices.UnboxInt32(e.data);
		this.NowChapterNum = chapter_now;
	}
}
