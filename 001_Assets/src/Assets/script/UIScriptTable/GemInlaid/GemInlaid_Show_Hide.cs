/*
 * On On_HxGemInlaidShowHide, Show gives the clicks to layer 1 and plays Windows_Show; Hide gives
 * them back to layer 0 and destroys the window at once.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The gem-inlay window: HxGemPanel shows it and hides it (the window goes away).
[Serializable]
public class GemInlaid_Show_Hide : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemInlaidShowHide");
	}

	public virtual void On_HxGemInlaidShowHide(Notification e)
	{
		// Any other name leaves the window as it is.
		object name = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(name, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(name, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.DestroyImmediate(gameObject);
		}
	}
}
