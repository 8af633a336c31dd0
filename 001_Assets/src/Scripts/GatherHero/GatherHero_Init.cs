using System;
using UnityEngine;
using Boo.Lang.Runtime;

// The gather hero window's display (GatherHero/HxGatherHero): on Init the chapter and its heroes, each a GatherHeroItem
// (Hero0, Hero1...) with its name, its state and its info as its buttons' Param (the chapter is its CurrentPage); the
// chapter buttons get the chapter before and the next (ChapterNum adds one). Show takes the clicks, Hide closes it.
[Serializable]
public class GatherHero_Init : MonoBehaviour
{
	public Transform Item;
	public Transform List;
	public TextMesh ChapterText;
	public GatherHero_Click Before;
	public GatherHero_Click Next;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GatherHero_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroShowClose");
	}

	public virtual void on_GatherHero_info(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
		object info = Reflect.field(e.data, "EventParam");
		int charter = RuntimeServices.UnboxInt32(Reflect.field(info, "Charter"));
		ChapterText.text = "Chapter " + charter;
		Before.Param = charter - 2;
		Next.Param = charter;
		foreach (Transform old in List) Destroy(old.gameObject);
		Array heros = (Array)Reflect.field(info, "Heros");
		for (int i = 0; i < heros.length; i++)
		{
			object hero = heros[i];
			Reflect.setField(hero, "CurrentPage", charter);
			Transform item = (Transform)Instantiate(Item);
			item.name = "Hero" + i;
			item.parent = List;
			item.localPosition = new Vector3(0, -1.5f * i, 0);
			string star = ", star " + Reflect.field(hero, "HeroStarLevel");
			string state = RuntimeServices.ToBool(Reflect.field(hero, "IsLegend")) ? "Gathered" + star + ", strength " + Reflect.field(hero, "StrengthenLevel")
				: RuntimeServices.ToBool(Reflect.field(hero, "IsBuy")) ? "Recruited" + star : "Not recruited";
			((TextMesh)item.Find("Name").GetComponent(typeof(TextMesh))).text = Std.@string(Reflect.field(hero, "NickName"));
			((TextMesh)item.Find("State").GetComponent(typeof(TextMesh))).text = state;
			foreach (GatherHero_Click button in item.GetComponentsInChildren(typeof(GatherHero_Click))) button.Param = hero;
		}
	}

	public virtual void on_HxGatherHeroShowClose(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show")) ClickLayer.NowClickLayer = 1;
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			Destroy(gameObject);
		}
	}
}
