/*
 * Shows or hides the window on notification by playing its animations.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivityShowHide : MonoBehaviour
{
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxLimitActivityShowHide");
	}
	
	/// <summary>
	/// "show" sets click layer 1 and plays Windows_Show. "hide" plays Windows_Hide, waits the
	/// length of the default clip, then sets click layer 0 and destroys the parent object.
	/// </summary>
	public virtual IEnumerator  On_HxLimitActivityShowHide(Notification e)
	{
		object _dataType = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(_dataType, "show"))
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(_dataType, "hide"))
		{
			this.animation.Play("Windows_Hide");
			yield return new WaitForSeconds(this.animation.clip.length);

			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.DestroyImmediate(this.transform.parent.gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
}
