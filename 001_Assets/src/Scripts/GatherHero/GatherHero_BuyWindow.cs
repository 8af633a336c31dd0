using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

// The gather hero window's buy window (GatherHero/HxBuyWindow): on Init the hero's name and its price in copper and
// in gold, each buy button's Param ({SampleId, UseGold}); Show brings it over the window, Hide parks it.
[Serializable]
public class GatherHero_BuyWindow : MonoBehaviour
{
	public TextMesh Text;
	public GatherHero_Click Copper;
	public GatherHero_Click Gold;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_BuyWindow_Init");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_ShowCloseBuyWindow");
	}

	public virtual void on_BuyWindow_Init(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
		object hero = Reflect.field(e.data, "EventParam");
		Text.text = "Recruit " + Reflect.field(hero, "NickName") + ": " + Reflect.field(hero, "Copper") + " copper or " + Reflect.field(hero, "Gold") + " gold";
		Copper.Param = Buy(hero, false);
		Gold.Param = Buy(hero, true);
	}

	private object Buy(object hero, bool useGold)
	{
		DynamicObject buy = new DynamicObject();
		Reflect.setField(buy, "SampleId", Reflect.field(hero, "SampleId"));
		Reflect.setField(buy, "UseGold", useGold);
		return buy;
	}

	public virtual void on_ShowCloseBuyWindow(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show")) Place(transform, true, 2);
		else if (RuntimeServices.EqualityOperator(things, "Hide")) Place(transform, false, 1);
	}

	// A pop-up of the gather hero window comes over it (shown) or goes back to its place above; the clicks go to layer.
	public static void Place(Transform pop, bool shown, int layer)
	{
		pop.localPosition = new Vector3(0, shown ? 0 : 1000, pop.localPosition.z);
		ClickLayer.NowClickLayer = layer;
	}
}
