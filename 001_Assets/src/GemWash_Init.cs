/*
 * Drives a gem-washing screen built from world-space sprites and text meshes found by path under
 * this object. Haxe-style notification data arrives through On_HxGemWashInit, and the event name
 * picks one of three refreshes: the lower gem grid, the selected-gem panel on the right, or the
 * charm slots and six rolled values. Parts are hidden by moving them to local y = -20 and shown by
 * moving them back to y = 0. The count of spawned grid buttons is kept in a static field, so grid
 * rebuilding depends on Deleate_AllProp or Awake resetting it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GemWash_Init  : MonoBehaviour {
	public Transform m_downGemNode  ;
	public Transform m_downGemBgParent  ;
	public Material[] fuTransform  ;
	public Transform gemStartPoint  ;
	public Transform m_gamButton  ;
	public Transform m_rightGemBgButton  ;
	public Transform GemWash_Down_Node_Gem_Select_T  ;
	public Transform GemWash_Right_Gem_Information_T  ;
	[NonSerialized]
	static private int GemNum  = 0;
	/// <summary>
	/// Spawned grid buttons as Transforms, in creation order, so a grid slot's number is also its
	/// index here.
	/// </summary>
	private ArrayList AllGem  ;
	[NonSerialized]
	static private int[] arry_float  ;
	[NonSerialized]
	static private float V_length  = 0.76814f;
	[NonSerialized]
	static private float H_length  = 0.6f;
	[NonSerialized]
	static private float page_length  = 6.9133f;
	[NonSerialized]
	static private int page_has_num  = 18;

	public virtual void Awake () {
		// Static state is reset here, so a new instance starts counting spawned buttons from zero.
		GemWash_Init.arry_float = new int[]{ 279, 302, 325, 346, 368 };
		GemWash_Init.GemNum = 0;
		this.AllGem = new ArrayList();
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxGemWashInit");
		set_object_show_hide("GemWash_Right_Node/GemWash_Right_Node_Init_Hide",false);
	}

	/// <summary>
	/// Destroys every spawned grid button and resets the counter. After this, the next
	/// create_DownGem rebuilds the grid from slot 0.
	/// </summary>
	public virtual void Deleate_AllProp () {
		Transform t = null;
		for (int i = 0; i < this.AllGem.Count; i++) {
			t = this.AllGem[i] as Transform;
			UnityEngine.Object.DestroyImmediate(t.gameObject);
		}
		this.AllGem.Clear();
		GemWash_Init.GemNum = 0;
	}

	/// <summary>
	/// Reads the event name and payload from the notification and dispatches on the name. Names not
	/// listed are ignored.
	/// </summary>
	public virtual void On_HxGemWashInit (Notification e) {
		object o = Reflect.field(e.data,"EventParam");
		if (!(o is haxe.lang.DynamicObject)) o = RuntimeServices.Coerce(o,typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject info = (haxe.lang.DynamicObject)o;
		object o_1 = Reflect.field(e.data,"EventThingsName");
		if (!(o_1 is string)) o_1 = RuntimeServices.Coerce(o_1,typeof(string));
		string name = (string)o_1;
		switch (name) {
			case "ValueInit":
			case "SelectFu":
			{
				StartCoroutine_Auto(this.FuInit(info));
				break;
			}
			case "PackInit":
			{
				this.initDownGem(info);
				break;
			}
			case "SelectGem":
			{
				this.rightTopGemInit(info);
				break;
			}
		}
	}

	/// <summary>
	/// Fills the right panel for one selected gem. If Level is absent, the level tag keeps its
	/// earlier position and sprite.
	/// </summary>
	public virtual void rightTopGemInit (haxe.lang.DynamicObject info) {
		string bgPath = "GemWash_Right_Node/GemWash_Right_Node_Init_Hide";
		string infoPath = bgPath + "/GemWash_Right_Gem_Information";
		string infoMasterPath = infoPath + "/GemWash_Right_Gem_Information_perfect";
		set_object_show_hide(bgPath,true);
		object map = Reflect.field(info,"Map");
		if (!(map is haxe.lang.DynamicObject)) map = RuntimeServices.Coerce(map,typeof(haxe.lang.DynamicObject));
		this.pic_position_set(infoPath,(haxe.lang.DynamicObject)map);
		GemWash_info_Check infoCheck = (GemWash_info_Check)GemWash_Right_Gem_Information_T.GetComponent(typeof(GemWash_info_Check));
		// The gem's Index is handed to the info component, so later actions on the panel refer to
		// this gem.
		infoCheck.index = RuntimeServices.UnboxInt32(Reflect.field(info,"Index"));
		bool isMaster = RuntimeServices.UnboxBoolean(Reflect.field(info,"IsPerfect"));
		Transform masterTrans = this.transform.Find(infoPath + "/GemWash_Right_Gem_LevleNum_Text");
		if (isMaster) {
			set_object_show_hide(infoMasterPath,true);
		} else {
			set_object_show_hide(infoMasterPath,false);
		}
		if (!(Reflect.field(info,"Level") == null)) {
			int level = RuntimeServices.UnboxInt32(Reflect.field(info,"Level"));
			// Levels 0 and 1 hide the tag. Above 1, it is raised into view and given the sprite
			// for that level.
			if (level > 1) {
				Vector3 pos = masterTrans.localPosition;
				pos.y = 0.1739845f;
				masterTrans.localPosition = pos;
				type_tag(masterTrans,RuntimeServices.UnboxInt32(Reflect.field(info,"Level")));
			} else {
				Vector3 pos = masterTrans.localPosition;
				pos.y = -20;
				masterTrans.localPosition = pos;
			}
		}
		set_gameobject_text_contents(bgPath + "/GemWash_Right_Bg3/GemWash_Right_gongji_text",Reflect.field(info,"ValueMap") + "");
		set_gameobject_text_contents(bgPath + "/GemWash_Right_Wash_RangeNum",Reflect.field(info,"Scope") + "");
		set_gameobject_text_contents(bgPath + "/GemWash_Right_GemName_Text",Reflect.field(info,"Name") + "");
		set_gameobject_text_contents(infoPath + "/GemWash_Right_Gem_Num_Text",Reflect.field(info,"Value") + "");
		set_gameobject_text_contents(bgPath + "/GemWash_Right_Cost_CoinNum",Reflect.field(info,"Copper") + "");
	}

	/// <summary>
	/// Sets a sprite frame from a level value. Levels above 5 use column 477, and lower levels use
	/// column 441. Example: t = 3 gives X 441 and arry_float[2] = 325. t = 8 gives X 477 and
	/// arry_float[8 % 6] = arry_float[2] = 325. Values outside 0–10 use the fixed frame 477/258.
	/// </summary>
	public virtual void type_tag (Transform obj, int t) {
		The_2D_Tile_Sprite_MeshUV uv = null;
		uv = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		if (t >= 0 && t <= 10) {
			if (t > 5) {
				uv.SpriteX = 477;
			} else {
				uv.SpriteX = 441;
			}
			if (t < 6) {
				uv.SpriteY = arry_float[t % 6 - 1];
			} else {
				uv.SpriteY = arry_float[t % 6];
			}
			uv.set_mesh_uv();
		} else {
			uv.SpriteX = 477;
			uv.SpriteY = 258;
			uv.set_mesh_uv();
		}
	}

	/// <summary>
	/// Coroutine that refreshes the five charm slots, the gold cost and the six rolled values. With
	/// the Animation flag set, it pauses for 0.8 s before writing the values.
	/// </summary>
	public virtual IEnumerator FuInit (haxe.lang.DynamicObject info) {
		object FuData = Reflect.field(info,"Fu");
		object o = FuData;
		if (!(o is Array)) o = RuntimeServices.Coerce(o,typeof(Array));
		int Length = HxArray.getLength((Array)o);
		int fuIndex = 2;
		// Slots are numbered 2 to 6 in the scene but read from Fu entries 0 to 4.
		while (fuIndex <= 6) {
			object o_0 = FuData;
			if (!(o_0 is Array)) o_0 = RuntimeServices.Coerce(o_0,typeof(Array));
			object fu = HxArray.getChildByIndex((Array)o_0,fuIndex - 2);
			string fuStr = "GemWash_Middle_Node/GemWash_Bg_Lock" + fuIndex + "/GemWash_Middle_tu" + fuIndex;
			string fuNumStr = "GemWash_Middle_Node/GemWash_Bg_Lock" + fuIndex + "/GemWash_Middle_tu_num" + fuIndex;
			object tuPoint = Reflect.field(fu,"Map");
			int fuNum = RuntimeServices.UnboxInt32(Reflect.field(fu,"Amount"));
			object point = tuPoint;
			if (!(point is haxe.lang.DynamicObject)) point = RuntimeServices.Coerce(point,typeof(haxe.lang.DynamicObject));
			this.pic_position_set(fuStr,(haxe.lang.DynamicObject)point);
			// A zero amount gets the second material and an empty count. Any other amount gets the
			// first material and shows the number.
			if (fuNum == 0) {
				((MeshRenderer)this.transform.Find(fuStr).GetComponent(typeof(MeshRenderer))).renderer.material = this.fuTransform[1];
				this.set_gameobject_text_contents(fuNumStr,"");
			} else {
				((MeshRenderer)this.transform.Find(fuStr).GetComponent(typeof(MeshRenderer))).renderer.material = this.fuTransform[0];
				this.set_gameobject_text_contents(fuNumStr,fuNum + "");
			}
			fuIndex++;
		}
		this.set_gameobject_text_contents("GemWash_Middle_Node/GemWash_Middle_Cost_Information_Num",Reflect.field(info,"Gold") + "");
		bool isSuccinct = RuntimeServices.UnboxBoolean(Reflect.field(info,"Animation"));
		int fuSelectNum = RuntimeServices.UnboxInt32(Reflect.field(info,"SelectFuIndex"));
		// When animating, the washing clip is shown and both values and multipliers are blanked
		// before the wait. This way old numbers never show during the clip.
		if (isSuccinct) {
			this.set_object_show_hide("GemWash_Top_Node/GemWash_Top_Node_GemWashing_Clip",true);
			this.cleanMultipNum(true);
			yield return new WaitForSeconds(0.8f);
		} else {
			this.cleanMultipNum(false);
		}
		object listNumData = Reflect.field(info,"Values");
		int i = 0;
		while (i < 6) {
			string listStr = "GemWash_Top_Node/GemWash_Bg_Num" + (i + 1) + "/GemWash_Num_Text" + (i + 1);
			object o_1 = listNumData;
			if (!(o_1 is Array)) o_1 = RuntimeServices.Coerce(o_1,typeof(Array));
			int listNum = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array)o_1,i));
			// Values below 10 are zero-padded to two digits, so 7 becomes "07".
			if (listNum < 10) {
				this.set_gameobject_text_contents(listStr,"0" + listNum);
			} else {
				this.set_gameobject_text_contents(listStr,listNum + "");
			}
			// The multiplier label shares the value label's path with the slot number doubled,
			// such as GemWash_Num_Text33 for slot 3.
			string multipleStr1 = "GemWash_Top_Node/GemWash_Bg_Num" + (i + 1) + "/GemWash_Num_Text" + (i + 1) + (i + 1);
			if (fuSelectNum == 1) {
				this.set_gameobject_text_contents(multipleStr1,"");
			} else {
				// With SelectFuIndex 3, the first three slots get "×3", but only during an
				// animated refresh. A plain refresh leaves those labels as cleanMultipNum left
				// them.
				if (i < fuSelectNum) {
					if (isSuccinct) {
						this.set_gameobject_text_contents(multipleStr1,"×" + fuSelectNum);
					}
				} else {
					this.set_gameobject_text_contents(multipleStr1,"");
				}
			}
			i++;
		}
		// Hides the clip again, including when it was never shown.
		this.set_object_show_hide("GemWash_Top_Node/GemWash_Top_Node_GemWashing_Clip",false);
	}

	/// <summary>
	/// Always clears the six multiplier labels. The value labels are cleared too when isNull is
	/// true.
	/// </summary>
	public virtual void cleanMultipNum (bool isNull) {
		for (int i = 1; i < 7; i++) {
			string fuStr = "GemWash_Top_Node/GemWash_Bg_Num" + i + "/GemWash_Num_Text" + i + i;
			set_gameobject_text_contents(fuStr,"");
			if (isNull) {
				string fuStr_0 = "GemWash_Top_Node/GemWash_Bg_Num" + i + "/GemWash_Num_Text" + i;
				set_gameobject_text_contents(fuStr_0,"");
			}
		}
	}

	/// <summary>
	/// Makes sure whole pages of 18 buttons exist for num gems. Examples: 0 gives 1 page, 19 gives
	/// 2, and 36 gives 2. Creation resumes at GemNum, so repeated calls only add the missing
	/// buttons.
	/// </summary>
	private void create_DownGem (int num) {
		int pageNum = default(int);
		if (num == 0) {
			pageNum = 1;
		} else {
			if (num % 18 != 0) {
				pageNum = num / 18 + 1;
			} else {
				pageNum = num / 18;
			}
		}
		Transform _page = this.transform.Find("GemWash_Down_Node/GemWash_cut/GemWash_cut_bg").transform;
		Page_Drag_New page = (Page_Drag_New)_page.GetComponent(typeof(Page_Drag_New));
		// The drag component is given the page count, starting at page 1, and the page width.
		page.init_page_info(pageNum,1,page_length);
		for (int i = GemNum; i < pageNum * 18; i++) {
			Vector3 target = default(Vector3);
			// Slot 28 is on page 1 (28 / 18), at in-page slot 10, column 1 and row 1. That places
			// it at start + 6.9133 + 0.76814 in x and start + 0.6 in y.
			target.x = gemStartPoint.position.x + i / page_has_num * page_length + i % page_has_num % 9 * V_length;
			target.y = gemStartPoint.position.y + i % page_has_num / 9 * H_length;
			target.z = gemStartPoint.position.z;
			Transform button = (Transform)UnityEngine.Object.Instantiate(m_gamButton,target,Quaternion.identity);
			button.parent = m_downGemBgParent;
			button.gameObject.name = "GemWash_Gem" + i;
			this.AllGem.Add(button);
			GemWash_Init.GemNum++;
		}
	}

	/// <summary>
	/// Sets up grid button num. With tag true, it shows gem data from info. With tag false, it
	/// shows the empty sprite from null_uv, hides the label and perfect mark, and sets index -1.
	/// </summary>
	private void initAllGem (int num, object info, haxe.lang.DynamicObject null_uv, bool tag) {
		Transform _obj = AllGem[num] as Transform;
		The_2D_Tile_Sprite_MeshUV uv = (The_2D_Tile_Sprite_MeshUV)_obj.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		Transform child = _obj.FindChild("GemWash_Down_Gem_bg");
		TextMesh text = (TextMesh)child.FindChild("GemWash_Gem_Button_Text").GetComponent(typeof(TextMesh));
		Transform perfect = _obj.FindChild("GemWash_Down_Gem_perfect");
		Transform level = _obj.FindChild("GemWash_Down_Gem_Level_Text");
		GemWash_Gem_Select gemSelect = (GemWash_Gem_Select)_obj.GetComponent("GemWash_Gem_Select");
		if (tag) {
			object o = Reflect.field(info,"Property");
			if (!(o is string)) o = RuntimeServices.Coerce(o,typeof(string));
			string text_0 = (string)o;
			object uvs = Reflect.field(info,"HeadPoint");
			uv.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(uvs,"X"));
			uv.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(uvs,"Y"));
			uv.set_mesh_uv();
			Vector3 childPos = child.localPosition;
			childPos.y = 0.7068428f;
			child.localPosition = childPos;
			text.text = text_0;
			// The IsPerfect field decides whether the perfect mark is raised to y = 0 or hidden.
			if (RuntimeServices.ToBool(Reflect.field(info,"IsPerfect"))) {
				Vector3 perfectPos = perfect.localPosition;
				perfectPos.y = 0;
				perfect.localPosition = perfectPos;
			} else {
				Vector3 perfectPos = perfect.localPosition;
				perfectPos.y = -20;
				perfect.localPosition = perfectPos;
			}
			if (!(Reflect.field(info,"Level") == null)) {
				int level_1 = RuntimeServices.UnboxInt32(Reflect.field(info,"Level"));
				// Same level rule as the right panel, with a different visible height.
				if (level_1 > 1) {
					Vector3 levelPos = level.localPosition;
					levelPos.y = 0.1280621f;
					level.localPosition = levelPos;
					type_tag(level,RuntimeServices.UnboxInt32(Reflect.field(info,"Level")));
				} else {
					Vector3 levelPos = level.localPosition;
					levelPos.y = -20;
					level.localPosition = levelPos;
				}
			}
			// The index passes through string form before being parsed to an int for the select
			// component.
			string pressName = Reflect.field(info,"Index") + "";
			gemSelect.setIndex(UnityScript.Lang.UnityBuiltins.parseInt(pressName));
			gemSelect.selectBar = GameObject.Find("GemWash_Down_Node_Gem_Select").transform;
		} else {
			uv.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(null_uv,"X"));
			uv.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(null_uv,"Y"));
			uv.set_mesh_uv();
			Vector3 childPos = child.localPosition;
			childPos.y = -30f;
			child.localPosition = childPos;
			Vector3 perfectPos = perfect.localPosition;
			perfectPos.y = -20;
			perfect.localPosition = perfectPos;
			gemSelect.setIndex(-1);
		}
	}

	/// <summary>
	/// Rebuilds the lower grid. The selection bar is hidden first, pages are created to fit the gem
	/// list, then every existing slot is filled. Slots beyond the gem count become empty
	/// placeholders.
	/// </summary>
	private void initDownGem (haxe.lang.DynamicObject info) {
		GameObject gemSelect = GameObject.Find("GemWash_Down_Node_Gem_Select");
		Vector3 selectPos = gemSelect.transform.localPosition;
		selectPos.y = -20;
		gemSelect.transform.localPosition = selectPos;
		object Gems = Reflect.field(info,"Gems");
		object emptyUV = Reflect.field(info,"EmptyUV");
		object o = Gems;
		if (!(o is Array)) o = RuntimeServices.Coerce(o,typeof(Array));
		int GemLength = HxArray.getLength((Array)o);
		this.create_DownGem(GemLength);
		// The loop runs to GemNum rather than the gem count, so the padding slots on the last page
		// are reset too.
		for (int i = 0; i < GemWash_Init.GemNum; i++) {
			if (i < GemLength) {
				object o_0 = Gems;
				if (!(o_0 is Array)) o_0 = RuntimeServices.Coerce(o_0,typeof(Array));
				object gem = HxArray.getChildByIndex((Array)o_0,i);
				object uvs = emptyUV;
				if (!(uvs is haxe.lang.DynamicObject)) uvs = RuntimeServices.Coerce(uvs,typeof(haxe.lang.DynamicObject));
				this.initAllGem(i,gem,(haxe.lang.DynamicObject)uvs,true);
			} else {
				object uvs = emptyUV;
				if (!(uvs is haxe.lang.DynamicObject)) uvs = RuntimeServices.Coerce(uvs,typeof(haxe.lang.DynamicObject));
				this.initAllGem(i,null,(haxe.lang.DynamicObject)uvs,false);
			}
		}
	}

	/// <summary>
	/// Points the sprite at name_s, found relative to this object, to the X/Y frame in p.
	/// </summary>
	public virtual void pic_position_set (string name_s, haxe.lang.DynamicObject p) {
		Transform t = this.transform.Find(name_s);
		The_2D_Tile_Sprite_MeshUV uv = (The_2D_Tile_Sprite_MeshUV)t.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		uv.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p,"X"));
		uv.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p,"Y"));
		uv.set_mesh_uv();
	}

	/// <summary>
	/// Writes text into the TextMesh at a path relative to this object.
	/// </summary>
	public virtual void set_gameobject_text_contents (string name_s, string text_s) {
		TextMesh txt = null;
		txt = (TextMesh)this.transform.Find(name_s).GetComponent(typeof(TextMesh));
		txt.text = text_s;
	}

	/// <summary>
	/// Visibility works by position only: y = 0 shows and y = -20 hides. Other coordinates are
	/// kept.
	/// </summary>
	public virtual void set_object_show_hide (string name_s, bool flag_s) {
		Transform t = this.transform.Find(name_s);
		if (flag_s) {
			Vector3 pos = t.transform.localPosition;
			pos.y = 0;
			t.transform.localPosition = pos;
		} else {
			Vector3 pos = t.transform.localPosition;
			pos.y = -20;
			t.transform.localPosition = pos;
		}
	}

	public virtual void Main () {
	}

}
