using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

// The guild panel's dojo page (tong_page_on_message_come4, from HxDoJo): Show brings the page and its tab forward.
[Serializable]
public class Tong_Page_On_Message_Come4 : MonoBehaviour
{
	public virtual void tong_page_on_message_come4(DynamicObject _data)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(_data, "EventThingsName"), "Show"))
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 4);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip4");
		}
	}
}
