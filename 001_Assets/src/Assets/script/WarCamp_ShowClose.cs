using System;
using UnityEngine;

// The war-camp window's show: its buttons take the clicks from then on.
[Serializable]
public class WarCamp_ShowClose : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxWarCampShowClose");
	}

	public virtual void on_HxWarCampShowClose(Notification e)
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Show")) ClickLayer.NowClickLayer = 1;
	}
}
