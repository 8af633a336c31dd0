using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The role figure window "Game_people" beside the window that opened it: it goes away when that window hides.
[Serializable]
public class Game_people_Show_Close : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleShowClose");
	}

	public virtual void on_HxPeopleShowClose(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) UnityEngine.Object.DestroyImmediate(gameObject);
	}
}
