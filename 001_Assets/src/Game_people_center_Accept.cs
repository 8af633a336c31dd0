using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The hero's equipment beside the bag (window "Game_people_center"): EquipInit (on_HxPeoplePropertyCenter, from
// Bag_frame_Accept) names the hero and puts each piece worn in the slot of Equips its Index names (its part's); the
// window goes when the bag hides (on_HxPeopleCenterShowClose).
[Serializable]
public class Game_people_center_Accept : MonoBehaviour
{
	public Transform Hero;
	public Transform[] Equips;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertyCenter");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleCenterShowClose");
	}

	public virtual void on_HxPeopleCenterShowClose(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) Destroy(gameObject);
	}

	public virtual void on_HxPeoplePropertyCenter(Notification e)
	{
		object info = Reflect.field(e.data, "EventParam");
		((TextMesh)Hero.GetComponent(typeof(TextMesh))).text = (string)Reflect.field(info, "Hero");
		object pieces = Reflect.field(info, "Equips");
		for (int i = 0; i < Equips.Length; i++)
		{
			// A slot without a piece gets an empty name and index -1, which
			// Game_people_center_Button ignores on release.
			object piece = null;
			// Checks every piece for an Index equal to this slot's number; when several match, the
			// last one wins.
			for (int j = 0; j < HxArray.getLength(pieces); j++) if (RuntimeServices.EqualityOperator(Reflect.field(HxArray.getChildByIndex(pieces, j), "Index"), i)) piece = HxArray.getChildByIndex(pieces, j);
			((TextMesh)Equips[i].GetComponent(typeof(TextMesh))).text = piece == null ? string.Empty : (string)Reflect.field(piece, "Name");
			((Game_people_center_Button)Equips[i].GetComponent(typeof(Game_people_center_Button))).set_Prop_param(piece == null ? string.Empty : (string)Reflect.field(piece, "Id"), piece == null ? -1 : i);
		}
	}
}
