/*
 * Shows its own renderer while pressed and hides it on release, on release outside, and on a
 * mission_btn_click notification. A release inside also forwards to the MissionLink on a sibling
 * named "link", which posts that link's notification.
 */
using UnityEngine;
using System;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class Mission_Text_Btn_Bg_Click : MonoBehaviour {
	public Mission_Text_Btn_Bg_Click () {
	}
	
	public virtual void  Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this, "mission_btn_click");
	}
	
	public virtual void  on_press () {
		this.gameObject.renderer.enabled = true;
	}

	public virtual void  on_release () {
		this.gameObject.renderer.enabled = false;
		// If no sibling named "link" exists, or it lacks MissionLink, the forward is skipped
		// without error.
		Transform Mission_Atlas_Link = this.transform.parent.Find("link");
		MissionLink Mission_Atlas_Link_Link_Script = null;
		if (Mission_Atlas_Link != null) Mission_Atlas_Link_Link_Script = ((MissionLink) (Mission_Atlas_Link.GetComponent("MissionLink")));
		if (Mission_Atlas_Link_Link_Script != null) Mission_Atlas_Link_Link_Script.on_release();
	}
	
	public virtual void  on_release_outside () {
		this.gameObject.renderer.enabled = false;
	}
	
	public virtual void  mission_btn_click ( Notification e ) {
		this.gameObject.renderer.enabled = false;
	}
}
