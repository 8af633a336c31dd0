using System;
using UnityEngine;
using Boo.Lang.Runtime;

// A hero's explain (GatherHero_HeroExplain, made by the tap that asks for it: a hero of the gather hero window or a
// first-pass hero of the gate select): on Explain the hero's name and its text with its values; Show takes the
// clicks, Hide gives back the click layer it found and destroys it.
[Serializable]
public class GatherHero_HeroExplain : MonoBehaviour
{
	public TextMesh Name;
	public ColorTextMain Info;
	private int backLayer;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroExplain");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroExplainShowClose");
	}

	public virtual void on_HxGatherHeroExplain(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Explain")) return;
		object hero = Reflect.field(e.data, "EventParam");
		Name.text = Std.@string(Reflect.field(hero, "HeroName"));
		Info.change_text(Std.@string(Reflect.field(hero, "Info")));
	}

	public virtual void on_HxGatherHeroExplainShowClose(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show"))
		{
			backLayer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = 5;
		}
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			ClickLayer.NowClickLayer = backLayer;
			Destroy(gameObject);
		}
	}
}
