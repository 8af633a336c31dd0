/*
 * Plays the boss window's show or hide animation on notification and sets the global click layer
 * to match. After hiding, it destroys the window's parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class BossBattle_ShowCloseWin : MonoBehaviour 
{
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBossBattleShowClose");
	}

	public virtual IEnumerator on_HxBossBattleShowClose(Notification e)
	{
		var obj = Reflect.field(e.data, "EventThingsName");
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj, "Hide"))
		{
			animation.Play("Windows_Hide");
			// The wait, and the destroy after it, happen only if the returned enumerator runs as a
			// coroutine.
			yield return new WaitForSeconds(animation.clip.length);
			ClickLayer.NowClickLayer = 0;
			GameObject.Destroy(transform.parent.gameObject);
		}
	}
}
