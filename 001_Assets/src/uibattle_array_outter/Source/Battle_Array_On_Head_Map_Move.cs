using System;
using UnityEngine;
using haxe.lang;

// Where a head map of the battle-array window was let go: onto an open place, a hero of the list or of another place
// goes there (left_to_right_replace_hero; onto another hero of the table, the two swap); off the table, a hero of the
// table leaves the line-up, after the ask page unless it is set never to show (right_to_left_send_equip_info).
[Serializable]
public class Battle_Array_On_Head_Map_Move : MonoBehaviour
{
	private Battle_Array_Set_Hero_Page Page;
	private float crush_dis = 0.7f;

	public void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_drag_result");
		this.Page = (Battle_Array_Set_Hero_Page)this.GetComponent(typeof(Battle_Array_Set_Hero_Page));
	}

	public void on_drag_result(Notification e)
	{
		DynamicObject parameters = (DynamicObject)e.data;
		this.set_drag_result((Vector3)Reflect.field(parameters, "EndPos"), (GameObject)Reflect.field(parameters, "OrginHeroObj"), (string)Reflect.field(parameters, "HeroId"));
	}

	public void set_drag_result(Vector3 EndPos, GameObject OrginHeroObj, string HeroId)
	{
		int heropos = -1;
		int xpos = System.Array.IndexOf(this.Page.EquipHeroPosition, OrginHeroObj);
		float target_dis = this.crush_dis;
		for (int i = 0; i < this.Page.EquipHeroCenterPoint.Length; i++)
		{
			Vector3 center = this.Page.EquipHeroCenterPoint[i].transform.position;
			float dis = Vector2.Distance(new Vector2(EndPos.x, EndPos.y), new Vector2(center.x, center.y));
			if (dis <= target_dis)
			{
				heropos = i;
				target_dis = dis;
			}
		}
		if (heropos == -1)
		{
			if (xpos == -1) return;
			DynamicObject info = new DynamicObject();
			Reflect.setField(info, "HeroId", HeroId);
			if (Battle_Array_Unequip_Ask_Page_Show.BattleArrayAskPageShow)
				this.Page.right_to_left_show_ask_page(info);
			else
				NotificationCenter.DefaultCenter().PostNotification(this, "right_to_left_send_equip_info", HeroId);
			return;
		}
		GameObject target = this.Page.EquipHeroPosition[heropos];
		if (target.transform.Find("Battle_Array_Empty_Head_Bmp_Lock").renderer.enabled || xpos == heropos) return;
		Battle_Array_Right_Box_Equip_Hero_Info box = (Battle_Array_Right_Box_Equip_Hero_Info)target.GetComponent(typeof(Battle_Array_Right_Box_Equip_Hero_Info));
		if (xpos != -1 && box.Is_Equiped_Hero)
		{
			this.Page.right_to_right_send_equip_info(HeroId, ((Battle_Array_Hero_Info)box.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info))).HeroId);
			return;
		}
		DynamicObject replace = new DynamicObject();
		Reflect.setField(replace, "HeroId", HeroId);
		Reflect.setField(replace, "Pos", heropos);
		NotificationCenter.DefaultCenter().PostNotification(this, "left_to_right_replace_hero", replace);
	}
}
