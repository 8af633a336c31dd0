/*
 * Drives an equipment-inspection panel through two notifications registered in Awake: one routes
 * populate events by their EventThingsName, and the other plays the show and hide animations. A
 * populate event does one of four things: it re-posts the payload under another notification,
 * fills six equipment and eight tattoo slots from a dynamic payload, writes eight stat values and
 * a fight-power line to child text meshes by broadcast, or places and fills a tip panel. The
 * window id read during the stat event is kept in w_id. On hide, that id picks which window is
 * moved back to x = 0 and which click layer is set. The stat event must therefore arrive before
 * Hide for that restore to happen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Check_equip_Accept : MonoBehaviour
{
	/// <summary>
	/// Taken from the payload's WindowId.WindId in HxCheckEquipGatherInit. The constructor sets -1,
	/// which makes the hide path skip both the SetId call and the per-window restore.
	/// </summary>
	private int w_id;
	/// <summary>
	/// Needs at least six entries, indexed 0-5. Each must have Arrow and Level_Text children and
	/// the The_2D_Tile_Sprite_MeshUV and Check_equip_Down_Button_RT components that
	/// HxCheckEquip_set_equip looks up.
	/// </summary>
	public Transform[] check_equip_prop;
	/// <summary>
	/// Needs at least eight entries, indexed 0-7. Each must have a child named level and the same
	/// two components used by HxCheckEquip_set_tatoo.
	/// </summary>
	public Transform[] check_equip_tattoo;
	/// <summary>
	/// The CheckDrugsoul event moves this to local (0, 0, 13) and changes its text through a child
	/// DanSoul_Des_instruct_equip_drug_tips that holds a ColorTextMain.
	/// </summary>
	public Transform checka_dansoul_tip;
	private Common_Param_function My_Common;
	
	public Check_equip_Accept ()
	{
		this.w_id = -1;
	}
	
	public virtual void Awake ()
	{
		// These strings match the names of the two handler methods below, so keep them identical
		// if either method is renamed.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCheckEquipAceept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCheckEquipShowClose");
		this.My_Common = Common_Param_function.Instance();
	}
	
	public virtual void on_HxCheckEquipAceept (Notification e)
	{
		// Each branch compares EventThingsName by value through RuntimeServices.EqualityOperator;
		// a name that matches no branch does nothing.
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "SelectInit"))
		{
			// SelectInit and PropertyInit are not handled here: the whole payload is re-posted
			// under another notification name.
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", e.data);
		}
		else
		{
			if (RuntimeServices.EqualityOperator(EventThingsName, "PropertyInit"))
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleCenterPropertyAccept", e.data);
			}
			else
			{
				if (RuntimeServices.EqualityOperator(EventThingsName, "TexEquipInit"))
				{
					object EventParam = Reflect.field(e.data, "EventParam");
					// The field is coerced only when it is not already a DynamicObject, then cast
					// so the typed slot-filling method receives one.
					if (!(EventParam is haxe.lang.DynamicObject)) EventParam = RuntimeServices.Coerce(EventParam, typeof(haxe.lang.DynamicObject));
					this.HxCheckEquipTexEquipInit((haxe.lang.DynamicObject)EventParam);
				}
				else
				{
					if (RuntimeServices.EqualityOperator(EventThingsName, "GatherInit"))
					{
						object EventParam2 = Reflect.field(e.data, "EventParam");
						if (!(EventParam2 is haxe.lang.DynamicObject)) EventParam2 = RuntimeServices.Coerce(EventParam2, typeof(haxe.lang.DynamicObject));
						this.HxCheckEquipGatherInit((haxe.lang.DynamicObject)EventParam2);
					}
					else
					{
						if (RuntimeServices.EqualityOperator(EventThingsName, "CheckDrugsoul"))
						{
							// The tip gets a fixed local position and ClickLayer.NowClickLayer
							// becomes 2 before the text changes; EventParam must be coercible to
							// string.
							checka_dansoul_tip.localPosition = new Vector3(0f, 0f, 13f);
							ClickLayer.NowClickLayer = 2;
							ColorTextMain ColorTextMain_p = (ColorTextMain)((Component)( checka_dansoul_tip.Find("DanSoul_Des_instruct_equip_drug_tips"))).GetComponent("ColorTextMain");
							ColorTextMain ColorTextMain_p2 = ColorTextMain_p;
							object EventParam3 = Reflect.field(e.data, "EventParam");
							if (!(EventParam3 is string)) EventParam3 = RuntimeServices.Coerce(EventParam3, typeof(string));
							ColorTextMain_p2.change_text((string)EventParam3);
						} // end if
					} // end if
				} // end if
			} // end if
		} // end if
	}
	
	/// <summary>
	/// Slot i of _v.Equips.equip goes to check_equip_prop[i] for i 0-5, and slot i of
	/// _v.Tatoos.tatoo goes to check_equip_tattoo[i] for i 0-7; every slot also receives its
	/// group's EmptyUV for the empty case.
	/// </summary>
	public virtual void HxCheckEquipTexEquipInit (haxe.lang.DynamicObject _v)
	{
		object _equip_tex = Reflect.field(_v, "Equips");
		if (!(_equip_tex is haxe.lang.DynamicObject)) _equip_tex = RuntimeServices.Coerce(_equip_tex, typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject _ugui_tex = (haxe.lang.DynamicObject)_equip_tex;
		object _equip_kpg_tex = Reflect.field(_ugui_tex, "equip");
		int _i = 0;
		for (_i = 0;_i < 6;_i ++)
		{
			// The array and EmptyUV are re-read and coerced on every pass, but they do not change,
			// so slot i simply receives element i.
			object _equip_list = _equip_kpg_tex;
			if (!(_equip_list is Array)) _equip_list = RuntimeServices.Coerce(_equip_list, typeof(Array));
			object _p = HxArray.getChildByIndex((Array)_equip_list, _i);
			if (!(_p is haxe.lang.DynamicObject)) _p = RuntimeServices.Coerce(_p, typeof(haxe.lang.DynamicObject));
			object _np = Reflect.field(_ugui_tex, "EmptyUV");
			if (!(_np is haxe.lang.DynamicObject)) _np = RuntimeServices.Coerce(_np, typeof(haxe.lang.DynamicObject));
			this.HxCheckEquip_set_equip(_i, (haxe.lang.DynamicObject)_p, (haxe.lang.DynamicObject)_np);
		} // end for
		object _tatoo_tex = Reflect.field(_v, "Tatoos");
		if (!(_tatoo_tex is haxe.lang.DynamicObject)) _tatoo_tex = RuntimeServices.Coerce(_tatoo_tex, typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject _ugui_tex2 = (haxe.lang.DynamicObject)_tatoo_tex;
		object _tatoo_kpg_tex = Reflect.field(_ugui_tex2, "tatoo");
		_i = 0;
		for (_i = 0;_i < 8;_i ++)
		{
			object _tatoo_list = _tatoo_kpg_tex;
			if (!(_tatoo_list is Array)) _tatoo_list = RuntimeServices.Coerce(_tatoo_list, typeof(Array));
			object _p7 = HxArray.getChildByIndex((Array)_tatoo_list, _i);
			if (!(_p7 is haxe.lang.DynamicObject)) _p7 = RuntimeServices.Coerce(_p7, typeof(haxe.lang.DynamicObject));
			object _np2 = Reflect.field(_ugui_tex2, "EmptyUV");
			if (!(_np2 is haxe.lang.DynamicObject)) _np2 = RuntimeServices.Coerce(_np2, typeof(haxe.lang.DynamicObject));
			this.HxCheckEquip_set_tatoo(_i, (haxe.lang.DynamicObject)_p7, (haxe.lang.DynamicObject)_np2);
		} // end for
	}
	
	/// <summary>
	/// _gather is read by position: indexes 0-7 feed the text objects named ...life_num, attack,
	/// defense, speed, hit, miss, crit and ...wreck_num in that order, so the payload's array order
	/// must match.
	/// </summary>
	public virtual void HxCheckEquipGatherInit (haxe.lang.DynamicObject _v)
	{
		object _gather = Reflect.field(_v, "Gather");
		// One DynamicObject is reused for every broadcast. BroadcastMessage calls its receivers
		// synchronously, so each receiver sees the current name and num before they are
		// overwritten.
		haxe.lang.DynamicObject _family = new haxe.lang.DynamicObject();
		if (!(_gather is Array)) _gather = RuntimeServices.Coerce(_gather, typeof(Array));
		Array _gather_list = (Array)_gather;
		Reflect.setField(_family, "name", "Check_equip_Right_down_life_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 0));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_attack_Num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 1));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_defense_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 2));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_speed_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 3));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_hit_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 4));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_miss_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 5));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_crit_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 6));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		Reflect.setField(_family, "name", "Check_equip_Right_down_wreck_num");
		Reflect.setField(_family, "num", HxArray.getChildByIndex(_gather_list, 7));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
		// Stored for on_HxCheckEquipShowClose, which uses it on both Show and Hide.
		this.w_id = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "WindowId"), "WindId"));
		Reflect.setField(_family, "name", "Check_equip_fight");
		// The line is a fixed text prefix followed by the FightPower value, joined by string
		// concatenation.
		Reflect.setField(_family, "num", "总战斗力:" + Reflect.field(_v, "FightPower"));
		this.BroadcastMessage("set_TextMesh_gameobject", _family);
	}
	
	/// <summary>
	/// None of the body runs until the returned enumerator is advanced, for example by
	/// StartCoroutine. The Hide branch then pauses for the length of the Windows_Hide clip.
	/// </summary>
	public virtual IEnumerator on_HxCheckEquipShowClose (Notification e)
	{
		UnityEngine.Vector3 _v_vec;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			// Show and Hide pass the same two values to SetId in opposite order: (w_id, 31) here
			// and (31, w_id) on hide. Show passes w_id even while it is still -1.
			Und3WindowId.SetId(this.w_id, 31);
			this.animation.Play("Windows_Show");
		}
		else
		{
			if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
			{
				this.animation.Play("Windows_Hide");
				// Waiting the clip's length lets the hide animation finish before the panel object
				// is destroyed.
				yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
				// The panel is found by its instance name rather than through this component, and
				// the restore below runs in the same step, right after the destroy.
				UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find("Check_equip(Clone)"));
				if (this.w_id != (-1))
				{
					Und3WindowId.SetId(31, this.w_id);
					// Each listed id finds its window by name, sets its x to 0 and sets the click
					// layer. For example, 63 moves ChatPage(Clone) and sets layer 2, while 1 only
					// sets layer 0. An id not listed gets SetId but nothing else.
					switch (this.w_id)
					{
					case 12:
						{
							ClickLayer.NowClickLayer = 1;
							_v_vec = UnityEngine.GameObject.Find("Ranking(Clone)").transform.position;
							// Only x changes: the position is copied into a Vector3, edited and
							// assigned back, so y and z keep their values.
							_v_vec.x = 0;
							UnityEngine.GameObject.Find("Ranking(Clone)").transform.position = _v_vec;
							break;
						}
					
					case 18:
						{
							ClickLayer.NowClickLayer = 1;
							_v_vec = UnityEngine.GameObject.Find("WarCamp(Clone)").transform.position;
							_v_vec.x = 0;
							UnityEngine.GameObject.Find("WarCamp(Clone)").transform.position = _v_vec;
							break;
						}
					
					case 11:
						{
							ClickLayer.NowClickLayer = 1;
							_v_vec = UnityEngine.GameObject.Find("Tong_Main_Page").transform.position;
							_v_vec.x = 0;
							UnityEngine.GameObject.Find("Tong_Main_Page").transform.position = _v_vec;
							break;
						}
					
					case 6:
						{
							ClickLayer.NowClickLayer = 1;
							_v_vec = UnityEngine.GameObject.Find("FireFighting(Clone)").transform.position;
							_v_vec.x = 0;
							UnityEngine.GameObject.Find("FireFighting(Clone)").transform.position = _v_vec;
							break;
						}
					
					case 1:
						{
							ClickLayer.NowClickLayer = 0;
							break;
						}
					
					case 46:
						{
							ClickLayer.NowClickLayer = 1;
							_v_vec = UnityEngine.GameObject.Find("ChatPage(Clone)").transform.position;
							_v_vec.x = 0;
							UnityEngine.GameObject.Find("ChatPage(Clone)").transform.position = _v_vec;
							break;
						}
					
					case 63:
						{
							ClickLayer.NowClickLayer = 2;
							_v_vec = UnityEngine.GameObject.Find("ChatPage(Clone)").transform.position;
							_v_vec.x = 0;
							UnityEngine.GameObject.Find("ChatPage(Clone)").transform.position = _v_vec;
							break;
						}
					} // end switch
				} // end if
			} // end if
		} // end if
	}
	
	/// <summary>
	/// num picks the slot and must be 0-5. A null _v leaves the slot untouched; a _v whose Id
	/// RuntimeServices.ToBool treats as false shows the slot as empty, using the EmptyUV cell n_v.
	/// </summary>
	public virtual void HxCheckEquip_set_equip (int num, haxe.lang.DynamicObject _v, haxe.lang.DynamicObject n_v)
	{
		if (!(_v == null))
		{
			UnityEngine.Transform _img = this.check_equip_prop[num].FindChild("Arrow");
			UnityEngine.Transform _Prop_Level_Text = this.check_equip_prop[num].FindChild("Level_Text");
			The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV_p = (The_2D_Tile_Sprite_MeshUV)((Component)( this.check_equip_prop[num])).GetComponent("The_2D_Tile_Sprite_MeshUV");
			haxe.lang.DynamicObject _UV = new haxe.lang.DynamicObject();
			Check_equip_Down_Button_RT Check_equip_Down_Button_RT_p = (Check_equip_Down_Button_RT)((Component)( this.check_equip_prop[num])).GetComponent("Check_equip_Down_Button_RT");
			if (RuntimeServices.ToBool(Reflect.field(_v, "Id")))
			{
				// A nonzero Combine puts the Arrow at local y 0.6819438. A Combine of 0 moves it
				// to y -30, the same offset used to move the level text away on an empty slot.
				if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Combine"), 0))
				{
					float _y = 0.6819438f;
					Vector3 pos_angle = _img.localPosition;
					pos_angle.y = _y;
					_img.localPosition = pos_angle;
				}
				else
				{
					int _y2 = (- 30);
					Vector3 pos_angle2 = _img.localPosition;
					pos_angle2.y = _y2;
					_img.localPosition = pos_angle2;
				} // end if
				float _y3 = 0;
				Vector3 pos_angle3 = _Prop_Level_Text.localPosition;
				pos_angle3.y = _y3;
				_Prop_Level_Text.localPosition = pos_angle3;
				((TextMesh)((Component)( _Prop_Level_Text)).GetComponent(typeof(TextMesh))).text = "+" + Reflect.field(_v, "Level");
				// HeadPoint holds the sprite cell as X and Y. These are unboxed to float and
				// applied by set_mesh_uv at the end.
				object _np = Reflect.field(_v, "HeadPoint");
				if (!(_np is haxe.lang.DynamicObject)) _np = RuntimeServices.Coerce(_np, typeof(haxe.lang.DynamicObject));
				_UV = (haxe.lang.DynamicObject)_np;
				the_2D_Tile_Sprite_MeshUV_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(_UV, "X"));
				the_2D_Tile_Sprite_MeshUV_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(_UV, "Y"));
				object _np2 = Reflect.field(_v, "Id");
				if (!(_np2 is string)) _np2 = RuntimeServices.Coerce(_np2, typeof(string));
				// The button receives the item Id, its Index and the kind Equip; the empty branch
				// passes an empty id and index -1 instead.
				Check_equip_Down_Button_RT_p.set_Prop_param((string)_np2, RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")), "Equip");
			}
			else
			{
				int _y4 = (- 30);
				Vector3 pos_angle4 = _img.localPosition;
				pos_angle4.y = _y4;
				_img.localPosition = pos_angle4;
				float _y5 = (- 30);
				Vector3 pos_angle5 = _Prop_Level_Text.localPosition;
				pos_angle5.y = _y5;
				_Prop_Level_Text.localPosition = pos_angle5;
				the_2D_Tile_Sprite_MeshUV_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(n_v, "X"));
				the_2D_Tile_Sprite_MeshUV_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(n_v, "Y"));
				Check_equip_Down_Button_RT_p.set_Prop_param(string.Empty, -1, "Equip");
			} // end if
			// Runs after either branch so the sprite shows the new SpriteX and SpriteY.
			the_2D_Tile_Sprite_MeshUV_p.set_mesh_uv();
		} // end if
	}
	
	/// <summary>
	/// Follows the same pattern as HxCheckEquip_set_equip for tattoo slot num (0-7), keyed on
	/// SampleId. There is no arrow, and the level text sits at local y 0.7608962 with no + prefix.
	/// </summary>
	public virtual void HxCheckEquip_set_tatoo (int num, haxe.lang.DynamicObject _v, haxe.lang.DynamicObject n_v)
	{
		if (!(_v == null))
		{
			UnityEngine.Transform _Level_Text = this.check_equip_tattoo[num].FindChild("level");
			The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV_p = (The_2D_Tile_Sprite_MeshUV)((Component)( this.check_equip_tattoo[num])).GetComponent("The_2D_Tile_Sprite_MeshUV");
			haxe.lang.DynamicObject _UV = new haxe.lang.DynamicObject();
			Check_equip_Down_Button_RT Check_equip_Down_Button_RT_p = (Check_equip_Down_Button_RT)((Component)( this.check_equip_tattoo[num])).GetComponent("Check_equip_Down_Button_RT");
			if (RuntimeServices.ToBool(Reflect.field(_v, "SampleId")))
			{
				float _y = 0.7608962f;
				Vector3 pos_angle = _Level_Text.localPosition;
				pos_angle.y = _y;
				_Level_Text.localPosition = pos_angle;
				((TextMesh)((Component)( _Level_Text)).GetComponent(typeof(TextMesh))).text = string.Empty + Reflect.field(_v, "Level");
				// Map holds the tattoo's sprite cell X and Y.
				object _np = Reflect.field(_v, "Map");
				if (!(_np is haxe.lang.DynamicObject)) _np = RuntimeServices.Coerce(_np, typeof(haxe.lang.DynamicObject));
				_UV = (haxe.lang.DynamicObject)_np;
				the_2D_Tile_Sprite_MeshUV_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(_UV, "X"));
				the_2D_Tile_Sprite_MeshUV_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(_UV, "Y"));
				object _np2 = Reflect.field(_v, "SampleId");
				if (!(_np2 is string)) _np2 = RuntimeServices.Coerce(_np2, typeof(string));
				// The kind string Tattoo is the only difference from the equipment button call.
				Check_equip_Down_Button_RT_p.set_Prop_param((string)_np2, RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")), "Tattoo");
			}
			else
			{
				float _y2 = (- 30);
				Vector3 pos_angle2 = _Level_Text.localPosition;
				pos_angle2.y = _y2;
				_Level_Text.localPosition = pos_angle2;
				the_2D_Tile_Sprite_MeshUV_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(n_v, "X"));
				the_2D_Tile_Sprite_MeshUV_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(n_v, "Y"));
				Check_equip_Down_Button_RT_p.set_Prop_param(string.Empty, -1, "Tattoo");
			} // end if
			the_2D_Tile_Sprite_MeshUV_p.set_mesh_uv();
		} // end if
	}
	
	public virtual void Main ()
	{
	}
	
}
