/*
 * Lays out and fills the grid of bag item slots and their sell markers. Awake clones Bag_Prop 60
 * times (three pages of 20) and keeps the clones in AllProp. HxBagFrameAccept_ALLGoods fills one
 * slot from a goods object or resets it to an empty look. HxBagFrameAccept_ALLGoods_Sell moves a
 * slot's marker into or out of place. HxBagFrameAccept_select writes a sell toggle into the shared
 * goods data and onto the matching slot, and the static can_sell flag of
 * Bag_frame_Sell_Button_Down_RT decides whether filling a slot may change its drag state.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Bag_frame_Cut_set : MonoBehaviour
{
	private Common_Param_function my_Common;
	/// <summary>
	/// Slot Transforms in creation order, where index = page * 20 + row * 5 + column; every method
	/// indexes it directly, so num must be within 0..Count-1.
	/// </summary>
	private System.Collections.ArrayList AllProp;
	public Transform Bag_Prop;
	public Transform StartPoint;
	/// <summary>
	/// Exclusive bound on the goods entries read in HxBagFrameAccept_select and on the slots
	/// visited by HxBagFrameAccept_ALLGoods_Sell_frame.
	/// </summary>
	public int Sell_NUm_Can;
	[NonSerialized]
	private static float V_length = 0.6562509F;
	[NonSerialized]
	private static float H_length = 0.765625F;
	[NonSerialized]
	private static float page_length = 3.617188F;
	[NonSerialized]
	private static int page_has_num = 20;
	[NonSerialized]
	private static int[] arry_float;
	private Bag_frame_Sell_Button_Down_RT sell_button;
	private GameObject prop_select;
	public int prop_num;
	public int Page_num;

	public Bag_frame_Cut_set()
	{
	}

	public virtual void Awake()
	{
		arry_float = new int[]{ 279, 302, 325, 346, 368 };
		prop_select = GameObject.Find("Bag_frame_cut_select");
		sell_button = ((Bag_frame_Sell_Button_Down_RT)GameObject.Find("Bag_frame_Sell_Button").GetComponent("Bag_frame_Sell_Button_Down_RT"));
		my_Common = Common_Param_function.Instance();
		AllProp = new System.Collections.ArrayList();
		// Creates three pages of slots (60); HxBagPage then sets Page_num to 3 whatever its
		// argument.
		HxBagFrame_Create_all_Prop(3 * page_has_num);
		HxBagPage(3);
	}

	public virtual void HxBagPage(int num_p)
	{
		Page_num = 3;
	}

	public virtual void HxBagFrame_Create_all_Prop(int num_p)
	{
		// Starting at the current count means a repeat call only appends the missing slots, and a
		// smaller num_p adds none.
		for (int i = AllProp.Count; i < num_p; i++)
		{
			Vector3 newPos = new Vector3();
			// For i = 27: page 1, column 2, row 1, so x = start + 3.617188 + 2 * 0.6562509 and y =
			// start + 0.765625.
			newPos.x = StartPoint.transform.position.x + (i / page_has_num * page_length) + (i % page_has_num % 5 * V_length);
			newPos.y = StartPoint.transform.position.y + (i % page_has_num / 5 * H_length);
			newPos.z = StartPoint.transform.position.z;
			Transform t_transform = (Transform)UnityEngine.Object.Instantiate(Bag_Prop, newPos, Quaternion.identity) as Transform;
			t_transform.parent = base.gameObject.transform;
			t_transform.gameObject.name = "Bag_frame_cut_prop" + i;
			Common_frame_Button_Move_New t_targetScript = t_transform.GetComponentInChildren(typeof(Common_frame_Button_Move_New)) as Common_frame_Button_Move_New;
			// Each slot's drag script is pointed at this object's parent, so this object needs a
			// parent.
			t_targetScript.set_drag_back(transform.parent.gameObject);
			AllProp.Add(t_transform);
		}
		prop_num = AllProp.Count;
	}

	/// <summary>
	/// Shows "+value" in the named text child when _v has a truthy get_name field, tinted red if
	/// IsDeify is truthy and yellow otherwise, and moves it to y_pos; otherwise it clears the text
	/// and moves it to y = -30. A null _v always takes the second branch.
	/// </summary>
	private void set_mesh_cut_bg(int num, string name, global::haxe.lang.DynamicObject _v, string get_name, float y_pos)
	{
		Transform tt_transform = AllProp[num] as Transform;
		Transform t_transform = tt_transform.FindChild("Bag_frame_right_frame_button");
		Transform Arrow_Change_t = t_transform.FindChild(name);
		TextMesh t_Text = (TextMesh)Arrow_Change_t.GetComponent(typeof(TextMesh));
		if (_v != null && RuntimeServices.ToBool(Reflect.field(_v, get_name)))
		{
			t_Text.text = "+" + Reflect.field(_v, get_name);
			Vector3 t_p = Arrow_Change_t.localPosition;
			t_p.y = y_pos;
			Arrow_Change_t.localPosition = t_p;
			if (RuntimeServices.ToBool(Reflect.field(_v, "IsDeify")))
			{
				((MeshRenderer)((Component)Arrow_Change_t).GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color("Red");
			}
			else
			{
				((MeshRenderer)((Component)Arrow_Change_t).GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color("Yellow");
			}
		}
		else
		{
			t_Text.text = string.Empty;
			Vector3 t_p = Arrow_Change_t.localPosition;
			t_p.y = -30F;
			Arrow_Change_t.localPosition = t_p;
		}
	}

	/// <summary>
	/// Fills slot num from goods object _v when flag is true, or resets it using the X/Y sprite
	/// offsets in null_v when false. Drag follows flag only while selling is off.
	/// </summary>
	public virtual void HxBagFrameAccept_ALLGoods(int num, global::haxe.lang.DynamicObject _v, global::haxe.lang.DynamicObject null_v, bool flag)
	{
		Transform tt_transform = AllProp[num] as Transform;
		Transform t_transform = tt_transform.FindChild("Bag_frame_right_frame_button2");
		Transform p_transform = tt_transform.FindChild("Bag_frame_right_frame_button");
		Common_frame_Button_Down_RT t_targetScript1 = (Common_frame_Button_Down_RT)((Component)t_transform).GetComponent("Common_frame_Button_Down_RT");
		Common_frame_Button_Move_New t_targetScript2 = (Common_frame_Button_Move_New)((Component)t_transform).GetComponent("Common_frame_Button_Move_New");
		if (!Bag_frame_Sell_Button_Down_RT.can_sell)
		{
			t_targetScript2.BtnCanDrag = flag;
		}
		The_2D_Tile_Sprite_MeshUV t_uvsprit1 = null;
		TextMesh t_TextMesh1 = null;
		global::haxe.lang.DynamicObject t_obj1 = null;
		Common_arrow_Combine t_arrow_commbine = (Common_arrow_Combine)((Component)p_transform.FindChild("Arrow")).GetComponent("Common_arrow_Combine");
		if (flag)
		{
			t_uvsprit1 = (The_2D_Tile_Sprite_MeshUV)((Component)p_transform).GetComponent("The_2D_Tile_Sprite_MeshUV");
			t_obj1 = (global::haxe.lang.DynamicObject)Reflect.field(_v, "HeadPoint");
			t_uvsprit1.SpriteX = Convert.ToSingle(Reflect.field(t_obj1, "X"));
			t_uvsprit1.SpriteY = Convert.ToSingle(Reflect.field(t_obj1, "Y"));
			t_uvsprit1.set_mesh_uv();
			t_TextMesh1 = (TextMesh)((Component)p_transform.FindChild("Num_Text")).GetComponent(typeof(TextMesh));
			if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Num"), 0))
			{
				t_TextMesh1.text = string.Empty + Reflect.field(_v, "Num");
			}
			else
			{
				t_TextMesh1.text = string.Empty;
			}
			t_obj1 = (global::haxe.lang.DynamicObject)Reflect.field(_v, "Property");
			if (Reflect.hasField(t_obj1, "Combine"))
			{
				t_arrow_commbine.set_commbine_flag(Convert.ToInt32(Reflect.field(t_obj1, "Combine")));
			}
			else
			{
				t_arrow_commbine.set_commbine_flag(0);
			}
			set_mesh_cut_bg(num, "Level_Text", t_obj1, "EquipLevel", 3.749619E-2F);
			// A zero or missing EquipLevel clears wear_f, but only a null one also disables
			// dragging.
			if (RuntimeServices.ToBool(Reflect.field(t_obj1, "EquipLevel")))
			{
				t_targetScript1.wear_f = true;
			}
			else
			{
				t_targetScript1.wear_f = false;
				if (RuntimeServices.EqualityOperator(Reflect.field(t_obj1, "EquipLevel"), null))
				{
					t_targetScript2.BtnCanDrag = false;
				}
			}
			t_uvsprit1 = (The_2D_Tile_Sprite_MeshUV)((Component)p_transform.FindChild("Name_Text")).GetComponent("The_2D_Tile_Sprite_MeshUV");
			// Name sprite: Sp takes precedence, then DrugLevel, else the cell at (477, 258); a
			// DrugLevel outside 0..10 leaves the sprite unchanged.
			if (RuntimeServices.ToBool(Reflect.field(t_obj1, "Sp")))
			{
				t_uvsprit1.SpriteX = 441;
				t_uvsprit1.SpriteY = 258;
				t_uvsprit1.set_mesh_uv();
			}
			else if (RuntimeServices.ToBool(Reflect.field(t_obj1, "DrugLevel")))
			{
				int t_yy = Convert.ToInt32(Reflect.field(t_obj1, "DrugLevel"));
				if (t_yy >= 0 && t_yy <= 10)
				{
					if (t_yy > 5)
					{
						t_uvsprit1.SpriteX = 477;
					}
					else
					{
						t_uvsprit1.SpriteX = 441;
					}
					if (t_yy < 6)
					{
						// Levels 1-5 use column 441 and levels 6-10 column 477, both with rows
						// from arry_float: level 3 gives index 2, and level 8 gives 8 % 6 = 2, so
						// both get 325.
						t_uvsprit1.SpriteY = arry_float[t_yy % 6 - 1];
					}
					else
					{
						t_uvsprit1.SpriteY = arry_float[t_yy % 6];
					}
					t_uvsprit1.set_mesh_uv();
				}
			}
			else
			{
				t_uvsprit1.SpriteX = 477;
				t_uvsprit1.SpriteY = 258;
				t_uvsprit1.set_mesh_uv();
			}
			t_obj1 = (global::haxe.lang.DynamicObject)Reflect.field(_v, "Identity");
			// Stores Id and Index on the button so that HxBagFrameAccept_select can match it via
			// get_Prop_Index.
			t_targetScript1.set_Prop_param(Convert.ToString(Reflect.field(t_obj1, "Id")), Convert.ToInt32(Reflect.field(t_obj1, "Index")));
			HxBagFrameAccept_ALLGoods_Sell(num, "button_select", Convert.ToBoolean(Reflect.field(_v, "SellStatus")), "button_select_p");
		}
		else
		{
			t_uvsprit1 = (The_2D_Tile_Sprite_MeshUV)((Component)p_transform).GetComponent("The_2D_Tile_Sprite_MeshUV");
			t_uvsprit1.SpriteX = Convert.ToSingle(Reflect.field(null_v, "X"));
			t_uvsprit1.SpriteY = Convert.ToSingle(Reflect.field(null_v, "Y"));
			t_uvsprit1.set_mesh_uv();
			t_TextMesh1 = (TextMesh)((Component)p_transform.FindChild("Num_Text")).GetComponent(typeof(TextMesh));
			t_TextMesh1.text = string.Empty;
			set_mesh_cut_bg(num, "Level_Text", null, null, 3.749619E-2F);
			t_uvsprit1 = (The_2D_Tile_Sprite_MeshUV)((Component)p_transform.FindChild("Name_Text")).GetComponent("The_2D_Tile_Sprite_MeshUV");
			t_uvsprit1.SpriteX = 477;
			t_uvsprit1.SpriteY = 258;
			t_uvsprit1.set_mesh_uv();
			t_targetScript1.set_Prop_param(string.Empty, -1);
			t_targetScript1.wear_f = false;
			t_arrow_commbine.set_commbine_flag(0);
		}
		// Each fill moves the shared highlight to the fixed spot (-10, -30, 9).
		prop_select.transform.position = new Vector3(-10, -30, 9);
	}

	/// <summary>
	/// Moves the slot's name_s child to the world y of its name_p child when flag is true, or to y
	/// = -20 when false. Only for "button_frame" does it also set dragging, off while shown and on
	/// while hidden.
	/// </summary>
	public virtual void HxBagFrameAccept_ALLGoods_Sell(int num, string name_s, bool flag, string name_p)
	{
		Transform tt_transform = AllProp[num] as Transform;
		Transform t_transform = tt_transform.FindChild("Bag_frame_right_frame_button");
		Transform p_transform = tt_transform.FindChild("Bag_frame_right_frame_button2");
		if (name_s == "button_frame")
		{
			Common_frame_Button_Move_New t_targetScript = (Common_frame_Button_Move_New)((Component)p_transform).GetComponent("Common_frame_Button_Move_New");
			if (flag)
			{
				t_targetScript.BtnCanDrag = false;
			}
			else
			{
				t_targetScript.BtnCanDrag = true;
			}
		}
		Transform Bag_frame = t_transform.FindChild(name_s);
		Transform b_s_p = t_transform.FindChild(name_p);
		if (flag)
		{
			float y = b_s_p.position.y;
			Vector3 newPos = Bag_frame.position;
			newPos.y = y;
			Bag_frame.position = newPos;
		}
		else
		{
			int yy = -20;
			Vector3 newPos = Bag_frame.position;
			newPos.y = yy;
			Bag_frame.position = newPos;
		}
	}

	public virtual void HxBagFrameAccept_ALLGoods_Sell_frame(int start_pos, string name_s, bool flag, string name_p, int start_page)
	{
		// Stops at slot 60 or once goods index i + (start_page - 2) * 20 reaches Sell_NUm_Can;
		// with start_page 3, slot 0 maps to goods 20.
		for (int i = start_pos; i < page_has_num * 3 && (i + (start_page - 2) * page_has_num) < Sell_NUm_Can; i++)
		{
			HxBagFrameAccept_ALLGoods_Sell(i, name_s, flag, name_p);
		}
	}

	/// <summary>
	/// Applies a sell toggle (Index, SellStatus, SellNum) in one loop: f1 marks the goods entry in
	/// Bag_frame_Accept.all_goods_info as updated, and f2 marks the matching slot among 20..59 as
	/// redrawn. The loop ends once both are set or after Sell_NUm_Can entries.
	/// </summary>
	public virtual void HxBagFrameAccept_select(global::haxe.lang.DynamicObject _v)
	{
		TextMesh Sell_NUm_txt = (TextMesh)GameObject.Find("Bag_frame_Sell_txt").GetComponent(typeof(TextMesh));
		bool f1 = false;
		bool f2 = false;
		for (int i = 0; i < Sell_NUm_Can; i++)
		{
			global::Array t_obj = (global::Array)Reflect.field(Bag_frame_Accept.all_goods_info, "Goods");
			global::haxe.lang.DynamicObject _List = (global::haxe.lang.DynamicObject)HxArray.getChildByIndex(t_obj, i);
			if (!f1 && RuntimeServices.EqualityOperator(Reflect.field(Reflect.field(_List, "Identity"), "Index"), Reflect.field(_v, "Index")))
			{
				Reflect.setField(_List, "SellStatus", Reflect.field(_v, "SellStatus"));
				f1 = true;
				if (f1 && f2 != false)
				{
					break;
				}
			}
			// Only the first 40 steps check slots, mapping step i to slot 20 + i.
			if (!f2 && i < page_has_num * 2)
			{
				Transform tt_transform = AllProp[page_has_num + i] as Transform;
				Transform t_transform = tt_transform.FindChild("Bag_frame_right_frame_button");
				Transform p_transform = tt_transform.FindChild("Bag_frame_right_frame_button2");
				Common_frame_Button_Down_RT t_targetScript = (Common_frame_Button_Down_RT)((Component)p_transform).GetComponent("Common_frame_Button_Down_RT");
				if (RuntimeServices.EqualityOperator(t_targetScript.get_Prop_Index(), Reflect.field(_v, "Index")))
				{
					HxBagFrameAccept_ALLGoods_Sell(page_has_num + i, "button_select", Convert.ToBoolean(Reflect.field(_v, "SellStatus")), "button_select_p");
					if (RuntimeServices.EqualityOperator(Reflect.field(_v, "SellStatus"), true))
					{
						// A selected item gets the highlight placed 0.03 left of and below the
						// slot; a deselected one moves it to (-10, -10).
						prop_select.transform.position = new Vector3(t_transform.position.x - 0.03F, t_transform.position.y - 0.03F, 9);
					}
					else
					{
						prop_select.transform.position = new Vector3(-10, -10, 9);
					}
					f2 = true;
					if (f1 && f2 != false)
					{
						break;
					}
				}
			}
		}
		if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "SellNum"), 0))
		{
			sell_button.sell_string_set("确认出售");
		}
		else
		{
			sell_button.sell_string_set("取消出售");
		}
	}

	/// <summary>
	/// Destroys every slot immediately and empties AllProp, so HxBagFrame_Create_all_Prop rebuilds
	/// from index 0.
	/// </summary>
	public virtual void Deleate_AllProp()
	{
		Transform t_transform = null;
		for (int i = 0; i < AllProp.Count; i++)
		{
			t_transform = AllProp[i] as Transform;
			UnityEngine.Object.DestroyImmediate(t_transform.gameObject);
		}
		AllProp.Clear();
	}
	
	public virtual void Main()
	{
	}
}
