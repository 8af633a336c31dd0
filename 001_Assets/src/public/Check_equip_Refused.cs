using System;
using Boo.Lang.Runtime;
using UnityEngine;

// A refused look at another player's equipment (HxCheckHero's Hide with the window it was asked from): no Check_equip
// window opens, so the window the player pop-up moved away for it comes back with its clicks, as Check_equip's close
// brings it back.
[Serializable]
public class Check_equip_Refused : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCheckEquipShowClose");
	}

	public virtual void on_HxCheckEquipShowClose(Notification e)
	{
		object window = Reflect.field(e.data, "EventParam");
		if (window == null || !RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) return;
		int id = RuntimeServices.UnboxInt32(Reflect.field(window, "WindId"));
		string page = id == 12 ? "Ranking(Clone)" : id == 18 ? "WarCamp(Clone)" : id == 11 ? "Tong_Main_Page" : id == 6 ? "FireFighting(Clone)" : id == 46 || id == 63 ? "ChatPage(Clone)" : null;
		if (page == null && id != 1) return;
		ClickLayer.NowClickLayer = id == 1 ? 0 : id == 63 ? 2 : 1;
		if (page == null) return;
		Vector3 at = GameObject.Find(page).transform.position;
		at.x = 0;
		GameObject.Find(page).transform.position = at;
	}
}
