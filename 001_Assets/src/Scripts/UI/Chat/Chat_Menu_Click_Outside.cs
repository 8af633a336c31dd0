/*
 * Closes the chat click menu when a press lands outside it. The menu's parent moves off-screen,
 * and the click layer becomes CHAT from the chat or friend window, otherwise NONE.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Menu_Click_Outside : MonoBehaviour
{
	public virtual void  on_release()
	{
	
		transform.parent.position = new Vector3(-1000, -1000, -1000);
		int NowWindId = Und3WindowId.Get_WIN_id();
		if (NowWindId == (int)WIN_ID.CHAT_PAGE) {
			ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
		} else if (NowWindId == (int)WIN_ID.FRIEND_PAGE) {
			ClickLayer.NowClickLayer = (int)CLICK_LEVEL.CHAT;
		} else {
			ClickLayer.NowClickLayer = (int)CLICK_LEVEL.NONE;
		}
	}
}
