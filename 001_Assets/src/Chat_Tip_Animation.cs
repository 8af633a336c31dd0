/*
 * Each release plays chat_down if the tip is up, otherwise chat_up, and flips ChatTipIsUp to
 * match.
 */
using UnityEngine;

/// <summary>
/// 聊天框动画
/// </summary>
[System.Serializable]
public class Chat_Tip_Animation : MonoBehaviour {
	public GameObject	ChatTip;			//左下角按钮
	public bool 		ChatTipIsUp = true;	//Tip是否是出来？
	
	public void on_release () {
		if(this.ChatTipIsUp == true) {
			this.ChatTip.animation.Play("chat_down");
			this.ChatTipIsUp = false;
		}else {
			this.ChatTip.animation.Play("chat_up");
			this.ChatTipIsUp = true;
		}
	}
	
}
