/*
 * Observes on_WarStatus_Show_Hide. "show" sets ClickLayer.NowClickLayer to 2 and plays the show
 * animation. "hide" plays the hide animation, waits one clip length, then resets the layer to 1
 * and destroys this object. In this code WarStatus_Init posts the show and WarStatus_Click_Event
 * posts the hide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class WarStatus_Show_Hide : global::UnityEngine.MonoBehaviour
{
	
	public WarStatus_Show_Hide() {
	}
	
	public virtual void Awake(){
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_WarStatus_Show_Hide");
	}
	
	public virtual global::System.Collections.IEnumerator on_WarStatus_Show_Hide(global::Notification e){
		object evType = global::Reflect.field(e.data, "EventThingsName");
		{
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(evType, "show")) {
				global::ClickLayer.NowClickLayer = 2;
				this.animation.Play("Windows_Show");
			}
			else {
				if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(evType, "hide")) {
					this.animation.Play("Windows_Hide");
					yield return new global::UnityEngine.WaitForSeconds(this.animation.clip.length);
					// The layer is reset only after the wait, so it stays at 2 until the hide
					// animation has played.
					global::ClickLayer.NowClickLayer = 1;
					global::UnityEngine.Object.DestroyImmediate(this.transform.gameObject);
				}
			}
		}
	}
	
	public virtual void Main(){
	}
	
}
