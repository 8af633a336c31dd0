using System;
using System.Text.RegularExpressions;
using haxe.lang;
using UnityEngine;

// Shows the game's notices on this object's TextMesh: a tip text, or the server's error code in words.
[Serializable]
public class System_Tip_Show : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "system_tip_show_text");
		NotificationCenter.DefaultCenter().AddObserver(this, "php_Error_code_handle");
	}

	// The text carries the tags of the coloured text (<s:size><c:colour>); a TextMesh shows the words.
	public virtual void system_tip_show_text(Notification e)
	{
		((TextMesh)GetComponent(typeof(TextMesh))).text = Regex.Replace(e.data + string.Empty, "<[^>]*>", string.Empty);
	}

	public virtual void php_Error_code_handle(Notification e)
	{
		int code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(e.data, "code"));
		((TextMesh)GetComponent(typeof(TextMesh))).text = HxTEXT.OneString(code);
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(e.data, "isReconnect")))
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip");
	}
}
