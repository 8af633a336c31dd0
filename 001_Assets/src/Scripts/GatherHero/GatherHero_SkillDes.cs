using System;
using UnityEngine;
using Boo.Lang.Runtime;

// The skill description of the buy window's hero (GatherHero/HxSkillDes): on Init the skill's name and text; Show
// brings it over the buy window, Hide parks it.
[Serializable]
public class GatherHero_SkillDes : MonoBehaviour
{
	public TextMesh Text;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSkillExplain_Init");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSkillExplainShowClose");
	}

	public virtual void on_HxSkillExplain_Init(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
		object skill = Reflect.field(e.data, "EventParam");
		Text.text = skill == null ? "" : Reflect.field(skill, "name") + ": " + Reflect.field(skill, "des");
	}

	public virtual void on_HxSkillExplainShowClose(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show")) GatherHero_BuyWindow.Place(transform, true, 3);
		else if (RuntimeServices.EqualityOperator(things, "Hide")) GatherHero_BuyWindow.Place(transform, false, 2);
	}
}
