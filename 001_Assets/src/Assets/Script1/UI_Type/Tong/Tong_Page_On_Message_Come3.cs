using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

// The guild panel's guild soul page (tong_page_on_message_come3, from HxWuhon): Show brings the page and its tab forward.
[Serializable]
public class Tong_Page_On_Message_Come3 : MonoBehaviour
{
	public virtual void tong_page_on_message_come3(DynamicObject _data)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(_data, "EventThingsName"), "Show"))
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 3);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip3");
		}
	}
}
