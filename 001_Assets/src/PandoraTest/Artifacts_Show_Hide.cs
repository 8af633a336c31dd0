/*
 * Shows or hides a window on the on_HxArtifactShowClose notification. Hiding plays its animation,
 * then resets ClickLayer.NowClickLayer to 0 and destroys the whole GameObject.
 */
using System.Collections;
using UnityEngine;

public class Artifacts_Show_Hide : MonoBehaviour {
	public virtual void Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxArtifactShowClose");
	}
	
	public virtual IEnumerator on_HxArtifactShowClose (Notification e) {
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (object.Equals(thingsName, "Show")) {
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		} else if (object.Equals(thingsName, "Hide")) {
			animation.Play("Windows_Hide");
			// Waiting first lets the hide clip play out before the object is destroyed.
			yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
			ClickLayer.NowClickLayer = 0;
			DestroyImmediate(this.transform.gameObject);
		}
	}
	
	public virtual void Main () {
	}
}
