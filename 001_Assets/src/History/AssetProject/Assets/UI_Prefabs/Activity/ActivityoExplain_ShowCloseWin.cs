using System;
using Boo.Lang.Runtime;
using UnityEngine;

// Closes the activity's explain pop-up when its box is tapped (on_HxActivityoExplainShowClose with Hide).
[Serializable]
public class ActivityoExplain_ShowCloseWin : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxActivityoExplainShowClose");
	}

	public virtual void on_HxActivityoExplainShowClose(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide"))
		{
			DestroyImmediate(gameObject);
		}
	}
}
