/*
 * On an event, plays the window's show or hide animation and sets the click layer to 1 or 0.
 * Hiding waits for the length of the component's default animation clip and then destroys the
 * window object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsReward_ShowCloseWin : MonoBehaviour
{
	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxGameLevelsRewardShowClose");
	}
	
	public virtual IEnumerator on_HxGameLevelsRewardShowClose (Notification e)
	{
		object thingsName = Reflect.field (e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator (thingsName, "Show")) {
			ClickLayer.NowClickLayer = 1;
			animation.Play ("Windows_Show");
		} else if (RuntimeServices.EqualityOperator (thingsName, "Hide")) {
			ClickLayer.NowClickLayer = 0;
			animation.Play ("Windows_Hide");
			yield return new WaitForSeconds (animation.clip.length);
			DestroyImmediate (gameObject);
		}
	}


	public virtual void Main ()
	{
	}
}
