/*
 * Shows or hides an explanation window on "ghost_tips" notifications. ExplainShow sets click layer
 * 2 and plays the show animation; ExplainHide plays the hide animation and restores click layer 1.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Ghostdom_introduce_tips_show_hide : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "ghost_tips");
	}

	public virtual void ghost_tips(Notification e)
	{
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "ExplainShow"))
		{
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(obj, "ExplainHide"))
		{
			animation.Play("Windows_Hide");
			ClickLayer.NowClickLayer = 1;
		}
	}

	public virtual void Main()
	{
	}
}
