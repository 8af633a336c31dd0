/*
 * Builds one page of chapter entries from DynamicObject messages and routes a few other page
 * messages on as notifications. An "Init" message reads the chapter number and the unlocked and
 * locked entry lists. It sets the title, destroys the entries made by the previous Init,
 * instantiates the new ones under SmallMapBase, then sets the page buttons and broadcasts the
 * chapter number. MapInfoArr is the state shared between Init calls, so Awake must have run before
 * the first message. "CheckGateInfo" forwards its parameter on "tong_weiming_chapter_info_init",
 * and "Show" posts two notifications.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Page_On_Message_Come2 : MonoBehaviour
{
	/// <summary>
	/// Holds 14 coordinate pairs for the title sprite, read at index CurrentChapter - 1, so
	/// CurrentChapter must be 1 to 14 or the lookup throws.
	/// </summary>
	private Vector2[] ChapterTitleLocation;

	/// <summary>
	/// set_page_btn reads index 0 or 1 for the left button and index 2 or 3 for the right button.
	/// </summary>
	private Vector2[] DirBtnLocation;

	/// <summary>
	/// Read at index Item - 1 together with MapWH at the same index, so an entry's Item must be 1
	/// to 8.
	/// </summary>
	private Vector2[] MapLocation;

	/// <summary>
	/// Gives the SpriteWidth and SpriteHeight for the map image whose coordinates sit at the same
	/// index in MapLocation.
	/// </summary>
	private Vector2[] MapWH;

	/// <summary>
	/// Index 0 is used for the title background of complete entries and index 1 for every other
	/// entry.
	/// </summary>
	private Vector2[] ChapterBackLocation;

	public Transform UnlockMapObj;

	public Transform LockMapObj;

	public GameObject TitleObj;

	public GameObject titleObj_H;

	public GameObject LeftPageBtn;

	public GameObject RightPageBtn;

	public GameObject SmallMapBase;

	/// <summary>
	/// Holds every GameObject made by create_map and create_lock_map, so the next Init can destroy
	/// them. It is created in Awake and is null before that.
	/// </summary>
	private ArrayList MapInfoArr;

	/// <summary>
	/// Set only by Init, and read by the title, the page buttons and the broadcast to
	/// Tong_Weiming_Chang_Page.
	/// </summary>
	private int CurrentChapter;

	public Tong_Page_On_Message_Come2()
	{
		this.ChapterTitleLocation = new Vector2[]
		{
			new Vector2(417f, 594f),
			new Vector2(534f, 594f),
			new Vector2(652f, 594f),
			new Vector2(769f, 594f),
			new Vector2(888f, 594f),
			new Vector2(7f, 648f),
			new Vector2(123f, 648f),
			new Vector2(244f, 648f),
			new Vector2(366f, 648f),
			new Vector2(488f, 648f),
			new Vector2(619f, 970f),
			new Vector2(735f, 970f),
			new Vector2(851f, 970f),
			new Vector2(941f, 830f)
		};
		this.DirBtnLocation = new Vector2[]
		{
			new Vector2(9f, 594f),
			new Vector2(111f, 594f),
			new Vector2(211f, 594f),
			new Vector2(315f, 594f)
		};
		this.MapLocation = new Vector2[]
		{
			new Vector2(0f, 0f),
			new Vector2(303f, 0f),
			new Vector2(532f, 0f),
			new Vector2(780f, 0f),
			new Vector2(0f, 252f),
			new Vector2(201f, 252f),
			new Vector2(501f, 252f),
			new Vector2(749f, 252f)
		};
		this.MapWH = new Vector2[]
		{
			new Vector2(302f, 249f),
			new Vector2(223f, 249f),
			new Vector2(238f, 249f),
			new Vector2(238f, 249f),
			new Vector2(196f, 245f),
			new Vector2(290f, 245f),
			new Vector2(244f, 245f),
			new Vector2(270f, 245f)
		};
		this.ChapterBackLocation = new Vector2[]
		{
			new Vector2(929f, 13f),
			new Vector2(976f, 13f)
		};
	}
	public virtual void Awake()
	{
		this.MapInfoArr = new ArrayList();
	}
	/// <summary>
	/// Compares EventThingsName with Boo runtime equality against three names in turn. Any other
	/// name, or a missing field, does nothing.
	/// </summary>
	public virtual void tong_page_on_message_come2(DynamicObject _data)
	{
		object EventThingsName = Reflect.field(_data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Init"))
		{
			Tong_Page_On_Message_Come2 page = this;
			object event_param = Reflect.field(_data, "EventParam");
			if (!(event_param is DynamicObject))
			{
				// EventParam is coerced to DynamicObject only when it is not one already.
				event_param = RuntimeServices.Coerce(event_param, typeof(DynamicObject));
			}
			page.tong_weiming_page_init((DynamicObject)event_param);
			return;
		}
		if (RuntimeServices.EqualityOperator(EventThingsName, "CheckGateInfo"))
		{
			// Passes EventParam through unchanged. Tong_Weiming_Addtion_Info_Show coerces it to a
			// string, splits it and shows it.
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_weiming_chapter_info_init", Reflect.field(_data, "EventParam"));
			return;
		}
		if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			// Posts the number 2 as the data of the small-page show notification, then names the
			// tip type to show.
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 2);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip2");
		}
	}
	/// <summary>
	/// The order matters. clear_map runs before set_map so that the old entries are destroyed and
	/// not the new ones. set_lock_map runs after set_map so that both kinds end up in MapInfoArr.
	/// set_page_btn runs last, so the chapter broadcast comes after the page is built.
	/// </summary>
	private void tong_weiming_page_init(DynamicObject _data)
	{
		Tong_Page_On_Message_Come2 page = this;
		this.CurrentChapter = RuntimeServices.UnboxInt32(Reflect.field(_data, "CurrentChapter"));
		object chapter_info = Reflect.field(_data, "TotalGate");
		object lock_chapter = Reflect.field(_data, "LockGate");
		page.set_chapter();
		page.clear_map();
		page.set_map(chapter_info);
		page.set_lock_map(lock_chapter);
		page.set_page_btn();
	}
	/// <summary>
	/// For example, chapter 1 gives left index 0 and right index 3, chapter 14 gives left 1 and
	/// right 2, and chapter 7 gives left 1 and right 3.
	/// </summary>
	private void set_page_btn()
	{
		if (this.CurrentChapter == 1)
		{
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.LeftPageBtn, this.DirBtnLocation[0].x, this.DirBtnLocation[0].y);
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.RightPageBtn, this.DirBtnLocation[3].x, this.DirBtnLocation[3].y);
		}
		else
		{
			if (this.CurrentChapter == 14)
			{
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.LeftPageBtn, this.DirBtnLocation[1].x, this.DirBtnLocation[1].y);
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.RightPageBtn, this.DirBtnLocation[2].x, this.DirBtnLocation[2].y);
			}
			else
			{
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.LeftPageBtn, this.DirBtnLocation[1].x, this.DirBtnLocation[1].y);
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.RightPageBtn, this.DirBtnLocation[3].x, this.DirBtnLocation[3].y);
			}
		}
		// Tong_Weiming_Chang_Page stores this number and uses it to work out the neighbouring
		// chapter when a page button is released.
		NotificationCenter.DefaultCenter().PostNotification(this, "tong_set_weiming_now_chapter", this.CurrentChapter);
	}
	/// <summary>
	/// Chapter 14 draws its title on titleObj_H and every other chapter uses TitleObj. The object
	/// not in use is moved to y = -100. For example, chapter 5 reads index 4, which is (888, 594).
	/// </summary>
	private void set_chapter()
	{
		if (14 == this.CurrentChapter)
		{
			Vector3 title_pos = this.TitleObj.transform.localPosition;
			title_pos.y = -100f;
			this.TitleObj.transform.localPosition = title_pos;
			Vector3 title_h_pos = this.titleObj_H.transform.localPosition;
			title_h_pos.y = 0.2743327f;
			this.titleObj_H.transform.localPosition = title_h_pos;
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.titleObj_H, this.ChapterTitleLocation[this.CurrentChapter - 1].x, this.ChapterTitleLocation[this.CurrentChapter - 1].y);
			return;
		}
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.TitleObj, this.ChapterTitleLocation[this.CurrentChapter - 1].x, this.ChapterTitleLocation[this.CurrentChapter - 1].y);
		Vector3 hidden_pos = this.titleObj_H.transform.localPosition;
		hidden_pos.y = -100f;
		this.titleObj_H.transform.localPosition = hidden_pos;
		Vector3 shown_pos = this.TitleObj.transform.localPosition;
		shown_pos.y = 0.2743065f;
		this.TitleObj.transform.localPosition = shown_pos;
	}
	/// <summary>
	/// Coerces the TotalGate value to an Array and calls create_map once for each element, after
	/// coercing that element to DynamicObject. An empty array creates no entries.
	/// </summary>
	private void set_map(object chapter_info)
	{
		Tong_Page_On_Message_Come2 page = this;
		object chapter_arr = chapter_info;
		if (!(chapter_info is Array))
		{
			chapter_arr = RuntimeServices.Coerce(chapter_arr, typeof(Array));
		}
		int num = HxArray.getLength((Array)chapter_arr);
		for (int i = 0; i < num; i++)
		{
			object item_arr = chapter_info;
			if (!(chapter_info is Array))
			{
				item_arr = RuntimeServices.Coerce(item_arr, typeof(Array));
			}
			object item = HxArray.getChildByIndex((Array)item_arr, i);
			if (!(item is DynamicObject))
			{
				item = RuntimeServices.Coerce(item, typeof(DynamicObject));
			}
			DynamicObject _info = (DynamicObject)item;
			page.create_map(_info);
		}
	}
	/// <summary>
	/// Does the same as set_map for the LockGate value, but creates locked entries through
	/// create_lock_map.
	/// </summary>
	private void set_lock_map(object chapter_info)
	{
		Tong_Page_On_Message_Come2 page = this;
		object chapter_arr = chapter_info;
		if (!(chapter_info is Array))
		{
			chapter_arr = RuntimeServices.Coerce(chapter_arr, typeof(Array));
		}
		int num = HxArray.getLength((Array)chapter_arr);
		for (int i = 0; i < num; i++)
		{
			object item_arr = chapter_info;
			if (!(chapter_info is Array))
			{
				item_arr = RuntimeServices.Coerce(item_arr, typeof(Array));
			}
			object item = HxArray.getChildByIndex((Array)item_arr, i);
			if (!(item is DynamicObject))
			{
				item = RuntimeServices.Coerce(item, typeof(DynamicObject));
			}
			DynamicObject _info = (DynamicObject)item;
			page.create_lock_map(_info);
		}
	}
	/// <summary>
	/// DestroyImmediate removes each object at once, not at the end of the frame, and the list is
	/// cleared only after the loop has finished.
	/// </summary>
	private void clear_map()
	{
		int count = this.MapInfoArr.Count;
		for (int i = 0; i < count; i++)
		{
			GameObject mapInfo = this.MapInfoArr[i] as GameObject;
			UnityEngine.Object.DestroyImmediate(mapInfo);
		}
		this.MapInfoArr.Clear();
	}
	/// <summary>
	/// Instantiates UnlockMapObj and sets up both of its click components with GateId. It then
	/// picks the flag, status text, name text and background by IsComplete, and the map image by
	/// Item.
	/// </summary>
	private void create_map(DynamicObject _info)
	{
		object name_field = Reflect.field(_info, "Name");
		if (!(name_field is string))
		{
			name_field = RuntimeServices.Coerce(name_field, typeof(string));
		}
		string name = (string)name_field;
		bool is_complete = RuntimeServices.UnboxBoolean(Reflect.field(_info, "IsComplete"));
		float pos_x = RuntimeServices.UnboxSingle(Reflect.field(_info, "PosX"));
		float pos_y = RuntimeServices.UnboxSingle(Reflect.field(_info, "PosY"));
		object gate_id_field = Reflect.field(_info, "GateId");
		if (!(gate_id_field is string))
		{
			gate_id_field = RuntimeServices.Coerce(gate_id_field, typeof(string));
		}
		string chapter_id = (string)gate_id_field;
		int which_flag = RuntimeServices.UnboxInt32(Reflect.field(_info, "Activation"));
		int which_map = RuntimeServices.UnboxInt32(Reflect.field(_info, "Item"));
		Vector3 pos = new Vector3(pos_x, pos_y, 1f);
		GameObject flag_now = ((Transform)UnityEngine.Object.Instantiate(this.UnlockMapObj)).gameObject;
		// The scale is set while the copy has no parent. Assigning transform.parent keeps the
		// world transform, so the copied value acts as the world scale.
		flag_now.transform.localScale = this.SmallMapBase.transform.localScale;
		flag_now.transform.parent = this.SmallMapBase.transform;
		flag_now.transform.localPosition = pos;
		Transform flag_transform = flag_now.transform.Find("GameLevels_Flag");
		Tong_Weiming_Active active = (Tong_Weiming_Active)flag_transform.gameObject.GetComponentInChildren(typeof(Tong_Weiming_Active));
		Transform title_bg_transform = flag_now.transform.Find("GameLevels_TitleBg");
		Tong_Weiming_Clicked clicked = (Tong_Weiming_Clicked)title_bg_transform.gameObject.GetComponentInChildren(typeof(Tong_Weiming_Clicked));
		clicked.set_weiming_state(chapter_id);
		// Activation 0 sets the flag inactive and 1 sets it active. Any other value skips
		// set_weiming_state, so the flag component keeps its default fields.
		if (which_flag == 0)
		{
			active.set_weiming_state(chapter_id, false, is_complete);
		}
		else
		{
			if (which_flag == 1)
			{
				active.set_weiming_state(chapter_id, true, is_complete);
			}
		}
		ColorTextMain white_title = null;
		ColorTextMain complete_status = (ColorTextMain)flag_now.transform.Find("GameLevels_CompleteStatus").GetComponent("ColorTextMain");
		Transform title_bg = flag_now.transform.Find("GameLevels_TitleBg");
		// Complete entries write their name to the GameLevelsName_White child and use
		// ChapterBackLocation[0]. Other entries use GameLevelsName and index 1, and each case
		// writes its own status text.
		if (is_complete)
		{
			white_title = (ColorTextMain)flag_now.transform.FindChild("GameLevelsName_White").GetComponent("ColorTextMain");
			complete_status.change_text("<s:0.042><c:9caea1>已完成");
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(title_bg.gameObject, this.ChapterBackLocation[0].x, this.ChapterBackLocation[0].y);
		}
		else
		{
			white_title = (ColorTextMain)flag_now.transform.FindChild("GameLevelsName").GetComponent("ColorTextMain");
			complete_status.change_text("<s:0.042><c:ffff00>进行中");
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(title_bg.gameObject, this.ChapterBackLocation[1].x, this.ChapterBackLocation[1].y);
		}
		white_title.change_text(name);
		Transform _map_transform = flag_now.transform.Find("GameLevels_MapBg");
		The_2D_Tile_Sprite_MeshUV map_sprite = (The_2D_Tile_Sprite_MeshUV)_map_transform.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// For example, Item 3 reads index 2, which gives width 238 and height 249 with coordinates
		// (532, 0).
		map_sprite.SpriteWidth = this.MapWH[which_map - 1].x;
		map_sprite.SpriteHeight = this.MapWH[which_map - 1].y;
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(_map_transform.gameObject, this.MapLocation[which_map - 1].x, this.MapLocation[which_map - 1].y);
		this.MapInfoArr.Add(flag_now);
	}
	/// <summary>
	/// Locked entries only get a position and a map image. PosX and PosY are read here as integers,
	/// and the entry is still added to MapInfoArr for clearing.
	/// </summary>
	private void create_lock_map(DynamicObject _info)
	{
		int pos_x = RuntimeServices.UnboxInt32(Reflect.field(_info, "PosX"));
		int pos_y = RuntimeServices.UnboxInt32(Reflect.field(_info, "PosY"));
		int which_map = RuntimeServices.UnboxInt32(Reflect.field(_info, "Item"));
		GameObject flag_now = ((Transform)UnityEngine.Object.Instantiate(this.LockMapObj)).gameObject;
		Vector3 pos = new Vector3((float)pos_x, (float)pos_y, 1f);
		flag_now.transform.localScale = this.SmallMapBase.transform.localScale;
		flag_now.transform.parent = this.SmallMapBase.transform;
		flag_now.transform.localPosition = pos;
		Transform _map_transform = flag_now.transform.Find("GameLevels_MapBg");
		The_2D_Tile_Sprite_MeshUV map_sprite = (The_2D_Tile_Sprite_MeshUV)_map_transform.GetComponent("The_2D_Tile_Sprite_MeshUV");
		map_sprite.SpriteWidth = this.MapWH[which_map - 1].x;
		map_sprite.SpriteHeight = this.MapWH[which_map - 1].y;
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(_map_transform.gameObject, this.MapLocation[which_map - 1].x, this.MapLocation[which_map - 1].y);
		this.MapInfoArr.Add(flag_now);
	}
}
