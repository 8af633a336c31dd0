/*
 * Listens for RoleTipShowHide notifications and reads the payload's EventThingsName: "RoleTipShow"
 * sets the global ClickLayer.NowClickLayer to 4 and plays the show animation, and "RoleTipHide"
 * sets it back to 1 and plays the hide animation.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_Role_Tip_ShowHide : global::UnityEngine.MonoBehaviour
{
	
	public CrossServerWar_Role_Tip_ShowHide() {
	}
	
	public virtual void Awake(){
		global::NotificationCenter.DefaultCenter().AddObserver(this, "RoleTipShowHide");
	}
	
	public virtual void RoleTipShowHide(global::Notification e){
		object evType = global::Reflect.field(e.data, "EventThingsName");
		{
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(evType, "RoleTipShow")) {
				global::ClickLayer.NowClickLayer = 4;
				this.animation.Play("Windows_Show");
			}
			else {
				// Any other value is ignored and leaves both the click layer and the animation
				// unchanged.
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(evType, "RoleTipHide")) {
					global::ClickLayer.NowClickLayer = 1;
					this.animation.Play("Windows_Hide");
				}
			}
		}
	}
	
	public virtual void Main(){
	}
	
}
