using System;
using UnityEngine;
using haxe.lang;

// The ask page before a hero leaves the line-up (battle_array_hero_unequip_page_show): on the page itself it shows the
// page (layer 2); on its Yes button it sends the hero off (right_to_left_send_equip_info) and, when "never show" is
// ticked, leaves the page out from then on; Yes and No hide the page.
[Serializable]
public class Battle_Array_Unequip_Ask_Page : MonoBehaviour
{
	public string ButtonName;
	public GameObject Page;
	public GameObject IfNeverShowObj;
	[NonSerialized]
	private static string HeroId;

	public void Awake()
	{
		if (string.IsNullOrEmpty(this.ButtonName)) NotificationCenter.DefaultCenter().AddObserver(this, "battle_array_hero_unequip_page_show");
	}

	public void battle_array_hero_unequip_page_show(Notification e)
	{
		Battle_Array_Unequip_Ask_Page.HeroId = (string)Reflect.field(e.data, "HeroId");
		this.Page.transform.localPosition = new Vector3(0, 0, -5);
		ClickLayer.NowClickLayer = 2;
	}

	public void on_release()
	{
		if (this.ButtonName == "Yes")
		{
			if (this.IfNeverShowObj.renderer.enabled) Battle_Array_Unequip_Ask_Page_Show.BattleArrayAskPageShow = false;
			NotificationCenter.DefaultCenter().PostNotification(this, "right_to_left_send_equip_info", Battle_Array_Unequip_Ask_Page.HeroId);
		}
		this.Page.transform.localPosition = new Vector3(1000, 1000, -5);
		ClickLayer.NowClickLayer = 1;
	}
}
