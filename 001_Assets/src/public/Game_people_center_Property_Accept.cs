using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The player looked at in the check-equipment window (window "Game_people_center_Property"): PropertyInit
// (on_HxPeopleCenterPropertyAccept, from Check_equip_Accept) names the player, the player's level and the hero shown;
// the panel goes when the window hides (on_HxPeopleCenterPropertyShowClose).
[Serializable]
public class Game_people_center_Property_Accept : MonoBehaviour
{
	public Transform PlayerName;
	public Transform Level;
	public Transform Hero;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleCenterPropertyAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleCenterPropertyShowClose");
	}

	public virtual void on_HxPeopleCenterPropertyAccept(Notification e)
	{
		object info = Reflect.field(e.data, "EventParam");
		((TextMesh)PlayerName.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("", Reflect.field(info, "Name"));
		((TextMesh)Level.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("", Reflect.field(info, "Level"));
		((TextMesh)Hero.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("", Reflect.field(info, "Hero"));
	}

	public virtual void on_HxPeopleCenterPropertyShowClose(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) Destroy(gameObject);
	}
}
