/*
 * Toggles the mission list between shown and hidden, playing its show or hide animation on each
 * release; the list starts shown. This button's own animation and the AnimationObj renderer run
 * only while the list is hidden and the last flag received is true. That flag comes by
 * notification from the mission list builder and is rechecked both on each toggle and on each new
 * notification.
 */
using UnityEngine;
using System;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class MissionListShowHide : MonoBehaviour {
	private bool ListShow;
	public  GameObject MissionListObj;
	private bool AnimationShow;
	public  GameObject AnimationObj;
	
	public MissionListShowHide () {
		this.ListShow = true;
	}

	public virtual void  Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this, "main_window_right_mission_box_hide_btn_flash");
	}
	
	public virtual void  on_release () {
		if (this.ListShow) {
			this.MissionListObj.animation.Play("mission_list_hide");
			this.ListShow = false;
			if (this.AnimationShow) {
				this.animation.Play();
				this.AnimationObj.renderer.enabled = true;
			}
		} else {
			this.MissionListObj.animation.Play("mission_list_show");
			this.ListShow = true;
			this.animation.Stop();
			this.AnimationObj.renderer.enabled = false;
		}
	}
	
	public virtual void  main_window_right_mission_box_hide_btn_flash ( Notification e ) {
		this.AnimationShow = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(e.data);
		if (!this.ListShow && this.AnimationShow) {
			this.animation.Play();
			this.AnimationObj.renderer.enabled = true;
		} else {
			this.animation.Stop();
			this.AnimationObj.renderer.enabled = false;
		}
	}
}
