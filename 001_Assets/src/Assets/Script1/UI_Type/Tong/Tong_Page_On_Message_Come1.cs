using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

// The guild panel's info page (tong_page_on_message_come1, from HxTongInfo): the guild's info and its notice;
// Show brings the page and its tab forward.
[Serializable]
public class Tong_Page_On_Message_Come1 : MonoBehaviour
{
	public ColorTextMain InfoText;

	public ColorTextMain NoticeText;

	public virtual void tong_page_on_message_come1(DynamicObject _data)
	{
		object EventThingsName = Reflect.field(_data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Init"))
		{
			InfoText.change_text((string)Reflect.field(_data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Notice"))
		{
			NoticeText.change_text((string)Reflect.field(_data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 1);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip1");
		}
	}
}
