/*
 * When released, posts a system tip telling the player to unlock this chapter before activating
 * its prestige.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Weiming_Lock_Chapter_Clicked : MonoBehaviour
{
	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您需要先解锁该关卡才能激活帮会威名!");
	}
}
