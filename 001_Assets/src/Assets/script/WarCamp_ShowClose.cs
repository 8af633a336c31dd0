using System;
using UnityEngine;

// The war-camp window's show: its buttons take the clicks from then on; its hide takes it away and gives the clicks
// back to the main screen.
[Serializable]
public class WarCamp_ShowClose : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxWarCampShowClose");
	}

	public virtual void on_HxWarCampShowClose(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(things, "Show")) ClickLayer.NowClickLayer = 1;
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(things, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			Destroy(gameObject);
		}
	}
}
