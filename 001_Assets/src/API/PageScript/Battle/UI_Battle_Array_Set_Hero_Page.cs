/*
 * Builds the pre-battle formation screen. Set_Page_Info fills the left (own) and right (enemy)
 * hero slots with head-map objects, reading arrays of Haxe dynamic objects. The smaller components
 * below post click, drag and show/hide events. All head maps live in one EquipHeroInfo pool shared
 * by both sides, and the first LeftHeadCount entries belong to the left side, so init must run
 * before set_hero_in_equip, and that must run before refresh_set_hero_in_equip. Each outgoing
 * action is a DynamicObject with EventType, EventNode, EventFrom, EventThingsName and EventParam,
 * posted through NotificationCenter as "main_on_event".
 */
using System;
using System.Collections;
using System.Linq;

/// <summary>
/// Fills and refreshes the slot grid, keeping head-map objects pooled so repeated updates reuse
/// them instead of always instantiating new ones.
/// </summary>
[System.Serializable]
public class Set_Page_Info : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Set in Awake and used by set_single_hero_info to get the hero-name material, so Awake must
	/// have run before any hero is placed.
	/// </summary>
	public Common_Param_function Common_param_function;
	
	public UnityEngine.GameObject BaseHeadMap;
	public string MsgType;
	public string MsgFrom;
	/// <summary>
	/// Slots are indexed by TableId - 1; each slot needs a Battle_Array_Right_Box_Equip_Hero_Info
	/// component and the named children that init and set_hero_in_equip look up.
	/// </summary>
	public UnityEngine.GameObject[] LeftHeroPosition;
	public UnityEngine.GameObject[] LeftHeroCenterPoint;
	public UnityEngine.GameObject[] LeftHeroTablePos;
	public UnityEngine.GameObject[] RightHeroPosition;
	private UnityEngine.GameObject[] RightHeroTablePos;
	/// <summary>
	/// Pool of head-map GameObjects: left-side heads first, in left-slot order, then right-side
	/// heads.
	/// </summary>
	public System.Collections.ArrayList EquipHeroInfo;
	public UnityEngine.GameObject MyPowerObj;
	public UnityEngine.GameObject EnemyPowerObj;
	/// <summary>
	/// Number of leading EquipHeroInfo entries that belong to the left side;
	/// refresh_set_hero_in_equip relies on it to avoid touching right-side heads.
	/// </summary>
	private int LeftHeadCount;
	/// <summary>
	/// The cached child arrays are fixed at 9 entries, so init supports at most 9 slots per side.
	/// </summary>
	public Set_Page_Info() : base()
	{
		this.MsgType = String.Empty;
		this.MsgFrom = String.Empty;
		this.LeftHeroCenterPoint = new UnityEngine.GameObject[9];
		this.LeftHeroTablePos = new UnityEngine.GameObject[9];
		this.RightHeroTablePos = new UnityEngine.GameObject[9];
	}
	
	public virtual void  Awake()
	{
		this.Common_param_function = Common_Param_function.Instance();
	}
	
	public virtual void  init()
	{
		// Starts a new empty pool and left count, so the next set_hero_in_equip creates every head
		// it needs.
		this.EquipHeroInfo = new System.Collections.ArrayList();
		this.LeftHeadCount = 0;
		// The loop is bounded by the left array, so RightHeroPosition must be at least as long as
		// LeftHeroPosition, and neither may exceed 9.
		for (int i = 0; i < this.LeftHeroPosition.Length; i++)
		{
			this.LeftHeroCenterPoint[i] = this.LeftHeroPosition[i].transform.Find("Battle_Array_Empty_Head_Bmp_CenterPoint").gameObject;
			this.LeftHeroTablePos[i] = this.LeftHeroPosition[i].transform.Find("Battle_Array_Table_Pos").gameObject;
			this.RightHeroTablePos[i] = this.RightHeroPosition[i].transform.Find("Battle_Array_Table_Pos").gameObject;
		}
	}
	
	public virtual void  set_user_power(System.String MyPower, System.String EnemyPower)
	{
		// Both power objects must carry a TextMesh; the strings are shown exactly as passed.
		UnityEngine.TextMesh tempTextMesh = ((UnityEngine.TextMesh) this.MyPowerObj.GetComponent(typeof(UnityEngine.TextMesh)));
		tempTextMesh.text = MyPower;
		
		tempTextMesh = ((UnityEngine.TextMesh) this.EnemyPowerObj.GetComponent(typeof(UnityEngine.TextMesh)));
		tempTextMesh.text = EnemyPower;
	}
	
	/// <summary>
	/// Places heads on both sides. The pool cursor runs through left then right: existing pool
	/// entries are reused in order, and new ones are instantiated and appended only when the pool
	/// runs out. Surplus entries are destroyed at the end.
	/// </summary>
	public virtual void  set_hero_in_equip(System.Object left_table_info, System.Object right_table_info)
	{
		// push_count and now_use_table_pos always rise together, so after both loops they equal
		// the number of heads placed.
		int push_count = (int) 0;
		int now_use_table_pos = (int) 0;
		
		for (int i = 0; i < HxArray.getLength((System.Array) left_table_info); i++)
		{
			haxe.lang.DynamicObject tempPageTransData = ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((System.Array) left_table_info), i) );
			int now_table_id = System.Convert.ToInt32(Reflect.field(tempPageTransData, "TableId"));
			// TableId is 1-based: TableId 1 selects LeftHeroPosition[0]; a TableId of 0 or above
			// the array length throws.
			Battle_Array_Right_Box_Equip_Hero_Info now_current_need_set_info = ((Battle_Array_Right_Box_Equip_Hero_Info) this.LeftHeroPosition[now_table_id - 1].GetComponent(typeof(Battle_Array_Right_Box_Equip_Hero_Info)));
			bool is_lock = System.Convert.ToBoolean(Reflect.field(tempPageTransData, "IsUnlock"));
			
			UnityEngine.GameObject now_current_need_control_hero_unlock_lock = this.LeftHeroPosition[now_table_id - 1].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
			
			// When IsUnlock is true the lock sprite is hidden, so the lock shows only on slots
			// that are still locked.
			if (is_lock == true)
			{
				now_current_need_control_hero_unlock_lock.renderer.enabled = false;
			}
			else
			{
				now_current_need_control_hero_unlock_lock.renderer.enabled = true;
			}
			
			if (Reflect.field(tempPageTransData, "EquipHeroInfo") != null)
			{
				push_count++;
				// Reuses the next pooled head, moving it from whatever slot it was in before.
				if ((int) now_use_table_pos < this.EquipHeroInfo.Count)
				{
					UnityEngine.GameObject temp_head_map = this.EquipHeroInfo[now_use_table_pos] as UnityEngine.GameObject;
					//修改之前的拖动事件
					Button_Move tempButtonMove = (Button_Move) temp_head_map.GetComponentInChildren(typeof(Button_Move));
					//left table 的为自己的
					tempButtonMove.BtnCanDrag = true;
					
					// Setting transform.parent keeps the world position, so set_single_hero_info
					// then sets localPosition to (0,0,5) to sit the head at the slot.
					temp_head_map.transform.parent = this.LeftHeroPosition[now_table_id - 1].transform;
					UnityEngine.Vector3 temp_move_vertor = new UnityEngine.Vector3((int) 0, (int) 0, (int) 5);
					this.set_single_hero_info(temp_head_map, temp_move_vertor, Reflect.field(tempPageTransData, "EquipHeroInfo") as haxe.lang.DynamicObject, false, "Me");
					now_current_need_set_info.HeroInfo = temp_head_map;
					now_current_need_set_info.Is_Equiped_Hero = true;
					now_use_table_pos++;
				}
				else
				{
					// Instantiated at world (0,0,5); the local position is corrected after
					// reparenting, inside set_single_hero_info.
					UnityEngine.Vector3 temp_vertor = new UnityEngine.Vector3((int) 0, (int) 0, (int) 5);
					
					UnityEngine.GameObject tempHeroHeadMap = ((UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.BaseHeadMap, temp_vertor, UnityEngine.Quaternion.identity) );
					
					//生成的直接放在父结点的下面,保持移动的位置统一
					tempHeroHeadMap.transform.parent = this.LeftHeroPosition[now_table_id - 1].transform;
					
					this.set_single_hero_info(tempHeroHeadMap, temp_vertor, Reflect.field(tempPageTransData, "EquipHeroInfo") as haxe.lang.DynamicObject, false, "Me");
					this.EquipHeroInfo.Add(tempHeroHeadMap);
					now_current_need_set_info.HeroInfo = tempHeroHeadMap;
					now_current_need_set_info.Is_Equiped_Hero = true;
					now_use_table_pos++;
				}
			}
			else
			{
				now_current_need_set_info.Is_Equiped_Hero = false;
				now_current_need_set_info.HeroInfo = null;
			}
		}
		// Everything before this index came from the left loop, which is what
		// refresh_set_hero_in_equip needs to know.
		this.LeftHeadCount = now_use_table_pos;
		// -----------------------------------------右边的上阵处理-------------------------------------/
		for (int i = 0; i < HxArray.getLength((System.Array) right_table_info); i++)
		{
			haxe.lang.DynamicObject TempPageTransData = ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((System.Array) right_table_info), i) );
			int NowTableId = System.Convert.ToInt32(Reflect.field(TempPageTransData, "TableId"));
			Battle_Array_Right_Box_Equip_Hero_Info NowCurrentNeedSetInfo = ((Battle_Array_Right_Box_Equip_Hero_Info) this.RightHeroPosition[NowTableId - 1].GetComponent(typeof(Battle_Array_Right_Box_Equip_Hero_Info)));
			
			if (Reflect.field(TempPageTransData, "EquipHeroInfo") != null)
			{
				push_count++;
				if ((int) now_use_table_pos < this.EquipHeroInfo.Count)
				{
					UnityEngine.GameObject temp_head_map = this.EquipHeroInfo[now_use_table_pos] as UnityEngine.GameObject;
					//修改之前的拖动事件
					Button_Move tempButtonMove = (Button_Move) temp_head_map.GetComponentInChildren(typeof(Button_Move));
					// Enemy heads are made non-draggable, both when reused and when newly created.
					tempButtonMove.BtnCanDrag = false;
					UnityEngine.Vector3 temp_move_vertor = new UnityEngine.Vector3((int) 0, (int) 0, (int) 5);
					temp_head_map.transform.parent = this.RightHeroPosition[NowTableId - 1].transform;
					this.set_single_hero_info(temp_head_map, temp_move_vertor, Reflect.field(TempPageTransData, "EquipHeroInfo") as haxe.lang.DynamicObject, false, "Enemy");
					NowCurrentNeedSetInfo.HeroInfo = temp_head_map;
					NowCurrentNeedSetInfo.Is_Equiped_Hero = true;
					now_use_table_pos++;
				}
				else
				{
					UnityEngine.Vector3 temp_vertor = new UnityEngine.Vector3((int) 0, (int) 0, (int) 5);
					UnityEngine.GameObject tempHeroHeadMap = ((UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.BaseHeadMap, temp_vertor, UnityEngine.Quaternion.identity) );
					Button_Move tempButtonMove = (Button_Move) tempHeroHeadMap.GetComponentInChildren(typeof(Button_Move));
					tempButtonMove.BtnCanDrag = false;
					tempHeroHeadMap.transform.parent = this.RightHeroPosition[NowTableId - 1].transform;
					this.set_single_hero_info(tempHeroHeadMap, temp_vertor, Reflect.field(TempPageTransData, "EquipHeroInfo") as haxe.lang.DynamicObject, false, "Enemy");
					this.EquipHeroInfo.Add(tempHeroHeadMap);
					NowCurrentNeedSetInfo.HeroInfo = tempHeroHeadMap;
					NowCurrentNeedSetInfo.Is_Equiped_Hero = true;
					now_use_table_pos++;
				}
			}
			else
			{
				NowCurrentNeedSetInfo.Is_Equiped_Hero = false;
				NowCurrentNeedSetInfo.HeroInfo = null;
			}
		}
		// Trims the pool to what was placed; e.g. a pool of 5 with 2 left and 1 right heroes
		// destroys entries 3 and 4 and leaves 3.
		int now_all_shuldnt_push = this.EquipHeroInfo.Count;
		if (push_count < now_all_shuldnt_push)
		{
			for (int i = push_count; i < now_all_shuldnt_push; i++)
			{
				UnityEngine.GameObject temp_destroy_game_object = this.EquipHeroInfo[i] as UnityEngine.GameObject;
				// DestroyImmediate removes the object at once, before RemoveRange drops the
				// now-dead references from the pool.
				UnityEngine.Object.DestroyImmediate(temp_destroy_game_object);
			}
			this.EquipHeroInfo.RemoveRange(push_count, now_all_shuldnt_push - push_count);
		}
	}
	
	/// <summary>
	/// Re-lays only the left side, using the first LeftHeadCount pool entries. Right-side heads
	/// keep their place in the list after them, so this needs set_hero_in_equip to have run first.
	/// </summary>
	public virtual void  refresh_set_hero_in_equip(System.Object left_table_info)
	{
		int push_count = (int) 0;
		int now_use_table_pos = (int) 0;
		
		for (int i = 0; i < HxArray.getLength((System.Array) left_table_info); i++)
		{
			haxe.lang.DynamicObject tempPageTransData = ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((System.Array) left_table_info), i) );
			int now_table_id = System.Convert.ToInt32(Reflect.field(tempPageTransData, "TableId"));
			Battle_Array_Right_Box_Equip_Hero_Info now_current_need_set_info = ((Battle_Array_Right_Box_Equip_Hero_Info) this.LeftHeroPosition[now_table_id - 1].GetComponent(typeof(Battle_Array_Right_Box_Equip_Hero_Info)));
			bool is_lock = System.Convert.ToBoolean(Reflect.field(tempPageTransData, "IsUnlock"));
			
			UnityEngine.GameObject now_current_need_control_hero_unlock_lock = this.LeftHeroPosition[now_table_id - 1].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
			
			if (is_lock == true)
			{
				now_current_need_control_hero_unlock_lock.renderer.enabled = false;
			}
			else
			{
				now_current_need_control_hero_unlock_lock.renderer.enabled = true;
			}
			
			if (Reflect.field(tempPageTransData, "EquipHeroInfo") != null)
			{
				push_count++;
				// Compares against LeftHeadCount, not the pool size, so right-side heads are never
				// taken for the left side.
				if ((int) now_use_table_pos < this.LeftHeadCount)
				{
					UnityEngine.GameObject temp_head_map = this.EquipHeroInfo[now_use_table_pos] as UnityEngine.GameObject;
					//修改之前的拖动事件
					Button_Move tempButtonMove = (Button_Move) temp_head_map.GetComponentInChildren(typeof(Button_Move));
					tempButtonMove.BtnCanDrag = true;
					UnityEngine.Vector3 temp_move_vertor = new UnityEngine.Vector3((int) 0, (int) 0, (int) 5);
					temp_head_map.transform.parent = this.LeftHeroPosition[now_table_id - 1].transform;
					this.set_single_hero_info(temp_head_map, temp_move_vertor, Reflect.field(tempPageTransData, "EquipHeroInfo") as haxe.lang.DynamicObject, false, "Me");
					now_current_need_set_info.HeroInfo = temp_head_map;
					now_current_need_set_info.Is_Equiped_Hero = true;
					now_use_table_pos++;
				}
				else
				{
					UnityEngine.Vector3 temp_vertor = new UnityEngine.Vector3((int) 0, (int) 0, (int) 5);
					UnityEngine.GameObject tempHeroHeadMap = ((UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.BaseHeadMap, temp_vertor, UnityEngine.Quaternion.identity) );
					
					//生成的直接放在父结点的下面,保持移动的位置统一
					tempHeroHeadMap.transform.parent = this.LeftHeroPosition[now_table_id - 1].transform;
					this.set_single_hero_info(tempHeroHeadMap, temp_vertor, Reflect.field(tempPageTransData, "EquipHeroInfo") as haxe.lang.DynamicObject, false, "Me");
					// Inserts rather than appends to keep left heads ahead of right ones; e.g.
					// pool [L0,L1,L2,R0] with 4 left heroes becomes [L0,L1,L2,new,R0].
					this.EquipHeroInfo.Insert(now_use_table_pos, tempHeroHeadMap);
					now_current_need_set_info.HeroInfo = tempHeroHeadMap;
					now_current_need_set_info.Is_Equiped_Hero = true;
					now_use_table_pos++;
				}
			}
			else
			{
				now_current_need_set_info.Is_Equiped_Hero = false;
				now_current_need_set_info.HeroInfo = null;
			}
		}
		// Drops unused left heads; e.g. pool [L0,L1,L2,R0] with 2 left heroes destroys L2, leaving
		// [L0,L1,R0].
		if (push_count < this.LeftHeadCount)
		{
			for (int i = push_count; i < this.LeftHeadCount; i++)
			{
				UnityEngine.GameObject temp_destroy_game_object = this.EquipHeroInfo[i] as UnityEngine.GameObject;
				UnityEngine.Object.DestroyImmediate(temp_destroy_game_object);
			}
			this.EquipHeroInfo.RemoveRange(push_count, this.LeftHeadCount - push_count);
		}
		// Records the new left size so the next refresh indexes the pool correctly.
		this.LeftHeadCount = push_count;
	}
	
	/// <summary>
	/// Writes one hero's data into a head map: position, strengthen text, Battle_Array_Hero_Info
	/// fields, head sprite, stars, profession icon and coloured name. The set_state argument is not
	/// read here.
	/// </summary>
	public virtual void  set_single_hero_info(UnityEngine.GameObject HeroHeadMap, UnityEngine.Vector3 _position, haxe.lang.DynamicObject _hero_info, bool set_state, System.String hero_type)
	{
		//设置单个英雄数据
		HeroHeadMap.transform.localPosition = _position;
		
		// Every named child must exist; Transform.Find returns null otherwise and the .gameObject
		// access throws.
		UnityEngine.GameObject now_current_need_set_object = HeroHeadMap.transform.Find("Battle_Array_Head_Bmp").gameObject;
		UnityEngine.GameObject level_one_star_object = HeroHeadMap.transform.Find("Battle_Array_Hero_Level1").gameObject;
		UnityEngine.GameObject level_two_star_object = HeroHeadMap.transform.Find("Battle_Array_Hero_Level2").gameObject;
		UnityEngine.GameObject level_three_star_object = HeroHeadMap.transform.Find("Battle_Array_Hero_Level3").gameObject;
		UnityEngine.GameObject hero_name_object = HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text").gameObject;
		UnityEngine.GameObject hero_professor_object = HeroHeadMap.transform.Find("Battle_Array_Hero_Profession").gameObject;
		UnityEngine.GameObject hero_equip_state = HeroHeadMap.transform.Find("Battle_Array_Hero_Equip_State").gameObject;
		UnityEngine.GameObject now_equip_shield = HeroHeadMap.transform.Find("Battle_Array_Head_Shield").gameObject;
		UnityEngine.GameObject strengthen_text = HeroHeadMap.transform.Find("Battle_Array_Hero_Strengthen_Text").gameObject;
		//显示强化等级
		UnityEngine.TextMesh now_equip_strengthen = ((UnityEngine.TextMesh) strengthen_text.GetComponentInChildren(typeof(UnityEngine.TextMesh)));
		// With StrengthenLevel 3 the text becomes "+3", and with 0 or less it is cleared. When the
		// field is absent the text is left as it was, which on a reused head is the previous
		// hero's value.
		if ((Reflect.field(_hero_info, "StrengthenLevel") == null) == false)
		{
			int now_streng_level = Std.@int(System.Convert.ToDouble(Reflect.field(_hero_info, "StrengthenLevel")));
			if (now_streng_level > 0)
			{
				now_equip_strengthen.text = "+" + now_streng_level;
			}
			else
			{
				now_equip_strengthen.text = String.Empty;
			}
		}
		
		
		Battle_Array_Hero_Info now_hero_current_info = ((Battle_Array_Hero_Info) HeroHeadMap.GetComponentInChildren(typeof(Battle_Array_Hero_Info)));
		// HeroType ("Me" or "Enemy") is stored here so click handlers such as on_button_click can
		// report which side the hero is on.
		now_hero_current_info.HeroId = (System.String) Reflect.field(_hero_info, "HeroId");
		now_hero_current_info.HeroType = hero_type;
		now_hero_current_info.HeroName = (System.String) Reflect.field(_hero_info, "HeroName");
		
		
		//Set 英雄头像显示
		The_2D_Tile_Sprite_MeshUV tempUv = ((The_2D_Tile_Sprite_MeshUV) now_current_need_set_object.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
		// HeadMap must be a nested object with X and Y, which pick the sprite cell before
		// set_mesh_uv rebuilds the mesh UVs.
		tempUv.SpriteX = System.Convert.ToSingle(Reflect.field(Reflect.field(_hero_info, "HeadMap"), "X"));
		tempUv.SpriteY = System.Convert.ToSingle(Reflect.field(Reflect.field(_hero_info, "HeadMap"), "Y"));
		tempUv.set_mesh_uv();
		
		
		int now_star_level_show = 0;
		// A missing HeroStarLevel is passed on to set_star_state as -1.
		if ((Reflect.field(_hero_info, "HeroStarLevel") == null) == false)
		{
			now_star_level_show = System.Convert.ToInt32(Reflect.field(_hero_info, "HeroStarLevel"));
		}
		else
		{
			now_star_level_show = -1;
		}
		
		Battle_Array_Set_Hero_Page.set_star_state(level_one_star_object, level_two_star_object, level_three_star_object, (int) now_star_level_show);
		
		
		//Set 英雄职业图片
		if (hero_type == "Enemy")
		{
			// Enemy heads hide the profession icon; own heads map Career to an icon cell.
			hero_professor_object.renderer.enabled = false;
		}
		else
		{
			// Career must be present and convertible to int for own heroes, or Convert.ToInt32
			// throws.
			UnityEngine.Vector2 temp_map_position = Battle_Array_Set_Hero_Page.get_profession_position(System.Convert.ToInt32(Reflect.field(_hero_info, "Career")));
			
			tempUv = ((The_2D_Tile_Sprite_MeshUV) hero_professor_object.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
			tempUv.SpriteX = temp_map_position.x;
			tempUv.SpriteY = temp_map_position.y;
			tempUv.set_mesh_uv();
		}
		
		//带颜色的区分显示
		UnityEngine.GameObject tempHeroNameText = HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text").gameObject;
		UnityEngine.TextMesh tempTextNameMesh = ((UnityEngine.TextMesh) tempHeroNameText.GetComponentInChildren(typeof(UnityEngine.TextMesh)));
		// The name material comes from the hero's Color string through Common_param_function.
		tempHeroNameText.renderer.material = this.Common_param_function.get_text_color(((System.String) Reflect.field(_hero_info, "Color")));
		tempTextNameMesh.text = ((System.String) Reflect.field(_hero_info, "HeroName"));
	}
	
	
	/// <summary>
	/// Posts a move of hero HeroToEquipId into slot EquipPos. The MsgType parameter, not the field,
	/// becomes EventNode.
	/// </summary>
	public virtual void  left_to_right_send_equip_info(System.String HeroToEquipId, int EquipPos, System.String MsgType)
	{
		haxe.lang.DynamicObject tempData = new haxe.lang.DynamicObject();
		Reflect.setField(tempData, "HeroToEquipId", HeroToEquipId);
		Reflect.setField(tempData, "EquipPos", EquipPos);
		
		haxe.lang.DynamicObject TempPostData = new haxe.lang.DynamicObject();
		Reflect.setField(TempPostData, "EventType", "click");
		Reflect.setField(TempPostData, "EventNode", MsgType);
		// EventFrom is "UI" followed by MsgFrom; with MsgFrom left empty it is just "UI".
		Reflect.setField(TempPostData, "EventFrom", "UI" + this.MsgFrom);
		Reflect.setField(TempPostData, "EventThingsName", "LeftToRight");
		Reflect.setField(TempPostData, "EventParam", tempData);
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempPostData);
	}
	
	/// <summary>
	/// Posts a swap between two right-side entries. The two ids are sent under the keys EquipPos1
	/// and EquipPos2.
	/// </summary>
	public virtual void  right_to_right_send_equip_info(System.String HeroId1, System.String HeroId2, System.String MsgType)
	{
		haxe.lang.DynamicObject tempData = new haxe.lang.DynamicObject();
		Reflect.setField(tempData, "EquipPos1", HeroId1);
		Reflect.setField(tempData, "EquipPos2", HeroId2);
		
		haxe.lang.DynamicObject TempPostData = new haxe.lang.DynamicObject();
		Reflect.setField(TempPostData, "EventType", "click");
		Reflect.setField(TempPostData, "EventNode", MsgType);
		Reflect.setField(TempPostData, "EventFrom", "UI" + this.MsgFrom);
		Reflect.setField(TempPostData, "EventThingsName", "RightToRight");
		Reflect.setField(TempPostData, "EventParam", tempData);
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempPostData);
	}
	//-----------------------------------------------end----------------------------------------//
}

