using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The people property window (WIN_PeopleProperty, beside the role figure Game_people): SelectInit names the role's
// heroes on the Heroes buttons (each keeps its hero's sample for Left_click), ShowProperty shows the chosen hero's
// attack, armor, health and speed; Show and Hide.
[Serializable]
public class People_Property_Show : MonoBehaviour
{
	public Transform[] Heroes;

	public TextMesh[] Values;

	private static readonly string[] names = { "Attack", "Armor", "Health", "Speed" };

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertyPeople");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertyShowClose");
	}

	public virtual void on_HxPeoplePropertyPeople(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName"), param = Reflect.field(e.data, "EventParam");
		if (RuntimeServices.EqualityOperator(things, "SelectInit"))
		{
			for (int i = 0; i < Heroes.Length; i++)
			{
				object hero = i < HxArray.getLength(param) ? HxArray.getChildByIndex(param, i) : null;
				Heroes[i].gameObject.active = hero != null;
				if (hero == null) continue;
				((TextMesh)Heroes[i].GetComponent(typeof(TextMesh))).text = (string)Reflect.field(hero, "Name");
				((People_Property_Click)Heroes[i].GetComponent(typeof(People_Property_Click))).EventParam = (string)Reflect.field(hero, "Id");
			}
		}
		else if (RuntimeServices.EqualityOperator(things, "ShowProperty"))
		{
			for (int i = 0; i < Values.Length; i++)
				Values[i].text = names[i] + ": " + Reflect.field(HxArray.getChildByIndex(param, 0), names[i].ToLower());
		}
	}

	public virtual void on_HxPeoplePropertyShowClose(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
		}
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			Destroy(gameObject);
		}
	}
}
