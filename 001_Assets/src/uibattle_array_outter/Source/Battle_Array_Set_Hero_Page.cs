/*
 * Runs a battle-formation screen with two parts: a paged, draggable list of hero head maps and a
 * fixed set of equip slots. Awake subscribes to five notifications whose names match handler
 * methods below. Page info fills the list and the slots, equip info rebuilds the slots and
 * refreshes the list's equip marks, and user actions are sent on as "main_on_event" notifications.
 * The list reuses a pool of three page-sized groups of head maps for the previous, current and
 * next pages, refilled from the hero data whenever the page changes, with unused slots moved off
 * screen. A page-info notification must arrive before equip info, because it stores the hero array
 * and creates the pool that the equip path reads.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Marked Serializable; when Unity loads the component, the saved values of the public fields
/// replace the defaults set in the constructor.
/// </summary>
[Serializable]
public class Battle_Array_Set_Hero_Page : MonoBehaviour
{
	/// <summary>
	/// Shared singleton fetched in Awake; used only to pick the material for a hero's name colour.
	/// </summary>
	private Common_Param_function Common_param_function;
	
	/// <summary>
	/// Prefab cloned both for the list pool and for head maps placed in equip slots; it must hold
	/// the named children that set_single_hero_info looks up, plus Button_Move_New and
	/// Battle_Array_Hero_Info components.
	/// </summary>
	public GameObject BaseHeadMap;
	
	/// <summary>
	/// Heroes per page, and also the size of each of the three pooled groups, so the pool holds
	/// three times this many head maps.
	/// </summary>
	public int max_hero_num_per_page;
	
	/// <summary>
	/// Columns per row; with 15 per page and 5 per line, a page is 3 rows of 5.
	/// </summary>
	public int max_hero_num_per_line;
	
	public float HeadMapDisX;
	
	/// <summary>
	/// Row step; row numbers are added to StartPoint's y, so each later row sits this much higher
	/// in world space.
	/// </summary>
	public float HeadMapDisY;
	
	/// <summary>
	/// World-space distance between pooled groups; also passed to Page_Drag_New as the page
	/// spacing.
	/// </summary>
	public float EachPageDis;
	
	/// <summary>
	/// Origin of the grid, and the position the list container snaps back to.
	/// </summary>
	public GameObject StartPoint;
	
	public GameObject ErrorMsgTip;
	
	/// <summary>
	/// TextMesh that shows "equipped/max"; set_hero_in_equip writes it.
	/// </summary>
	public GameObject HeroCanEquipNumText;
	
	public GameObject UserYellText;
	
	/// <summary>
	/// Last yell text shown; change_yell_words compares new text against it to skip unchanged
	/// words.
	/// </summary>
	public string UserYellWords;
	
	public GameObject HeroCollectProgressObj;
	
	/// <summary>
	/// Full-length scale and sprite width captured in Awake; the progress bar is always drawn as a
	/// fraction of these.
	/// </summary>
	private Vector3 HeroCollectProgressObjOrginScale;
	
	private float HeroCollectProgressObjOrginSpriteX;
	
	public GameObject HeroCollectProgressText;
	
	/// <summary>
	/// Read from page info; it must be set before set_hero_in_equip writes the count text.
	/// </summary>
	public int MaxEquipHeroNum;
	
	public int NowEquipHeroNum;
	
	/// <summary>
	/// Sent as EventNode in every main_on_event envelope.
	/// </summary>
	private string MsgType;
	
	/// <summary>
	/// Equip slots, addressed by TableId - 1; the formation-button loop in page info reads the
	/// first nine.
	/// </summary>
	public GameObject[] EquipHeroPosition;
	
	public GameObject[] EquipHeroCenterPoint;

	
	/// <summary>
	/// Head maps shown in equip slots, in the table order of equipped entries; set_hero_in_equip
	/// grows it by cloning and shrinks it by destroying.
	/// </summary>
	private System.Collections.ArrayList EquipHeroInfo;

	
	/// <summary>
	/// Sprite tile coordinates for profession icons, indexed through get_profession_position.
	/// </summary>
	[NonSerialized]
	public static Vector2[] ProfessionXY = new Vector2[]
	                                   {
		new Vector2((float)783, (float)168), 
		new Vector2((float)783, (float)199), 
		new Vector2((float)783, (float)225), 
		new Vector2((float)783, (float)255), 
		new Vector2((float)826, (float)168), 
		new Vector2((float)826, (float)199), 
		new Vector2((float)826, (float)225), 
		new Vector2((float)826, (float)255), 
		new Vector2((float)803, (float)328)
	                                   };
	
	public Material[] TextColor;
	
	private int TotalHeroNum;
	
	/// <summary>
	/// ceil(hero count / per page), recomputed on each page-info notification.
	/// </summary>
	private int TotalPage;
	
	private int LastPage;
	
	/// <summary>
	/// Current page, counted from 1; the middle pool group shows this page's heroes.
	/// </summary>
	private int NowPage;
	
	/// <summary>
	/// Base page for data offsets: the current page starts at data index (NowPage - StartPage) *
	/// max_hero_num_per_page.
	/// </summary>
	private int StartPage;

	
	/// <summary>
	/// Pool of 3 * max_hero_num_per_page head maps. Slots 0..n-1 hold the previous page, n..2n-1
	/// the current page and 2n..3n-1 the next page.
	/// </summary>
	private System.Collections.ArrayList HeadMapObjArr;

	
	/// <summary>
	/// Hero data list taken from AllHeroInfo; kept as object and coerced to an array at each use.
	/// </summary>
	private object HeadMapArr;
	
	private int HeadMapArrLen;
	
	/// <summary>
	/// True until the first order_head_map call creates the pool.
	/// </summary>
	private bool FirstTimeInit;
	
	/// <summary>
	/// Star sprite coordinates: set_star_state gives entry 0 to the first StarLv stars and entry 1
	/// to the rest.
	/// </summary>
	[NonSerialized]
	public static Vector2[] StarXY = new Vector2[]
	                             {
		new Vector2((float)235, (float)1), 
		new Vector2((float)297, (float)1)
	                             };

	/// <summary>
	/// Defaults for layout and paging state; public fields are then overwritten by values saved on
	/// the component.
	/// </summary>
	public Battle_Array_Set_Hero_Page() : base()
	{
		this.max_hero_num_per_page = 15;
		this.max_hero_num_per_line = 5;
		this.HeadMapDisX = 0.78f;
		this.HeadMapDisY = 1.05f;
		this.EachPageDis = 4;
		this.UserYellWords = string.Empty;
		this.MsgType = "Battle_Array";
		// Fixed at nine entries, so Awake's loop requires EquipHeroPosition to have no more than
		// nine slots.
		this.EquipHeroCenterPoint = new GameObject[9];
		this.TextColor = new Material[6];
		// Paging starts on page 1, and StartPage stays 1 within this class, so the first page
		// begins at data index 0.
		this.LastPage = 1;
		this.NowPage = 1;
		this.StartPage = 1;
		this.FirstTimeInit = true;
	}

	/// <summary>
	/// Caches the progress bar's full size, fetches the shared helper, subscribes to the five
	/// notifications and creates both pools so handlers never see null lists.
	/// </summary>
	public virtual void Awake()
	{
		// This must run before set_progress_bar changes the scale; otherwise a shrunken size would
		// be captured as the full length.
		this.HeroCollectProgressObjOrginScale = this.HeroCollectProgressObj.transform.localScale;
		this.HeroCollectProgressObjOrginSpriteX = (this.HeroCollectProgressObj.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV).SpriteWidth;
		this.Common_param_function = Common_Param_function.Instance();
		NotificationCenter.DefaultCenter().AddObserver(this, "battle_array_on_receive_page_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "battle_array_on_receive_equip_hero_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "right_to_left_send_equip_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "left_to_right_replace_hero");
		NotificationCenter.DefaultCenter().AddObserver(this, "change_yell_words");
		this.HeadMapObjArr = new System.Collections.ArrayList();
		this.EquipHeroInfo = new System.Collections.ArrayList();
		int j = 0;
		for (; j < this.EquipHeroPosition.Length; j++) 
		{
			// Every slot needs a child with this name; a missing child gives null, and .gameObject
			// then throws.
			this.EquipHeroCenterPoint[j] = this.EquipHeroPosition[j].transform.FindChild("Battle_Array_Empty_Head_Bmp_CenterPoint").gameObject;
		}
	}

	/// <summary>
	/// Builds the list pool on the first page-info notification. It tells Page_Drag_New the page
	/// count, clones 3 * per-page head maps, parks the previous-page group and fills the current
	/// and next groups from data index 0. Example with 15 per page and 20 heroes: slots 15..29 get
	/// heroes 0..14 and slots 30..34 get heroes 15..19.
	/// </summary>
	private void init_create_list_array_info()
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		int num = 0;
		Page_Drag_New page_drag_New = (Page_Drag_New)this.gameObject.GetComponent("Page_Drag_New");
		// TotalPage must already be computed; battle_array_on_receive_page_info sets it before
		// calling order_head_map.
		page_drag_New.init_page_info(this.TotalPage, 1, this.EachPageDis);
		num = 0;
		while (num < this.max_hero_num_per_page * 3)
		{
			// Clones are parented under this object, so they move with the container when it is
			// dragged or snapped back.
			GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.BaseHeadMap);
			gameObject.transform.parent = this.transform;
			this.HeadMapObjArr.Add(gameObject);
			num++;
		}
		battleArraySetHeroPage.remove_unuse_headmap(0, this.max_hero_num_per_page);
		battleArraySetHeroPage.set_page_value(this.max_hero_num_per_page, this.max_hero_num_per_page * 3);
	}

	/// <summary>
	/// Redraws the groups for the current page after new data arrives, parking every slot first so
	/// slots past the end of the data stay hidden. On page 1 there is no previous page, so only the
	/// current and next groups are filled; on the last page (other than page 1) only the previous
	/// and current groups are filled.
	/// </summary>
	private void set_list_array_info()
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		battleArraySetHeroPage.remove_unuse_headmap(0, this.max_hero_num_per_page * 3);
		if (this.NowPage == this.TotalPage && this.NowPage != 1)
		{
			// Starts one page back: with 15 per page and NowPage 3, data index 15 goes to slot 0,
			// so slots 0..14 show page 2 and slots 15..29 show page 3.
			battleArraySetHeroPage.set_page_value(0, this.max_hero_num_per_page * 2, (this.NowPage - this.StartPage - 1) * this.max_hero_num_per_page);
		}
		else if (this.NowPage == 1)
		{
			battleArraySetHeroPage.set_page_value(this.max_hero_num_per_page, this.max_hero_num_per_page * 3);
		}
		else
		{
			// Middle page: all three groups are filled from the previous page's first hero onward,
			// so slots 30..44 show page NowPage + 1.
			battleArraySetHeroPage.set_page_value(0, this.max_hero_num_per_page * 3, (this.NowPage - this.StartPage - 1) * this.max_hero_num_per_page);
		}
		// Snaps the container back to StartPoint so the groups line up with it again.
		battleArraySetHeroPage.reset_list_back_pos();
	}

	/// <summary>
	/// Parks _len slots starting at start_pos at local (-1000, -1000), hiding them without
	/// destroying them; their hero data stays as it was.
	/// </summary>
	private void remove_unuse_headmap(int start_pos, int _len)
	{
		for (int i = start_pos; i < start_pos + _len; ++i)
		{
			GameObject gameObject = this.HeadMapObjArr[i] as GameObject;
			gameObject.transform.localPosition = new Vector3((float)(-1000), (float)(-1000), (float)1);
		}
	}

	/// <summary>
	/// Fills slots start_pos..end_pos-1 from the current page's first data index and stops early
	/// when the hero data runs out.
	/// </summary>
	private void set_page_value(int start_pos, int end_pos)
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		int i = (this.NowPage - this.StartPage) * this.max_hero_num_per_page;
		for (int j = start_pos; i < this.HeadMapArrLen && j < end_pos; ++i, ++j)
		{
			// i is the data index and j the pool slot; HeadMapArr is coerced to an array on each
			// pass.
			DynamicObject hero_info = (DynamicObject)HxArray.getChildByIndex((UnityScript.Lang.Array)RuntimeServices.Coerce(this.HeadMapArr, typeof(UnityScript.Lang.Array)), i);
			GameObject gameObject = this.HeadMapObjArr[j] as GameObject;
			battleArraySetHeroPage.set_hero_list_info(hero_info, gameObject, j);
		}
	}

	/// <summary>
	/// Same as the two-argument overload, but callers pass the first data index, so filling can
	/// begin at the previous or next page.
	/// </summary>
	private void set_page_value(int start_pos, int end_pos, int headmap_pos)
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		int i = headmap_pos;
		for (int j = start_pos; i < this.HeadMapArrLen && j < end_pos; ++i, ++j)
		{
			DynamicObject hero_info = (DynamicObject)HxArray.getChildByIndex((UnityScript.Lang.Array)RuntimeServices.Coerce(this.HeadMapArr, typeof(UnityScript.Lang.Array)), i);
			GameObject gameObject = this.HeadMapObjArr[j] as GameObject;
			battleArraySetHeroPage.set_hero_list_info(hero_info, gameObject, j);
		}
	}

	/// <summary>
	/// Places one pooled head map from its slot index. index / per-page picks the group, which
	/// shifts x by EachPageDis, and index % per-page gives the column and row. Example with the
	/// defaults: index 22 is group 1, cell 7, column 2, row 1, so x = start + 4 + 2 * 0.78 = start
	/// + 5.56 and y = start + 1.05.
	/// </summary>
	private void set_hero_list_info(DynamicObject hero_info, GameObject _p, int _index)
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		Vector3 vector2 = new Vector3(this.StartPoint.gameObject.transform.position.x, this.StartPoint.gameObject.transform.position.y, this.StartPoint.gameObject.transform.position.z);
		int num = _index / this.max_hero_num_per_page;
		int num2 = _index % this.max_hero_num_per_page;
		vector2.x = this.StartPoint.transform.position.x + (float)num * this.EachPageDis + (float)(num2 % this.max_hero_num_per_line) * this.HeadMapDisX;
		vector2.y = this.StartPoint.transform.position.y + (float)(num2 / this.max_hero_num_per_line) * this.HeadMapDisY;
		_p.transform.parent = this.gameObject.transform;
		Button_Move_New button_Move_New = (Button_Move_New)_p.GetComponentInChildren(typeof(Button_Move_New));
		button_Move_New.set_drag_back(this.gameObject);
		// Background dragging is allowed only when there is more than one page.
		if (this.TotalPage > 1)
		{
			button_Move_New.set_back_can_drag(true);
		}
		else
		{
			button_Move_New.set_back_can_drag(false);
		}
		// set_state is true, so the equip marks follow the hero's IsEquip field.
		battleArraySetHeroPage.set_single_hero_info(_p, vector2, hero_info, true);
	}

	private void reset_list_back_pos()
	{
		// UnityTween must be on the same GameObject; the tween keyed by this object's name is
		// stopped before the snap, so the snap is the last position written here.
		UnityTween unityTween = (UnityTween)this.gameObject.GetComponent("UnityTween");
		unityTween.StopTweenById(this.transform.name);
		this.transform.position = this.StartPoint.transform.position;
	}

	/// <summary>
	/// Runs after the page number changed: snaps back, then parks and refills each group around the
	/// new NowPage. The next group stays empty on the last page and the previous group stays empty
	/// on page 1.
	/// </summary>
	private void set_list_back_pos_after_drag()
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		battleArraySetHeroPage.reset_list_back_pos();
		battleArraySetHeroPage.remove_unuse_headmap(this.max_hero_num_per_page, this.max_hero_num_per_page);
		battleArraySetHeroPage.set_page_value(this.max_hero_num_per_page, this.max_hero_num_per_page * 2);
		battleArraySetHeroPage.remove_unuse_headmap(this.max_hero_num_per_page * 2, this.max_hero_num_per_page);
		if (this.NowPage != this.TotalPage)
		{
			battleArraySetHeroPage.set_page_value(this.max_hero_num_per_page * 2, this.max_hero_num_per_page * 3, (this.NowPage - this.StartPage + 1) * this.max_hero_num_per_page);
		}
		battleArraySetHeroPage.remove_unuse_headmap(0, this.max_hero_num_per_page);
		if (this.NowPage != 1)
		{
			battleArraySetHeroPage.set_page_value(0, this.max_hero_num_per_page, (this.NowPage - this.StartPage - 1) * this.max_hero_num_per_page);
		}
	}

	/// <summary>
	/// Rebuilds the equip slots from the new table, then recomputes IsEquip for every hero and the
	/// list markers; this needs HeadMapArr and the pool from an earlier page-info notification.
	/// </summary>
	public virtual void battle_array_on_receive_equip_hero_info(Notification e)
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		this.set_hero_in_equip(e.data);
		battleArraySetHeroPage.refresh_equip_state(e.data);
	}

	public virtual void battle_array_on_receive_page_info(Notification e)
	{
		DynamicObject obj = (DynamicObject)e.data;
		// AllHeroInfo replaces the previous hero list entirely; its length is cached at once
		// because the paging code reads HeadMapArrLen, not the array.
		object obj2 = Reflect.field(obj, "AllHeroInfo");
		this.HeadMapArr = obj2;
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		object me = this.HeadMapArr;
		battleArraySetHeroPage.HeadMapArrLen = HxArray.getLength((UnityScript.Lang.Array)RuntimeServices.Coerce(me, typeof(UnityScript.Lang.Array)));
		object flag = Reflect.field(obj, "artOfWarOpen");
		GuiButton guiButton = null;
		Transform transform = null;
		// Fixed count of nine: EquipHeroPosition needs at least nine entries, each with a
		// MatrixMethod_btn child.
		for (int i = 0; i < 9; i++)
		{
			transform = this.EquipHeroPosition[i].transform.Find("MatrixMethod_btn");
			guiButton = (GuiButton)transform.GetComponent("GuiButton");
			// When artOfWarOpen is truthy, each button gets click layer 1 and local z 3; otherwise
			// it gets layer 0 and z -1.
			if (RuntimeServices.ToBool(flag))
			{
				guiButton.MyClickLayer = 1;
				int num = 3;
				Vector3 localPosition = transform.localPosition;
				Vector3 vector2 = transform.localPosition = new Vector3(localPosition.x, localPosition.y, (float)num);
			}
			else
			{
				guiButton.MyClickLayer = 0;
				int num2 = -1;
				Vector3 localPosition2 = transform.localPosition;
				Vector3 vector2 = transform.localPosition = new Vector3(localPosition2.x, localPosition2.y, (float)num2);
			}
		}
		object heroTableInfo = Reflect.field(obj, "HeroTableInfo");
		int num3 = RuntimeServices.UnboxInt32(Reflect.field(obj, "HeroTotalNum"));
		// Set before set_hero_in_equip, which writes it into the count text.
		this.MaxEquipHeroNum = RuntimeServices.UnboxInt32(Reflect.field(obj, "MaxEquipHeroNum"));
		object oUserYellWords = Reflect.field(obj, "UserYellWords");
		string text = (string)oUserYellWords;
		// Ceiling of count / per page: 31 heroes at 15 per page gives 2.07, so 3 pages, and zero
		// heroes gives 0 pages. This must come before order_head_map, which reads TotalPage.
		this.TotalPage = (int)Mathf.Ceil(UnityBuiltins.parseFloat(this.HeadMapArrLen.ToString()) / UnityBuiltins.parseFloat(this.max_hero_num_per_page.ToString()));
		this.order_head_map();
		// The bar length is owned heroes over HeroTotalNum, while the text below it shows only the
		// owned count.
		Battle_Array_Set_Hero_Page.set_progress_bar(this.HeroCollectProgressObj, this.HeadMapArrLen, num3, ((this.HeroCollectProgressObjOrginScale.x)), ((this.HeroCollectProgressObjOrginSpriteX)));
		TextMesh textMesh = (TextMesh)this.HeroCollectProgressText.GetComponent("TextMesh");
		textMesh.text = this.HeadMapArrLen.ToString();
		this.set_hero_in_equip(heroTableInfo);
		this.set_user_yell_text(text);
	}

	/// <summary>
	/// Resizes a bar to cur/total of its full size by setting both the tiled sprite width and the x
	/// scale. Example: 12 of 48 gives 0.25, so a full sprite width of 200 becomes 50.
	/// </summary>
	public static void set_progress_bar(GameObject ChangObj, int cur_num, int total_num, float orgin_size_x, float orgin_sprite_x)
	{
		float num = float.Parse(cur_num.ToString()) / float.Parse(total_num.ToString());
		// The test is negated so that both a ratio above 1 and NaN from 0 / 0 become 1; a nonzero
		// count over 0 gives infinity, which is also clamped. Negative ratios are not clamped.
		if (!(num <= 1f))
		{
			num = 1f;
		}
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)ChangObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteWidth = orgin_sprite_x * num;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		Vector3 localScale = ChangObj.transform.localScale;
		localScale.x = orgin_size_x * num;
		ChangObj.transform.localScale = localScale;
	}

	/// <summary>
	/// Float version, with the same clamp and resize rules as the int version.
	/// </summary>
	public static void set_progress_bar(GameObject ChangObj, float cur_num, float total_num, float orgin_size_x, float orgin_sprite_x)
	{
		float num = float.Parse(cur_num.ToString()) / float.Parse(total_num.ToString());
		if (!(num <= 1f))
		{
			num = 1f;
		}
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)ChangObj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteWidth = orgin_sprite_x * num;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		Vector3 localScale = ChangObj.transform.localScale;
		localScale.x = orgin_size_x * num;
		ChangObj.transform.localScale = localScale;
	}

	/// <summary>
	/// Rebuilds the equip slots from the table list. Each entry's TableId, counted from 1, picks a
	/// slot, and the slot's lock sprite shows when IsUnlock is false. Equipped entries reuse pooled
	/// head maps in order and clone BaseHeadMap when the pool runs short. Afterwards extra pooled
	/// head maps are destroyed, so the pool size ends equal to the equipped count.
	/// </summary>
	public virtual void set_hero_in_equip(object right_table_info)
	{
		// num counts equipped entries and num2 indexes the pool; both rise together, so they stay
		// equal.
		int num = 0;
		int num2 = 0;
		int num3 = HxArray.getLength((UnityScript.Lang.Array)RuntimeServices.Coerce(right_table_info, typeof(UnityScript.Lang.Array)));
		int num4 = 0;
		for (; num4 < num3; num4++)
		{
			DynamicObject dynamicObject = (DynamicObject)HxArray.getChildByIndex((UnityScript.Lang.Array)RuntimeServices.Coerce(right_table_info, typeof(UnityScript.Lang.Array)), num4);
			int num5 = RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "TableId"));
			// TableId 1 maps to EquipHeroPosition[0]; a TableId of 0, or one above the slot count,
			// throws here.
			Battle_Array_Right_Box_Equip_Hero_Info battle_Array_Right_Box_Equip_Hero_Info = (Battle_Array_Right_Box_Equip_Hero_Info)this.EquipHeroPosition[num5 - 1].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			bool flag = RuntimeServices.UnboxBoolean(Reflect.field(dynamicObject, "IsUnlock"));
			GameObject gameObject = this.EquipHeroPosition[num5 - 1].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
			if (flag)
			{
				gameObject.renderer.enabled = false;
			}
			else
			{
				gameObject.renderer.enabled = true;
			}
			if (!RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "EquipHeroInfo"), null))
			{
				num++;
				// Reuses the next pooled head map and reparents it to this slot.
				if (num2 < this.EquipHeroInfo.Count)
				{
					GameObject item = this.EquipHeroInfo[num2] as GameObject;
					Battle_Array_Hero_Info battle_Array_Hero_Info = (Battle_Array_Hero_Info)item.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
					Battle_Array_Hero_Info battle_Array_Hero_Info2 = battle_Array_Hero_Info;
					object oHeroId = Reflect.field(Reflect.field(dynamicObject, "EquipHeroInfo"), "HeroId");
					battle_Array_Hero_Info2.HeroId = (string)oHeroId;
					Vector3 position = this.EquipHeroPosition[num5 - 1].transform.position;
					// Placed 10 units further along z than the slot; local x and y are then
					// zeroed, so the head map sits centred on the slot and keeps that depth
					// offset.
					Vector3 position2 = new Vector3(position.x, position.y, position.z + 10f);
					item.transform.parent = this.EquipHeroPosition[num5 - 1].transform;
					Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
					GameObject HeroHeadMap = item;
					Vector3 position3 = position2;
					object hero_info = Reflect.field(dynamicObject, "EquipHeroInfo");
					// set_state is false, so head maps in equip slots never have their equip marks
					// changed by this call.
					battleArraySetHeroPage.set_single_hero_info(HeroHeadMap, position3, (DynamicObject)hero_info, false);
					float x = 0;
					Vector3 localPosition = item.transform.localPosition;
					Vector3 vector4 = item.transform.localPosition = new Vector3(x, localPosition.y, localPosition.z);
					float y = 0;
					Vector3 localPosition2 = item.transform.localPosition;
					Vector3 vector6 = item.transform.localPosition = new Vector3(localPosition2.x, y, localPosition2.z);
					battle_Array_Right_Box_Equip_Hero_Info.HeroInfo = item;
					battle_Array_Right_Box_Equip_Hero_Info.Is_Equiped_Hero = true;
					num2++;
				}
				else
				{
					Vector3 position4 = this.EquipHeroPosition[num5 - 1].transform.position;
					Vector3 vector8 = new Vector3(position4.x, position4.y, position4.z + 10f);
					GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(this.BaseHeadMap, vector8, Quaternion.identity);
					Button_Move_New button_Move_New = (Button_Move_New)gameObject2.GetComponentInChildren(typeof(Button_Move_New));
					// New slot head maps have JudgeBackDrag turned off before use.
					button_Move_New.JudgeBackDrag = false;
					gameObject2.transform.parent = this.EquipHeroPosition[num5 - 1].transform;
					Battle_Array_Hero_Info battle_Array_Hero_Info3 = (Battle_Array_Hero_Info)gameObject2.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
					Battle_Array_Hero_Info battle_Array_Hero_Info4 = battle_Array_Hero_Info3;
					object oHeroId2 = Reflect.field(Reflect.field(dynamicObject, "EquipHeroInfo"), "HeroId");
					battle_Array_Hero_Info4.HeroId = (string)oHeroId2;
					Battle_Array_Set_Hero_Page battleArraySetHeroPage2 = this;
					GameObject HeroHeadMap2 = gameObject2;
					Vector3 position5 = vector8;
					object hero_info2 = Reflect.field(dynamicObject, "EquipHeroInfo");
					battleArraySetHeroPage2.set_single_hero_info(HeroHeadMap2, position5, (DynamicObject)hero_info2, false);
					float x2 = 0;
					Vector3 localPosition3 = gameObject2.transform.localPosition;
					Vector3 vector9 = gameObject2.transform.localPosition = new Vector3(x2, localPosition3.y, localPosition3.z);
					float y2 = 0;
					Vector3 localPosition4 = gameObject2.transform.localPosition;
					Vector3 vector11 = gameObject2.transform.localPosition = new Vector3(localPosition4.x, y2, localPosition4.z);
					this.EquipHeroInfo.Add(gameObject2);
					battle_Array_Right_Box_Equip_Hero_Info.HeroInfo = gameObject2;
					battle_Array_Right_Box_Equip_Hero_Info.Is_Equiped_Hero = true;
					num2++;
				}
			}
			else
			{
				// Empty slot: only the slot's reference is cleared; the pooled head map that sat
				// here is reused or destroyed by the later steps.
				battle_Array_Right_Box_Equip_Hero_Info.Is_Equiped_Hero = false;
				battle_Array_Right_Box_Equip_Hero_Info.HeroInfo = null;
			}
		}
		// Example: 5 pooled before and 3 equipped now, so entries 3 and 4 are moved away, detached
		// and destroyed, and RemoveRange(3, 2) drops them from the list.
		if (num < this.EquipHeroInfo.Count)
		{
			int count = this.EquipHeroInfo.Count;
			num4 = num;
			for (; num4 < count; num4++)
			{
				GameObject obj = this.EquipHeroInfo[num4] as GameObject;
				obj.transform.position = new Vector3((float)(-1000), (float)(-1000), (float)(-1000));
				obj.transform.parent = null;
				UnityEngine.Object.Destroy(obj);
			}
			this.EquipHeroInfo.RemoveRange(num, count - num);
		}
		this.NowEquipHeroNum = num;
		// The text reads equipped/max, for example "3/5".
		string obj2 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(num.ToString(), "/"), this.MaxEquipHeroNum.ToString());
		TextMesh textMesh = (TextMesh)this.HeroCanEquipNumText.GetComponent("TextMesh");
		textMesh.text = obj2;
	}

	/// <summary>
	/// Stores the words for change_yell_words' comparison and shows them.
	/// </summary>
	public virtual void set_user_yell_text(string words)
	{
		this.UserYellWords = words;
		TextMesh textMesh = (TextMesh)this.UserYellText.GetComponent("TextMesh");
		textMesh.text = words;
	}

	/// <summary>
	/// The first call creates and fills the pool and runs the first-time page setup; later calls
	/// only refill the existing pool.
	/// </summary>
	public virtual void order_head_map()
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		if (this.FirstTimeInit)
		{
			battleArraySetHeroPage.init_create_list_array_info();
			// Called while FirstTimeInit is still true, so on_drag_over_page_change takes its
			// first-time branch and enables the middle group's buttons; clearing the flag first
			// would make it only reset the position.
			this.on_drag_over_page_change("1");
			this.FirstTimeInit = false;
		}
		else
		{
			battleArraySetHeroPage.set_list_array_info();
		}
	}

	/// <summary>
	/// Fills one head map from a hero record. It moves the head map to _position in world space,
	/// then sets the strengthen text, HeroId, head sprite tile, stars, profession icon, and name
	/// colour and text. Every named child must exist, or the lookups throw.
	/// </summary>
	private void set_single_hero_info(GameObject HeroHeadMap, Vector3 _position, DynamicObject _hero_info, bool set_state)
	{
		HeroHeadMap.transform.position = _position;
		GameObject gameObject = HeroHeadMap.transform.Find("Battle_Array_Head_Bmp").gameObject;
		GameObject gameObject2 = HeroHeadMap.transform.Find("Battle_Array_Hero_Level1").gameObject;
		GameObject gameObject3 = HeroHeadMap.transform.Find("Battle_Array_Hero_Level2").gameObject;
		GameObject gameObject4 = HeroHeadMap.transform.Find("Battle_Array_Hero_Level3").gameObject;
		GameObject gameObject5 = HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text").gameObject;
		GameObject gameObject6 = HeroHeadMap.transform.Find("Battle_Array_Hero_Profession").gameObject;
		GameObject gameObject7 = HeroHeadMap.transform.Find("Battle_Array_Hero_Equip_State").gameObject;
		GameObject gameObject8 = HeroHeadMap.transform.Find("Battle_Array_Head_Shield").gameObject;
		GameObject gameObject9 = HeroHeadMap.transform.Find("Battle_Array_Hero_Strengthen_Text").gameObject;
		TextMesh textMesh = (TextMesh)gameObject9.GetComponentInChildren(typeof(TextMesh));
		if (!RuntimeServices.EqualityOperator(Reflect.field(_hero_info, "StrengthenLevel"), null))
		{
			// Std.int truncates, so 2.9 shows "+2", and zero or below clears the text. When
			// StrengthenLevel is absent, the text keeps whatever it held before.
			int num = Std.@int(RuntimeServices.UnboxDouble(Reflect.field(_hero_info, "StrengthenLevel")));
			if (num > 0)
			{
				textMesh.text = RuntimeServices.op_Addition("+", num);
			}
			else
			{
				textMesh.text = string.Empty;
			}
		}
		Battle_Array_Hero_Info battle_Array_Hero_Info = (Battle_Array_Hero_Info)HeroHeadMap.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
		Battle_Array_Hero_Info battle_Array_Hero_Info2 = battle_Array_Hero_Info;
		object oHeroId = Reflect.field(_hero_info, "HeroId");
		battle_Array_Hero_Info2.HeroId = (string)oHeroId;
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(_hero_info, "HeadMap"), "X"));
		the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(_hero_info, "HeadMap"), "Y"));
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		Battle_Array_Set_Hero_Page.set_star_state(gameObject2, gameObject3, gameObject4, RuntimeServices.UnboxInt32(Reflect.field(_hero_info, "HeroStarLevel")));
		// Career picks a ProfessionXY entry through get_profession_position.
		Vector2 profession_position = Battle_Array_Set_Hero_Page.get_profession_position(RuntimeServices.UnboxInt32(Reflect.field(_hero_info, "Career")));
		the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)gameObject6.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = profession_position.x;
		the_2D_Tile_Sprite_MeshUV.SpriteY = profession_position.y;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		GameObject gameObject10 = HeroHeadMap.transform.Find("Battle_Array_Hero_Name_Text").gameObject;
		TextMesh textMesh2 = (TextMesh)gameObject10.GetComponentInChildren(typeof(TextMesh));
		object oColor = Reflect.field(_hero_info, "Color");
		string color = (string)oColor;
		// The material comes from the shared Common_param_function, keyed by the Color string.
		gameObject10.renderer.material = this.Common_param_function.get_text_color(color);
		TextMesh textMesh3 = textMesh2;
		object oHeroName = Reflect.field(_hero_info, "HeroName");
		textMesh3.text = (string)oHeroName;
		// Only list head maps pass true; the equip state and shield renderers are shown or hidden
		// together, following IsEquip.
		if (set_state)
		{
			if (RuntimeServices.ToBool(Reflect.field(_hero_info, "IsEquip")))
			{
				gameObject7.renderer.enabled = true;
				gameObject8.renderer.enabled = true;
			}
			else
			{
				gameObject7.renderer.enabled = false;
				gameObject8.renderer.enabled = false;
			}
		}
	}

	/// <summary>
	/// Updates equip marks on every pooled list head map, including parked ones. Data flags are
	/// updated first; then each head map's two markers are hidden, and shown again only if its
	/// HeroId matches any equipped hero. The cost is pool size times table length.
	/// </summary>
	private void refresh_equip_state(object equip_hero_info)
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		battleArraySetHeroPage.refresh_hero_list_data(equip_hero_info);
		for (int i = 0; i < this.HeadMapObjArr.Count; i++)
		{
			GameObject gameObject = this.HeadMapObjArr[i] as GameObject;
			Battle_Array_Hero_Info battle_Array_Hero_Info = (Battle_Array_Hero_Info)gameObject.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
			GameObject gameObject2 = gameObject.transform.Find("Battle_Array_Hero_Equip_State").gameObject;
			GameObject gameObject3 = gameObject.transform.Find("Battle_Array_Head_Shield").gameObject;
			gameObject3.renderer.enabled = false;
			gameObject2.renderer.enabled = false;
		    int num = HxArray.getLength((UnityScript.Lang.Array)RuntimeServices.Coerce(equip_hero_info, typeof(UnityScript.Lang.Array)));
		    for (int j = 0; j < num; j++)
			{
				DynamicObject dynamicObject = (DynamicObject)HxArray.getChildByIndex((UnityScript.Lang.Array)RuntimeServices.Coerce(equip_hero_info, typeof(UnityScript.Lang.Array)), j);
				DynamicObject dynamicObject2 = (DynamicObject)Reflect.field(dynamicObject, "EquipHeroInfo");
				if (!RuntimeServices.EqualityOperator(dynamicObject2, null))
				{
					if (RuntimeServices.EqualityOperator(battle_Array_Hero_Info.HeroId, Reflect.field(dynamicObject2, "HeroId")))
					{
						gameObject2.renderer.enabled = true;
						gameObject3.renderer.enabled = true;
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Resets IsEquip on every hero record and sets it true when an equipped entry has the same
	/// HeroId, so later page redraws show matching marks.
	/// </summary>
	private void refresh_hero_list_data(object equip_hero_info)
	{
		int num = HxArray.getLength((UnityScript.Lang.Array)RuntimeServices.Coerce(equip_hero_info, typeof(UnityScript.Lang.Array)));
		int num2 = HxArray.getLength((UnityScript.Lang.Array)RuntimeServices.Coerce(this.HeadMapArr, typeof(UnityScript.Lang.Array)));
		for (int i = 0; i < num2; i++)
		{
			DynamicObject dynamicObject = (DynamicObject)HxArray.getChildByIndex((UnityScript.Lang.Array)RuntimeServices.Coerce(this.HeadMapArr, typeof(UnityScript.Lang.Array)), i);
			Reflect.setField(dynamicObject, "IsEquip", false);
		    for (int j = 0; j < num; j++)
			{
				DynamicObject dynamicObject2 = (DynamicObject)HxArray.getChildByIndex((UnityScript.Lang.Array)RuntimeServices.Coerce(equip_hero_info, typeof(UnityScript.Lang.Array)), j);
				DynamicObject dynamicObject3 = (DynamicObject)Reflect.field(dynamicObject2, "EquipHeroInfo");
				if (RuntimeServices.EqualityOperator(dynamicObject3, null))
				{
					continue;
				}
				if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject3, "HeroId"), Reflect.field(dynamicObject, "HeroId")))
				{
					Reflect.setField(dynamicObject, "IsEquip", true);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Handles a page number given as a string; int.Parse throws on non-numeric text. A new page
	/// updates LastPage and NowPage, refills the groups and enables buttons only in the middle
	/// group. The same page during first-time setup enables the middle group only if NowPage is 1.
	/// The same page after setup only snaps the list back.
	/// </summary>
	public virtual void on_drag_over_page_change(string page_num_str)
	{
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		int num = int.Parse(page_num_str);
		int count = this.HeadMapObjArr.Count;
		int num2 = 0;
		if (this.NowPage != num)
		{
			this.LastPage = this.NowPage;
			this.NowPage = num;
			battleArraySetHeroPage.set_list_back_pos_after_drag();
			num2 = 0;
			while (num2 < count)
			{
				Button_Move_New button_Move_New = (Button_Move_New)(this.HeadMapObjArr[num2] as GameObject).gameObject.GetComponentInChildren(typeof(Button_Move_New));
				// The middle group runs from max_hero_num_per_page to twice that minus one, for
				// example slots 15..29.
				if (num2 >= this.max_hero_num_per_page && num2 < this.max_hero_num_per_page * 2)
				{
					button_Move_New.BtnEnable = true;
				}
				else
				{
					button_Move_New.BtnEnable = false;
				}
				num2++;
			}
		}
		else if (this.FirstTimeInit)
		{
			// Same page during first setup; buttons change only when NowPage is 1 and are
			// otherwise left as they were.
			num2 = 0;
			while (num2 < count)
			{
				Button_Move_New button_Move_New2 = (Button_Move_New)(this.HeadMapObjArr[num2] as GameObject).gameObject.GetComponentInChildren(typeof(Button_Move_New));
				if (this.NowPage == 1)
				{
					if (num2 >= this.max_hero_num_per_page && num2 < this.max_hero_num_per_page * 2)
					{
						button_Move_New2.BtnEnable = true;
					}
					else
					{
						button_Move_New2.BtnEnable = false;
					}
				}
				num2++;
			}
		}
		else
		{
			// A drag that ended on the same page returns the list to StartPoint without refilling
			// it.
			battleArraySetHeroPage.reset_list_back_pos();
		}
	}

	/// <summary>
	/// Unpacks HeroId and Pos from the notification data and forwards them as an equip request.
	/// </summary>
	public virtual void left_to_right_replace_hero(Notification e)
	{
		object obj = e.data;
		DynamicObject dynamicObject = (DynamicObject)obj;
		Battle_Array_Set_Hero_Page battleArraySetHeroPage = this;
		object oHeroId = Reflect.field(dynamicObject, "HeroId");
		string heroToEquipId = (string)oHeroId;
		battleArraySetHeroPage.left_to_right_send_equip_info(heroToEquipId, RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "Pos")));
	}

	/// <summary>
	/// Wraps the hero id and slot in an event envelope (EventType click, EventNode from MsgType,
	/// EventThingsName LeftToRight) and posts it as main_on_event. The other senders below use the
	/// same envelope with a different name and parameters. Local views are not changed here.
	/// </summary>
	public virtual void left_to_right_send_equip_info(string HeroToEquipId, int EquipPos)
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "HeroToEquipId", HeroToEquipId);
		Reflect.setField(dynamicObject, "EquipPos", EquipPos);
		DynamicObject dynamicObject2 = new DynamicObject();
		Reflect.setField(dynamicObject2, "EventType", "click");
		Reflect.setField(dynamicObject2, "EventNode", this.MsgType);
		Reflect.setField(dynamicObject2, "EventFrom", "UIBattle_Array");
		Reflect.setField(dynamicObject2, "EventThingsName", "LeftToRight");
		Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject2);
	}

	/// <summary>
	/// Not subscribed in Awake, so it runs only when called directly; the two ids are stored under
	/// EquipPos1 and EquipPos2 in call order.
	/// </summary>
	public virtual void right_to_right_send_equip_info(string HeroId1, string HeroId2)
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EquipPos1", HeroId1);
		Reflect.setField(dynamicObject, "EquipPos2", HeroId2);
		DynamicObject dynamicObject2 = new DynamicObject();
		Reflect.setField(dynamicObject2, "EventType", "click");
		Reflect.setField(dynamicObject2, "EventNode", this.MsgType);
		Reflect.setField(dynamicObject2, "EventFrom", "UIBattle_Array");
		Reflect.setField(dynamicObject2, "EventThingsName", "RightToRight");
		Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject2);
	}

	/// <summary>
	/// The notification data must be a string hero id, or the cast throws; it is posted as
	/// DeleteHeroId in a RightToLeft request.
	/// </summary>
	public virtual void right_to_left_send_equip_info(Notification e)
	{
		object obj = e.data;
		object oHeroId = (string)obj;
		string deleteHeroId = (string)oHeroId;
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "DeleteHeroId", deleteHeroId);
		DynamicObject dynamicObject2 = new DynamicObject();
		Reflect.setField(dynamicObject2, "EventType", "click");
		Reflect.setField(dynamicObject2, "EventNode", this.MsgType);
		Reflect.setField(dynamicObject2, "EventFrom", "UIBattle_Array");
		Reflect.setField(dynamicObject2, "EventThingsName", "RightToLeft");
		Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
		DynamicObject info = dynamicObject2;
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", info);
	}

	/// <summary>
	/// Posts only when the words differ from the stored ones, so submitting the same text again
	/// sends nothing.
	/// </summary>
	public virtual void change_yell_words(Notification e)
	{
		object obj = e.data;
		object oWords = (string)obj;
		string words = (string)oWords;
		if (this.UserYellWords != words)
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "YellWord", words);
			DynamicObject dynamicObject2 = new DynamicObject();
			Reflect.setField(dynamicObject2, "EventType", "click");
			Reflect.setField(dynamicObject2, "EventNode", this.MsgType);
			Reflect.setField(dynamicObject2, "EventFrom", "UIBattle_Array");
			Reflect.setField(dynamicObject2, "EventThingsName", "Change_Yell_Words");
			Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject2);
			// The local field and text update right after posting, without waiting for another
			// page-info notification.
			this.set_user_yell_text(words);
		}
	}

	/// <summary>
	/// Passes the record on unchanged as battle_array_hero_unequip_page_show.
	/// </summary>
	public virtual void right_to_left_show_ask_page(DynamicObject _info)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_hero_unequip_page_show", _info);
	}

	/// <summary>
	/// Maps a Career value to a ProfessionXY entry: 3 to 0, 7 to 1, 2 to 2, 5 to 3, 4 to 4, 6 to 5,
	/// 1 to 6, 8 through 13 to 7, and 14 to 8. Any other value, such as 0, a negative or 15, falls
	/// back to entry 0, the same as 3.
	/// </summary>
	public static Vector2 get_profession_position(int _pro)
	{
		Vector2 result;
		if (_pro != 3)
		{
			if (_pro != 7)
			{
				if (_pro != 2)
				{
					if (_pro != 5)
					{
						if (_pro != 4)
						{
							if (_pro != 6)
							{
								if (_pro != 1)
								{
									if (_pro >= 8 && _pro < 14)
									{
										result = Battle_Array_Set_Hero_Page.ProfessionXY[7];
									}
									else if (_pro != 14)
									{
										result = Battle_Array_Set_Hero_Page.ProfessionXY[0];
									}
									else
									{
										result = Battle_Array_Set_Hero_Page.ProfessionXY[8];
									}
								}
								else
								{
									result = Battle_Array_Set_Hero_Page.ProfessionXY[6];
								}
							}
							else
							{
								result = Battle_Array_Set_Hero_Page.ProfessionXY[5];
							}
						}
						else
						{
							result = Battle_Array_Set_Hero_Page.ProfessionXY[4];
						}
					}
					else
					{
						result = Battle_Array_Set_Hero_Page.ProfessionXY[3];
					}
				}
				else
				{
					result = Battle_Array_Set_Hero_Page.ProfessionXY[2];
				}
			}
			else
			{
				result = Battle_Array_Set_Hero_Page.ProfessionXY[1];
			}
		}
		else
		{
			result = Battle_Array_Set_Hero_Page.ProfessionXY[0];
		}
		return result;
	}

	/// <summary>
	/// Sets three star sprites for StarLv 0 to 3: the first StarLv stars use StarXY[0] and the rest
	/// use StarXY[1], while -1 hides all three. Example: StarLv 2 gives stars 1 and 2 entry 0 and
	/// star 3 entry 1. Any other value leaves all three shown with their previous sprites.
	/// </summary>
	public static void set_star_state(GameObject Star1, GameObject Star2, GameObject Star3, int StarLv)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = null;
		// Enabled first, so a head map that earlier showed -1 becomes visible again for levels 0
		// to 3.
		Star1.renderer.enabled = true;
		Star2.renderer.enabled = true;
		Star3.renderer.enabled = true;
		if (StarLv == 3)
		{
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star1.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star2.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star3.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		}
		else if (StarLv == 2)
		{
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star1.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star2.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star3.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		}
		else if (StarLv == 1)
		{
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star1.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[0].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[0].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star2.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star3.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		}
		else if (StarLv == 0)
		{
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star1.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star2.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Star3.GetComponent("The_2D_Tile_Sprite_MeshUV");
			the_2D_Tile_Sprite_MeshUV.SpriteX = Battle_Array_Set_Hero_Page.StarXY[1].x;
			the_2D_Tile_Sprite_MeshUV.SpriteY = Battle_Array_Set_Hero_Page.StarXY[1].y;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		}
		else if (StarLv == -1)
		{
			Star1.renderer.enabled = false;
			Star2.renderer.enabled = false;
			Star3.renderer.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
