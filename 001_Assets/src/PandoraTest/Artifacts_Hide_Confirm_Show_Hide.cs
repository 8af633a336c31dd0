/*
 * Plays a window's show or hide animation on the Artifacts_page_hide_confirm_Show_Hide
 * notification. Showing sets ClickLayer.NowClickLayer to 2, and hiding sets it back to 1.
 */
using System.Collections;
using UnityEngine;

public class Artifacts_Hide_Confirm_Show_Hide : MonoBehaviour {
	public virtual void Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this, "Artifacts_page_hide_confirm_Show_Hide");
	}
	
	public virtual IEnumerator Artifacts_page_hide_confirm_Show_Hide (Notification e) {
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (object.Equals(thingsName, "Hide_btn")) {
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		} else if (object.Equals(thingsName, "HideConfirmPageHide")) {
			animation.Play("Windows_Hide");
			// Waiting for the clip's length keeps the layer at 2 until the hide animation has
			// finished.
			yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
			ClickLayer.NowClickLayer = 1;
		}
	}
	
	public virtual void Main () {
	}
}
