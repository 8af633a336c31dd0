/*
 * Drives a gem inlay screen from notifications: On_HxGemInlaid and On_HxGemSell read an event name
 * and a dynamic payload, then route it to methods that fill scene objects. Bag gems live in pooled
 * slot clones held in AllGem, laid out 18 per page in a 3-column grid and counted by the static
 * GemNum. initGemPack grows that pool through create_DownGem and then writes gem data or an empty
 * look into each slot. Eight equipped-gem clones are built once in Awake and are placed or parked
 * by gemEquip. Objects are shown and hidden by moving them to y 0 or y -20, or to z -100, rather
 * than by disabling them.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GemInlaidAccept : MonoBehaviour
{
	public Transform m_postionRightGemInlaidBG;

	public Transform m_BGRightGemInlaid;

	/// <summary>
	/// Prefab cloned once for every bag slot created by create_DownGem; each clone needs
	/// MoveLastPressButton, The_2D_Tile_Sprite_MeshUV and GemButton components and the child names
	/// initAllGem looks up.
	/// </summary>
	public Transform m_gamButton;

	/// <summary>
	/// Prefab cloned once per equip trough in center_Equip_Gem_Init; addOneGemInEquip expects a
	/// TextMesh child, a sprite, a GemButton and a MoveLastPressButton on each clone.
	/// </summary>
	public Transform m_EquipGem;

	/// <summary>
	/// World position of slot 0; every bag slot is placed as an offset from it.
	/// </summary>
	public Transform gemStartPoint;

	/// <summary>
	/// Must carry a Page_Drag_New component and the children GemInlaid_cut_bg_box and
	/// GemInlaid_Right_Node_Gem_Select.
	/// </summary>
	public Transform GemInlaid_cut_bg_T;

	public Transform GemInlaid_Equip_Bar_T;

	/// <summary>
	/// initEquip reads the first six entries, so the array needs at least six.
	/// </summary>
	public Transform[] leftEquip;

	public Transform Destiny_Btn;

	[NonSerialized]
	private static int GemNum;

	/// <summary>
	/// Bag slot transforms in creation order, so entry i is the slot named GemInlaid_Gem followed
	/// by i.
	/// </summary>
	private ArrayList AllGem;

	[NonSerialized]
	private static float V_length = 0.6f;

	[NonSerialized]
	private static float H_length = 0.54f;

	[NonSerialized]
	private static float page_length = 1.80567f;

	[NonSerialized]
	private static int page_has_num = 18;

	[NonSerialized]
	private static int[] arry_float;

	/// <summary>
	/// The eight equipped-gem clones, indexed by trough number 0 to 7.
	/// </summary>
	private ArrayList Equip_Gem_Array;
	public virtual void Awake()
	{
		arry_float = new int[5];
		arry_float[0] = 279;
		arry_float[1] = 302;
		arry_float[2] = 325;
		arry_float[3] = 346;
		arry_float[4] = 368;
		GemNum = 0;
		AllGem = new ArrayList();
		// Built before the observers are added, since gemEquip and cleanAllGemInEquip index into
		// Equip_Gem_Array.
		center_Equip_Gem_Init();
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemInlaid");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemSell");
	}

	/// <summary>
	/// Routes a gem inlay event by its EventThingsName; any name other than Hero, Equip, GemEquip
	/// or GemPack is ignored.
	/// </summary>
	public virtual void On_HxGemInlaid(Notification e)
	{
		GemInlaidAccept _GemInlaidAccept = this;
		object @field = Reflect.field(e.data, "EventParam");
		DynamicObject dynamicObject = @field as DynamicObject;
		if (dynamicObject == null)
		{
			// A payload that is not already a DynamicObject is converted by the runtime before the
			// cast; the same coerce-then-cast pattern recurs throughout the class.
			@field = RuntimeServices.Coerce(@field, typeof(DynamicObject));
		}
		DynamicObject obj = (DynamicObject)@field;
		object @field2 = Reflect.field(e.data, "EventThingsName");
		string text = @field2 as string;
		if (text == null)
		{
			@field2 = RuntimeServices.Coerce(@field2, typeof(string));
		}
		string text2 = (string)@field2;
		string text3 = text2;
		if (text3 == "Hero")
		{
			// Hero events forward the whole data object under another notification name.
			// Destiny_Btn is then shown at a fixed y or parked at y -20, depending on DestinyOpen.
			NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", e.data);
			if (RuntimeServices.EqualityOperator(Reflect.field(obj, "DestinyOpen"), true))
			{
				float value_ = 3.927984f;
				Vector3 localPosition = Destiny_Btn.transform.localPosition;
				localPosition.y = value_;
				Destiny_Btn.transform.localPosition = localPosition;
			}
			else
			{
				float value_2 = -20f;
				Vector3 localPosition2 = Destiny_Btn.transform.localPosition;
				localPosition2.y = value_2;
				Destiny_Btn.transform.localPosition = localPosition2;
			}
		}
		else if (text3 == "Equip")
		{
			// Broadcasts SelectBarStatu false before the left equipment slots are refreshed.
			sendSelectBarStatu(false);
			_GemInlaidAccept.initEquip(obj);
		}
		else if (text3 == "GemEquip")
		{
			_GemInlaidAccept.gemEquip(obj);
		}
		else if (text3 == "GemPack")
		{
			_GemInlaidAccept.initGemPack(obj);
		}
	}

	/// <summary>
	/// Destroys every bag slot immediately and resets the count, so the next initGemPack rebuilds
	/// the pool from slot 0.
	/// </summary>
	public virtual void Deleate_AllProp()
	{
		Transform element = null;
		for (int i = 0; i < AllGem.Count; i++)
		{
			element = (AllGem[i] as Transform);
			UnityEngine.Object.DestroyImmediate(element.gameObject);
		}
		AllGem.Clear();
		GemNum = 0;
	}

	/// <summary>
	/// Refreshes the bag: hides the selection bar, writes the count text and fills each pooled slot
	/// with either a gem or the empty look.
	/// </summary>
	private void initGemPack(DynamicObject info)
	{
		Transform transform = GemInlaid_cut_bg_T.Find("GemInlaid_Right_Node_Gem_Select");
		float value_ = -20f;
		Vector3 localPosition = transform.transform.localPosition;
		localPosition.y = value_;
		transform.transform.localPosition = localPosition;
		object obj = Reflect.field(info, "Gems");
		int num = RuntimeServices.UnboxInt32(Reflect.field(info, "CurPage"));
		object obj2 = Reflect.field(info, "EmptyUV");
		int num2 = RuntimeServices.UnboxInt32(Reflect.field(info, "Capacity"));
		object obj3 = obj as Array;
		if (obj3 == null)
		{
			obj3 = RuntimeServices.Coerce(obj, typeof(Array));
		}
		double length = HxArray.getLength((Array)obj3);
		int num3 = (int)Mathf.Ceil((float)(length / 18.0));
		// The count text is the gem count, a slash and the capacity; for example, 20 gems with
		// Capacity 50 gives "20/50".
		set_gameobject_text_contents("GemInlaid_Right/GemInlaid_Bag_Num", RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)length, "/"), (object)num2));
		GemInlaidAccept _GemInlaidAccept = this;
		object obj4 = obj as Array;
		if (obj4 == null)
		{
			obj4 = RuntimeServices.Coerce(obj, typeof(Array));
		}
		// Grows the pool to whole pages first, so the loop below also covers the empty slots on
		// the last page.
		_GemInlaidAccept.create_DownGem(HxArray.getLength((Array)obj4));
		for (int i = 0; i < GemNum; i++)
		{
			// Slots whose index is below the gem count get gem i. The rest get EmptyUV and the
			// empty setup, for example slots 20 to 35 when 20 gems fill two pages.
			if (!((double)i >= length))
			{
				GemInlaidAccept _GemInlaidAccept2 = this;
				int index = i;
				object obj5 = obj as Array;
				if (obj5 == null)
				{
					obj5 = RuntimeServices.Coerce(obj, typeof(Array));
				}
				object childByIndex = HxArray.getChildByIndex((Array)obj5, i);
				object obj6 = obj2;
				DynamicObject dynamicObject = obj6 as DynamicObject;
				if (dynamicObject == null)
				{
					obj6 = RuntimeServices.Coerce(obj6, typeof(DynamicObject));
				}
				_GemInlaidAccept2.initAllGem(index, childByIndex, (DynamicObject)obj6, true);
				continue;
			}
			GemInlaidAccept _GemInlaidAccept3 = this;
			int index2 = i;
			object obj7 = obj2;
			DynamicObject dynamicObject2 = obj7 as DynamicObject;
			if (dynamicObject2 == null)
			{
				obj7 = RuntimeServices.Coerce(obj7, typeof(DynamicObject));
			}
			_GemInlaidAccept3.initAllGem(index2, null, (DynamicObject)obj7, false);
		}
	}

	/// <summary>
	/// Makes sure enough slots exist for whole pages of 18 and tells the pager how many pages there
	/// are.
	/// </summary>
	private void create_DownGem(int num)
	{
		int num2;
		// The page count is num divided by 18, rounded up, with at least one page: 0 gives 1, 20
		// gives 2 and 36 gives 2.
		if (num == 0)
		{
			num2 = 1;
		}
		else if (num % 18 != 0)
		{
			num2 = num / 18 + 1;
		}
		else
		{
			num2 = num / 18;
		}
		Page_Drag_New page_Drag_New = (Page_Drag_New)GemInlaid_cut_bg_T.GetComponent(typeof(Page_Drag_New));
		page_Drag_New.init_page_info(num2, 1, 1.80567f);
		Transform transform = GemInlaid_cut_bg_T.Find("GemInlaid_cut_bg_box").transform;
		// Only indices from GemNum upward are created, so existing slots are reused and the pool
		// never shrinks here; with 20 slots and 2 pages, slots 20 to 35 are added.
		for (int i = GemNum; i < num2 * 18; i++)
		{
			Vector3 position = default(Vector3);
			// Integer division picks the page and the row before scaling. Slot 20 is page 1,
			// column 2, row 0, so x = start + 1.80567 + 1.2 and y = start.
			position.x = gemStartPoint.position.x + i / page_has_num * page_length + i % page_has_num % 3 * V_length;
			position.y = gemStartPoint.position.y + i % page_has_num / 3 * H_length;
			position.z = gemStartPoint.position.z;
			Transform transform2 = (Transform)UnityEngine.Object.Instantiate(m_gamButton, position, Quaternion.identity);
			// Setting the parent keeps the world position just computed; the name carries the
			// index, for example GemInlaid_Gem20.
			transform2.parent = transform;
			transform2.gameObject.name = RuntimeServices.op_Addition("GemInlaid_Gem", (object)i);
			AllGem.Add(transform2);
			GemNum++;
		}
	}

	/// <summary>
	/// Sets up one bag slot. num picks the slot in AllGem, and tag chooses between filled (info is
	/// used) and empty (null_uv is used); the drag component is reconfigured on every call.
	/// </summary>
	private void initAllGem(int num, object info, DynamicObject null_uv, bool tag)
	{
		Transform transform = AllGem[num] as Transform;
		MoveLastPressButton moveLastPressButton = (MoveLastPressButton)transform.GetComponent("MoveLastPressButton");
		moveLastPressButton.isCircle = true;
		moveLastPressButton.m_gemCenterPos = base.transform.Find("GemInlaid_Center/GemInlaid_Center_Point");
		moveLastPressButton.m_moveImage = base.transform.Find("GemInlaid_Gem_Button_Move_Image");
		moveLastPressButton.m_touchBar = base.transform.Find("GemInlaid_Right_Node/GemInlaid_cut/GemInlaid_cut_bg");
		moveLastPressButton.initDate();
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)transform.GetComponent("The_2D_Tile_Sprite_MeshUV");
		Transform transform2 = transform.FindChild("GemInlaid_Gem_Button_bg");
		TextMesh textMesh = (TextMesh)transform2.FindChild("GemInlaid_Gem_Button_Text").GetComponent(typeof(TextMesh));
		Transform transform3 = transform.FindChild("GemInlaid_Gem_Button_perfect");
		GemButton gemButton = (GemButton)transform.GetComponent("GemButton");
		Transform transform4 = transform.FindChild("GemInlaid_Sell_Gem_Bar");
		Transform transform5 = transform.FindChild("GemInlaid_Sell_Gem_OK");
		// The sell bar and the sell OK mark are parked at y -20 on every refresh, so any earlier
		// sell display on this slot is cleared.
		float value_ = -20f;
		Vector3 localPosition = transform4.localPosition;
		localPosition.y = value_;
		Vector3 localPosition2 = transform4.localPosition = localPosition;
		float value_2 = -20f;
		localPosition2 = transform5.localPosition;
		localPosition2.y = value_2;
		Vector3 localPosition3 = transform5.localPosition = localPosition2;
		Transform transform6 = transform.FindChild("GemInlaid_Sell_Gem_Level_Text");
		if (tag)
		{
			object obj = Reflect.field(info, "Property");
			string text = obj as string;
			if (text == null)
			{
				obj = RuntimeServices.Coerce(obj, typeof(string));
			}
			string text2 = (string)obj;
			object obj2 = Reflect.field(info, "HeadPoint");
			bool flag = RuntimeServices.UnboxBoolean(Reflect.field(info, "SellStatus"));
			the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(obj2, "X"));
			the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(obj2, "Y"));
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			// Filled slots show the background with the Property text at a fixed y; Property is
			// also passed to setGemNum.
			float value_3 = 0.7220302f;
			localPosition3 = transform2.localPosition;
			localPosition3.y = value_3;
			transform2.localPosition = localPosition3;
			textMesh.text = text2;
			if (RuntimeServices.ToBool(Reflect.field(info, "IsPerfect")))
			{
				float value_4 = 0f;
				Vector3 localPosition4 = transform3.localPosition;
				localPosition4.y = value_4;
				transform3.localPosition = localPosition4;
			}
			else
			{
				float value_5 = -20f;
				Vector3 localPosition5 = transform3.localPosition;
				localPosition5.y = value_5;
				transform3.localPosition = localPosition5;
			}
			// The level text appears only for Level above 1, with its sprite chosen by type_tag; a
			// level of 1 or lower parks it at y -20.
			if (!RuntimeServices.EqualityOperator(Reflect.field(info, "Level"), null))
			{
				int num2 = RuntimeServices.UnboxInt32(Reflect.field(info, "Level"));
				if (num2 > 1)
				{
					float value_6 = 0.0999466f;
					Vector3 localPosition6 = transform6.localPosition;
					localPosition6.y = value_6;
					transform6.localPosition = localPosition6;
					type_tag(transform6, RuntimeServices.UnboxInt32(Reflect.field(info, "Level")));
				}
				else
				{
					float value_7 = -20f;
					Vector3 localPosition7 = transform6.localPosition;
					localPosition7.y = value_7;
					transform6.localPosition = localPosition7;
				}
			}
			// Index is converted to text and parsed to an int for the gem ID.
			string text3 = RuntimeServices.op_Addition(Reflect.field(info, "Index"), string.Empty);
			gemButton.setGemID(UnityBuiltins.parseInt(text3));
			gemButton.selectBar = GemInlaid_cut_bg_T.Find("GemInlaid_Right_Node_Gem_Select").transform;
			gemButton.setGemNum(text2);
			gemButton.setIsSell(flag);
		}
		else
		{
			// Empty slots take the EmptyUV sprite coordinates, park the background, the perfect
			// mark and the level text at y -20, and get gem ID -1.
			the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(null_uv, "X"));
			the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(null_uv, "Y"));
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			float value_8 = -20f;
			localPosition3 = transform2.localPosition;
			localPosition3.y = value_8;
			Vector3 localPosition9 = transform2.localPosition = localPosition3;
			float value_9 = -20f;
			localPosition9 = transform3.localPosition;
			localPosition9.y = value_9;
			transform3.localPosition = localPosition9;
			value_8 = -20f;
			localPosition3 = transform6.localPosition;
			localPosition3.y = value_8;
			Vector3 localPosition10 = transform6.localPosition = localPosition3;
			gemButton.setGemID(-1);
		}
	}

	/// <summary>
	/// Picks the level badge sprite. Levels 2 to 5 use X 441 with arry_float entries 1 to 4, levels
	/// 6 to 10 use X 477 with entries 0 to 4, and any other level uses X 477, Y 258. For example,
	/// level 7 gives 7 % 6 = 1, so Y is 302.
	/// </summary>
	public virtual void type_tag(Transform obj, int t)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = null;
		the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		if (t > 1 && t <= 10)
		{
			if (t > 5)
			{
				the_2D_Tile_Sprite_MeshUV.SpriteX = 477;
			}
			else
			{
				the_2D_Tile_Sprite_MeshUV.SpriteX = 441;
			}
			if (t >= 6)
			{
				the_2D_Tile_Sprite_MeshUV.SpriteY = arry_float[t % 6];
			}
			else
			{
				the_2D_Tile_Sprite_MeshUV.SpriteY = arry_float[t % 6 - 1];
			}
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		}
		else
		{
			the_2D_Tile_Sprite_MeshUV.SpriteX = 477;
			the_2D_Tile_Sprite_MeshUV.SpriteY = 258;
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		}
	}

	/// <summary>
	/// Parks all eight equipped slots, then places each gem in Gems into the slot given by its Loc.
	/// </summary>
	private void gemEquip(DynamicObject info)
	{
		cleanAllGemInEquip();
		object obj = Reflect.field(info, "Gems");
		object obj2 = obj;
		if (!(obj2 is Array))
		{
			obj2 = RuntimeServices.Coerce(obj2, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj2);
		for (int i = 0; i < length; i++)
		{
			object obj3 = obj;
			if (!(obj3 is Array))
			{
				obj3 = RuntimeServices.Coerce(obj3, typeof(Array));
			}
			object childByIndex = HxArray.getChildByIndex((Array)obj3, i);
			object obj4 = Reflect.field(childByIndex, "Loc");
			int num = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Index"));
			object obj5 = Reflect.field(childByIndex, "HeadPoint");
			object obj6 = Reflect.field(obj5, "X");
			object obj7 = Reflect.field(obj5, "Y");
			object obj8 = Reflect.field(childByIndex, "Property");
			string text = obj8 as string;
			if (text == null)
			{
				obj8 = RuntimeServices.Coerce(obj8, typeof(string));
			}
			string text2 = (string)obj8;
			bool isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(childByIndex, "IsPerfect"));
			int gemLevel = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Level"));
			// Loc must be 0 to 7, since it indexes the eight-entry Equip_Gem_Array and names the
			// trough.
			addOneGemInEquip(RuntimeServices.UnboxInt32(obj4), text2, new Vector2(RuntimeServices.UnboxSingle(obj6), RuntimeServices.UnboxSingle(obj7)), num, isPerfect, gemLevel);
		}
	}

	/// <summary>
	/// Parks each equipped-gem clone at z -100; addOneGemInEquip brings a slot back by setting z
	/// again.
	/// </summary>
	public virtual void cleanAllGemInEquip()
	{
		for (int i = 0; i < 8; i++)
		{
			Transform transform = Equip_Gem_Array[i] as Transform;
			if (transform != null)
			{
				int z = -100;
				Vector3 localPosition = transform.localPosition;
				localPosition.z = z;
				transform.localPosition = localPosition;
			}
		}
	}

	/// <summary>
	/// Creates one equipped-gem clone per trough, GemInlaid_BG_Trough_0 to 7, as a sibling of the
	/// trough, with a small offset from it.
	/// </summary>
	public virtual void center_Equip_Gem_Init()
	{
		Equip_Gem_Array = new ArrayList();
		for (int i = 0; i < 8; i++)
		{
			Transform transform = base.transform.Find(RuntimeServices.op_Addition("GemInlaid_Center/GemInlaid_BG_Trough_", (object)i)).transform;
			Transform transform2 = (Transform)UnityEngine.Object.Instantiate(m_EquipGem);
			transform2.gameObject.name = RuntimeServices.op_Addition("equipGem", (object)i);
			transform2.parent = transform.parent;
			float x = transform.localPosition.x + 0.044059f;
			Vector3 localPosition = transform2.localPosition;
			localPosition.x = x;
			transform2.localPosition = localPosition;
			// Clones for troughs 0, 1, 3, 4 and 5 are raised by 0.052871; those for troughs 2, 6
			// and 7 keep the trough's y.
			switch (i)
			{
			case 0:
			case 1:
			case 3:
			case 4:
			case 5:
				{
					float value_2 = transform.localPosition.y + 0.052871f;
					localPosition = transform2.localPosition;
					localPosition.y = value_2;
					transform2.localPosition = localPosition;
					break;
				}
			default:
				{
					float value_3 = transform.localPosition.y;
					localPosition = transform2.localPosition;
					localPosition.y = value_3;
					transform2.localPosition = localPosition;
					break;
				}
			}
			// For trough 5, the x offset of 0.044059 is replaced with 0.029097.
			if (i == 5)
			{
				float x2 = transform.localPosition.x + 0.029097f;
				localPosition = transform2.localPosition;
				localPosition.x = x2;
				transform2.localPosition = localPosition;
			}
			// Starts at z -100, the same parked depth that cleanAllGemInEquip uses.
			int z = -100;
			localPosition = transform2.localPosition;
			localPosition.z = z;
			transform2.localPosition = localPosition;
			Equip_Gem_Array.Add(transform2);
		}
	}

	/// <summary>
	/// Fills equipped slot pos with a gem. It sets the clone to the trough's z plus 1, then sets
	/// the text, sprite, ID, perfect mark and level badge, and marks the button as not from the
	/// bag.
	/// </summary>
	public virtual void addOneGemInEquip(int pos, string Property, Vector2 gemVector2, int index, bool isPerfect, int GemLevel)
	{
		Transform transform = base.transform.Find(RuntimeServices.op_Addition("GemInlaid_Center/GemInlaid_BG_Trough_", (object)pos)).transform;
		Transform transform2 = Equip_Gem_Array[pos] as Transform;
		float value_ = transform.localPosition.z + 1f;
		Vector3 localPosition = transform2.localPosition;
		localPosition.z = value_;
		Vector3 localPosition2 = transform2.localPosition = localPosition;
		TextMesh textMesh = (TextMesh)transform2.Find("GemInlaid_Inlay_In_Center_Text").GetComponent(typeof(TextMesh));
		textMesh.text = Property;
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)transform2.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		the_2D_Tile_Sprite_MeshUV.SpriteX = gemVector2.x;
		the_2D_Tile_Sprite_MeshUV.SpriteY = gemVector2.y;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		GemButton gemButton = (GemButton)transform2.GetComponent(typeof(GemButton));
		gemButton.setGemID(index);
		Transform transform3 = transform2.transform.FindChild("GemInlaid_EquipGem_Button_perfect");
		if (isPerfect)
		{
			float value_2 = 0f;
			localPosition2 = transform3.transform.localPosition;
			localPosition2.y = value_2;
			transform3.transform.localPosition = localPosition2;
		}
		else
		{
			float value_3 = -20f;
			Vector3 localPosition3 = transform3.transform.localPosition;
			localPosition3.y = value_3;
			transform3.transform.localPosition = localPosition3;
		}
		Transform transform4 = transform2.transform.FindChild("GemInlaid_Gem_Button_Level_Text");
		type_tag(transform4, GemLevel);
		GemButton gemButton2 = (GemButton)transform2.GetComponent(typeof(GemButton));
		gemButton2.isBag = false;
		// The drag setup differs from bag slots: isCircle is false and the centre target is
		// GemInlaid_Center_Critical_Point.
		MoveLastPressButton moveLastPressButton = (MoveLastPressButton)transform2.GetComponent(typeof(MoveLastPressButton));
		moveLastPressButton.isCircle = false;
		moveLastPressButton.m_gemCenterPos = base.transform.Find("GemInlaid_Center/GemInlaid_Center_Critical_Point");
		moveLastPressButton.m_moveImage = base.transform.Find("GemInlaid_Gem_Button_Move_Image");
		moveLastPressButton.m_touchBar = base.transform.Find("GemInlaid_Right_Node/GemInlaid_cut/GemInlaid_cut_bg");
		moveLastPressButton.initDate();
	}

	/// <summary>
	/// Fills the six left equipment slots from Equip; slots past the array length are hidden
	/// through set_object_show_hide and keep their old data.
	/// </summary>
	private void initEquip(DynamicObject info)
	{
		object obj = Reflect.field(info, "Equip");
		object obj2 = obj;
		if (!(obj2 is Array))
		{
			obj2 = RuntimeServices.Coerce(obj2, typeof(Array));
		}
		int length = HxArray.getLength((Array)obj2);
		for (int i = 0; i < 6; i++)
		{
			Transform transform = leftEquip[i].FindChild("GemInlaid_Epuip_png");
			The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)transform.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
			if (i >= length)
			{
				set_object_show_hide(leftEquip[i], false);
				continue;
			}
			set_object_show_hide(leftEquip[i], true);
			object obj3 = obj;
			if (!(obj3 is Array))
			{
				obj3 = RuntimeServices.Coerce(obj3, typeof(Array));
			}
			object childByIndex = HxArray.getChildByIndex((Array)obj3, i);
			object obj4 = Reflect.field(childByIndex, "Id");
			int num = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Level"));
			int num2 = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "Index"));
			object obj5 = Reflect.field(childByIndex, "HeadPoint");
			DynamicObject dynamicObject = obj5 as DynamicObject;
			if (dynamicObject == null)
			{
				obj5 = RuntimeServices.Coerce(obj5, typeof(DynamicObject));
			}
			DynamicObject info2 = (DynamicObject)obj5;
			the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(info2, "X"));
			the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(info2, "Y"));
			the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
			Vector2 gemPostion = new Vector2(the_2D_Tile_Sprite_MeshUV.SpriteX, the_2D_Tile_Sprite_MeshUV.SpriteY);
			GemInlaidEquipButton gemInlaidEquipButton = (GemInlaidEquipButton)transform.GetComponent(typeof(GemInlaidEquipButton));
			// Id is read through ToString and parsed into an int equipment ID.
			gemInlaidEquipButton.setEquipID(UnityBuiltins.parseInt(obj4.ToString()));
			gemInlaidEquipButton.setEquipText(num);
			gemInlaidEquipButton.setEquipPostion(gemPostion);
			gemInlaidEquipButton.m_Index = num2;
			TextMesh textMesh = (TextMesh)transform.FindChild("GemInlaid_Epuip_pngText").GetComponent(typeof(TextMesh));
			// Level 0 shows no text; any other level gets a plus sign in front, so 3 becomes "+3".
			if (num == 0)
			{
				textMesh.text = string.Empty;
			}
			else
			{
				textMesh.text = RuntimeServices.op_Addition("+", (object)num);
			}
		}
	}

	/// <summary>
	/// Finds a child by path under this object and sets its TextMesh text; if the path is not
	/// found, the GetComponent call on null throws.
	/// </summary>
	public virtual void set_gameobject_text_contents(string name_s, string text_s)
	{
		TextMesh textMesh = null;
		textMesh = (TextMesh)base.transform.Find(name_s).GetComponent(typeof(TextMesh));
		textMesh.text = text_s;
	}

	/// <summary>
	/// Shows an object by moving it to local y 0 and hides it by moving it to y -20; nothing is
	/// deactivated.
	/// </summary>
	public virtual void set_object_show_hide(Transform obj, bool flag_s)
	{
		if (flag_s)
		{
			float value_ = 0f;
			Vector3 localPosition = obj.transform.localPosition;
			localPosition.y = value_;
			obj.transform.localPosition = localPosition;
		}
		else
		{
			float value_2 = -20f;
			Vector3 localPosition2 = obj.transform.localPosition;
			localPosition2.y = value_2;
			obj.transform.localPosition = localPosition2;
		}
	}

	/// <summary>
	/// Handles sell events: Show and Hide toggle the sell bars and SellSelect forwards its
	/// EventParam; other names are ignored.
	/// </summary>
	public virtual void On_HxGemSell(Notification e)
	{
		object @field = Reflect.field(e.data, "EventThingsName");
		string text = @field as string;
		if (text == null)
		{
			@field = RuntimeServices.Coerce(@field, typeof(string));
		}
		string text2 = (string)@field;
		string text3 = text2;
		if (text3 == "Show")
		{
			sendSellState(true);
			return;
		}
		if (text3 == "Hide")
		{
			sendSellState(false);
			return;
		}
		if (text3 == "SellSelect")
		{
			object obj = Reflect.field(e.data, "EventParam");
			GemInlaidAccept _GemInlaidAccept = this;
			object obj2 = obj;
			DynamicObject dynamicObject = obj2 as DynamicObject;
			if (dynamicObject == null)
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(DynamicObject));
			}
			_GemInlaidAccept.sendSellSelectStatu((DynamicObject)obj2);
		}
	}

	public virtual void sendSellState(bool state)
	{
		// BroadcastMessage calls showSellGemBar on every component of this object and its children
		// that defines it.
		base.gameObject.BroadcastMessage("showSellGemBar", state);
	}

	public virtual void sendSellSelectStatu(DynamicObject _data)
	{
		// The payload goes unchanged to each SelectSell method on this object and its children.
		base.gameObject.BroadcastMessage("SelectSell", _data);
	}

	public virtual void sendSelectBarStatu(bool state)
	{
		base.gameObject.BroadcastMessage("SelectBarStatu", state);
	}

	public virtual void Main()
	{
	}
}