/// <summary>
/// Posts the FirstPass click event for the pre-battle prepare page, but only while isCanClick is
/// set.
/// </summary>
[System.Serializable]
public class Before_Battle_FirstPassPlayer_Text_OnClick : UnityEngine.MonoBehaviour
{
	public bool isCanClick;
	
	public Before_Battle_FirstPassPlayer_Text_OnClick() : base()
	{
	}
	
	public  virtual void  on_release()
	{
		// With isCanClick false the release is ignored and nothing is posted.
		if (this.isCanClick == true)
		{
			haxe.lang.DynamicObject TempPostData = new haxe.lang.DynamicObject();
			Reflect.setField(TempPostData, "EventType", "click");
			Reflect.setField(TempPostData, "EventNode", "Battle_Array_Before_Battle_Prepare");
			Reflect.setField(TempPostData, "EventFrom", "UIBattle_Array_Before_Battle_Prepare");
			Reflect.setField(TempPostData, "EventThingsName", "FirstPass");
			// FirstPass carries no parameters, so EventParam is explicitly null.
			Reflect.setField(TempPostData, "EventParam", ((haxe.lang.DynamicObject) null));
			
			global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempPostData);
		}
	}
	
	
	
	public virtual void  Main(){}
}
/// <summary>
/// Shows the enemy info page when the matching notification delivers its data, and hides it on
/// release.
/// </summary>
[System.Serializable]
public class Before_Battle_Prepare_Enemy_Info_Show_Hide : Enemy_Hero_Info_Show_Hide
{
	public Before_Battle_Prepare_Enemy_Info_Show_Hide() : base()
	{
	}
	
