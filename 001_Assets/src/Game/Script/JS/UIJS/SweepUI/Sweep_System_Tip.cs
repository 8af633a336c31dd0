using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The sweep's cool-down tip (HxSystemTip): SystemTipInit says the minutes the gold would clear, Show brings it in,
// Hide takes it back to its place off the screen.
[Serializable]
public class Sweep_System_Tip : MonoBehaviour
{
	public TextMesh TipText;

	private Vector3 hidden;

	public virtual void Awake()
	{
		hidden = transform.localPosition;
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSystemTipShow");
	}

	public virtual void on_HxSweepInfo(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "SystemTipInit"))
			TipText.text = "Spend gold to clear the cool-down of " + Reflect.field(e.data, "EventParam") + " minutes?";
	}

	public virtual void on_HxSystemTipShow(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show"))
		{
			transform.localPosition = Vector3.zero;
			ClickLayer.NowClickLayer = 2;
		}
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			transform.localPosition = hidden;
			ClickLayer.NowClickLayer = 1;
		}
	}
}
