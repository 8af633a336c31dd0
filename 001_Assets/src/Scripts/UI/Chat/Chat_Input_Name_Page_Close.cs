/*
 * Button handler that posts chat_input_name_page_close with no data, so the private-chat name
 * panel hides.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Input_Name_Page_Close : MonoBehaviour
{
	public virtual void on_release ()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "chat_input_name_page_close", null);
	}
}