	/// <summary>
	/// Declared with new, so it hides the base Awake; calling base.Awake first keeps the base
	/// setup.
	/// </summary>
	public new void  Awake()
	{
		base.Awake();
		// Registers for the notification whose name matches the handler method below.
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_enemy_info_return");
	}
	
	public virtual void  Start()
	{
		this.init();
	}
	
	/// <summary>
	/// The notification data must be a DynamicObject; it fills the page before the page is shown.
	/// </summary>
	public virtual void  before_battle_prepare_enemy_info_return(Notification e)
	{
		this.set_page_info(((haxe.lang.DynamicObject) e.data) );
		this.before_battle_prepare_enemy_info_show();
	}
	
	public virtual void  before_battle_prepare_enemy_info_show()
	{
		this.page_show();
	}
	
	/// <summary>
	/// Releasing this control hides the page.
	/// </summary>
	public virtual void  on_release()
	{
		this.page_hide();
	}
}
/// <summary>
/// Sits on a hero head and turns its drag and click into notifications for the pre-battle prepare
/// page.
/// </summary>
[System.Serializable]
public class Before_Battle_Prepare_Head_Map_Move_Send_Msg : UnityEngine.MonoBehaviour
{
	
	public Battle_Array_Hero_Info HeroInfo;
	private System.String MsgType;
	public Before_Battle_Prepare_Head_Map_Move_Send_Msg() : base()
	{
		this.MsgType = "Battle_Array_Before_Battle_Prepare";
	}
	
	
	public virtual void  Start()
	{
		// Needs a Battle_Array_Hero_Info on the same GameObject; the handlers below read HeroId
		// from it, so they fail before Start runs or without it.
		this.HeroInfo = ((Battle_Array_Hero_Info) this.gameObject.GetComponent(typeof(Battle_Array_Hero_Info)) );
	}
	
	
	/// <summary>
	/// Forwards the drop point from the drag event, with this head's parent and hero id, as
	/// "on_drag_result".
	/// </summary>
	public virtual void  on_button_drag_over(haxe.lang.DynamicObject e)
	{
		haxe.lang.DynamicObject tempData = new haxe.lang.DynamicObject();
		// The parent object is sent so the receiver knows which slot the drag started from.
		Reflect.setField(tempData, "OrginHeroObj", this.gameObject.transform.parent.gameObject);
		Reflect.setField(tempData, "EndPos", Reflect.field(e, "EndPos"));
		Reflect.setField(tempData, "HeroId", this.HeroInfo.HeroId);
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "on_drag_result", tempData);
	}
	
	/// <summary>
	/// Asks the main handler for this hero's details, sending its id, name and side.
	/// </summary>
	public virtual void  on_button_click()
	{
		haxe.lang.DynamicObject TempPostData = new haxe.lang.DynamicObject();
		
		haxe.lang.DynamicObject TempData = new haxe.lang.DynamicObject();
		Reflect.setField(TempData, "HeroId", this.HeroInfo.HeroId);
		Reflect.setField(TempData, "HeroName", this.HeroInfo.HeroName);
		Reflect.setField(TempData, "HeroType", this.HeroInfo.HeroType);
		
		Reflect.setField(TempPostData, "EventType", "click");
		Reflect.setField(TempPostData, "EventNode", this.MsgType);
		// EventNode and EventFrom both derive from MsgType, giving
		// "UIBattle_Array_Before_Battle_Prepare" as the source.
		Reflect.setField(TempPostData, "EventFrom", "UI" + this.MsgType);
		Reflect.setField(TempPostData, "EventThingsName", "GetHeroInfo");
		Reflect.setField(TempPostData, "EventParam", TempData);
		
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempPostData);
	}
	
	public virtual void  Main(){}
}
/// <summary>
/// Same pattern as the enemy version, for own heroes, but it also listens for a show notification
/// without data.
/// </summary>
[System.Serializable]
public class Before_Battle_Prepare_Hero_Info_Show_Hide : Hero_Info_Show_Hide
{
	public Before_Battle_Prepare_Hero_Info_Show_Hide() : base()
	{
	}
	
