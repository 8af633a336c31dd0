using System;
using UnityEngine;
using Boo.Lang.Runtime;

// The gather hero window's success window (GatherHero/HxGatherSuccess): a hero recruited or gathered (Init) or
// strengthened (StrengthInit) brings it over the window with the text; its button's Hide comes back as the buy
// window's (HxBuyWindow) and parks it.
[Serializable]
public class GatherHero_GatherSuccess : MonoBehaviour
{
	public TextMesh Text;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GatherSuccess_Init");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_ShowCloseBuyWindow");
	}

	public virtual void on_GatherSuccess_Init(Notification e)
	{
		Text.text = Std.@string(Reflect.field(e.data, "EventParam"));
		GatherHero_BuyWindow.Place(transform, true, 2);
	}

	public virtual void on_ShowCloseBuyWindow(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) GatherHero_BuyWindow.Place(transform, false, 1);
	}
}
