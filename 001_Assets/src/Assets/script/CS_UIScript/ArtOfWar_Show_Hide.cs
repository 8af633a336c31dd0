/*
 * Listens for On_HxArtOfWarShowClose and reads EventThingsName: "Show" plays the open animation
 * and sets click layer 1, and "Hide" sets click layer 0 and closes the window.
 */
using System;
using haxe.lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class ArtOfWar_Show_Hide : MonoBehaviour
{
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxArtOfWarShowClose");
	}
	
	public virtual IEnumerator  On_HxArtOfWarShowClose(Notification e)
	{
		string thingsName = ((string) Reflect.field(e.data, "EventThingsName"));
		if (thingsName == "Show")
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else
		{
			if (thingsName == "Hide")
			{
				ClickLayer.NowClickLayer = 0;
				animation.Play("Windows_Hide");
				// Waits for the full close clip before destroying the window, so the animation is
				// not cut off.
				yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
				UnityEngine.Object.DestroyImmediate(this.gameObject);
			}
		}
	}
}