	public new void  Awake()
	{
		base.Awake();
		
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_hero_info_return");
		// A bare show notification reuses whatever page data was set last.
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_hero_info_show");
	}
	
	public virtual void  Start()
	{
		this.init();
	}
	
	public virtual void  before_battle_prepare_hero_info_return(Notification e)
	{
		this.set_page_info(((haxe.lang.DynamicObject) e.data) );
		this.before_battle_prepare_hero_info_show();
	}
	
	public virtual void  before_battle_prepare_hero_info_show()
	{
		this.page_show();
	}
	
	public virtual void  on_release()
	{
		this.page_hide();
	}
} // BEFORE_BATTLE_PREPARE_HERO_INFO_SHOW_HIDE
/// <summary>
/// Closes the introduction page by moving it off screen, restoring the click layer and stopping and
/// hiding its two animations.
/// </summary>
[System.Serializable]
public class Before_Battle_Prepare_Introduction_Hide : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.GameObject ShowPos;
	public UnityEngine.GameObject PageBaseObject;
	private UnityEngine.Vector3 HidePos;
	private int ParentPagelayer;
	public UnityEngine.GameObject AnimationObject1;
	public UnityEngine.GameObject AnimationObject2;
	public Before_Battle_Prepare_Introduction_Hide() : base()
	{
		// The hidden position is far outside any camera view, so moving the page there takes it
		// off screen.
		this.HidePos = new UnityEngine.Vector3(((float) - 10000 ), ((float) - 10000 ), ((float) - 100000 ));
		// Layer 1 is the layer restored when the page closes;
		// Before_Battle_Prepare_Introduction_Show sets 4 while the page is open.
		this.ParentPagelayer = 1;
	}
	
	
	public virtual void  on_release()
	{
		//将页面的坐标弄回来
		this.PageBaseObject.transform.position = this.HidePos;
		// Restoring the layer lets clicks reach the underlying page again.
		ClickLayer.NowClickLayer = this.ParentPagelayer;
		this.AnimationObject1.animation.Stop();
		this.AnimationObject2.animation.Stop();
		
		//改变动画物体的renderer状态
		foreach (UnityEngine.Transform i in this.AnimationObject1.transform)
		{
			// Only direct children are hidden; deeper descendants keep their renderer state.
			i.renderer.enabled = false;
		}
		
		//改变动画物体的renderer状态
		foreach (UnityEngine.Transform i in this.AnimationObject2.transform)
		{
			i.renderer.enabled = false;
		}
	}
	
	public virtual void  Main(){}
}
//战斗前整编队的显示!
[System.Serializable]
public class Before_Battle_Prepare_Introduction_Show : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Target whose world position the page moves to when opened.
	/// </summary>
	public UnityEngine.GameObject ShowPos;
	public UnityEngine.GameObject PageBaseObject;
	/// <summary>
	/// Click layer set while the page is open; Before_Battle_Prepare_Introduction_Hide restores
	/// layer 1.
	/// </summary>
	private int PageLayer;
	public UnityEngine.GameObject AnimationObject;
	public Before_Battle_Prepare_Introduction_Show() : base()
	{
		// Layer 4 while the introduction page is open.
		this.PageLayer = 4;
	}
	
	public virtual void  on_release()
	{
		// Moves the page from its far-off hidden spot to the on-screen position.
		this.PageBaseObject.transform.position = this.ShowPos.transform.position;
		// Changing the layer lets the open page take clicks.
		ClickLayer.NowClickLayer = this.PageLayer;
		//改变动画物体的renderer状态
		foreach (UnityEngine.Transform i in this.AnimationObject.transform)
		{
			// Direct children are shown again before the animation plays, undoing the hide step.
			i.renderer.enabled = true;
		}
		
		
		// Needs an Animation component on AnimationObject; the hide component stops it.
		this.AnimationObject.animation.Play();
	}
	
	public virtual void  Main(){}
} // BEFORE_BATTLE_PREPARE_INTRODUCTION_SHOW
