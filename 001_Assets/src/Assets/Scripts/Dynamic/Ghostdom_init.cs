/*
 * Drives a paged window keyed by a chapter number, changing it only when one of two notification
 * names arrives. Each notification's EventThingsName picks a branch. Each branch fills TextMesh
 * labels, swaps sprite atlas frames, or moves a panel along y or z to show or hide it. Payload
 * fields are read by name through Reflect and coerced by the Boo runtime into strings, ints,
 * booleans or arrays. "Init" and "TurnPage" payloads go through commom_set, which sets the chapter
 * reward box, the two page buttons and the eight middle items. The global ClickLayer.NowClickLayer
 * is switched between 0, 1 and 2 as panels open and close.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Ghostdom_init : MonoBehaviour
{
	/// <summary>
	/// Holds the Slip component that Awake caches and that Show and TurnPage reset.
	/// </summary>
	public Transform drag_T;

	public Transform current_reward_t;

	public Transform current_t;

	public Transform star_level_t;

	public Transform levelRewardBox_T;

	/// <summary>
	/// Moved on y to 0 when the chapter reward can be claimed and to -100 otherwise.
	/// </summary>
	public Transform levelRewardBox_State;

	/// <summary>
	/// A single box shared by every reward list row; each row processed sets its y to 0 or -1000.
	/// </summary>
	public Transform starsRewardBox_State;

	public Transform tips_t;

	public Transform rewar_list_t;

	public Transform rank_T;

	public Transform rank_cut_T;

	public Transform rank_txt;

	public Transform enter_num_t;

	public Transform buy_num_t;

	public Transform left_btn_T;

	public Transform right_btn_T;

	public Transform rewardTips_T;

	/// <summary>
	/// Indexed 0 to 7 by set_middle_data and select_state_set, so it needs at least eight entries.
	/// </summary>
	public Transform[] item_T;

	/// <summary>
	/// Indexed by position in the RewardList payload, so it needs at least as many entries as that
	/// array.
	/// </summary>
	public Transform[] rewardListItem;

	/// <summary>
	/// Index 0 is the title material for OPEN, INPROGRESS and PASSED items; index 1 is used for any
	/// other state.
	/// </summary>
	public Material[] materials;

	/// <summary>
	/// Set to 1 only while the chapter reward has canDraw true and hasDraw false; otherwise it is
	/// 0.
	/// </summary>
	public int isGetlayerReward;

	private Ghostdom_Click_Event left_btn_js;

	private Ghostdom_Click_Event right_btn_js;

	private Slip _slip;

	/// <summary>
	/// Registers for both notification names, which match the handler methods below. The button
	/// scripts and Slip are cached here, so left_btn_T, right_btn_T and drag_T must be assigned
	/// before Awake runs.
	/// </summary>
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGhostlandsShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGhostlands_Init");
		left_btn_js = (Ghostdom_Click_Event)left_btn_T.GetComponent("Ghostdom_Click_Event");
		right_btn_js = (Ghostdom_Click_Event)right_btn_T.GetComponent("Ghostdom_Click_Event");
		_slip = (Slip)drag_T.GetComponent(typeof(Slip));
		isGetlayerReward = 0;
	}

	/// <summary>
	/// "Show" sets click layer 1, plays the show animation and resets the drag area. "Hide" sets
	/// click layer 0 and destroys the whole window object at once. Any other name is ignored.
	/// </summary>
	private void on_HxGhostlandsShowClose(Notification e)
	{
		Ghostdom_init ghostdom_init = this;
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
			ghostdom_init.strar_drag();
		}
		else if (RuntimeServices.EqualityOperator(obj, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			Object.DestroyImmediate(((Component)this).transform.gameObject);
		}
	}

	private void strar_drag()
	{
		// Sets the Slip end edge distance to 10.01 on x, then resets the page position.
		_slip.set_end_edge_pos_dis(new Vector3(10.01f, 0f, 0f));
		_slip.reset_page_pos();
	}

	private void on_HxGhostlands_Init(Notification e)
	{
		Ghostdom_init ghostdom_init = this;
		object EventParam = Reflect.field(e.data, "EventParam");
		object obj = Reflect.field(e.data, "EventThingsName");
		// The name is coerced to string so the switch can compare it; names that match no case do
		// nothing.
		if (!(obj is string))
		{
			obj = RuntimeServices.Coerce(obj, typeof(string));
		}
		string text = (string)obj;
		switch (text)
		{
		case "Init":
		{
			// Adding an empty string turns the boxed field value into its text.
			ghostdom_init.set_text_content(star_level_t, RuntimeServices.op_Addition(Reflect.field(EventParam, "totalStarLv"), string.Empty));
			ghostdom_init.set_text_content(enter_num_t, RuntimeServices.op_Addition(Reflect.field(EventParam, "leftenterCount"), string.Empty));
			ghostdom_init.set_text_content(buy_num_t, RuntimeServices.op_Addition(RuntimeServices.op_Addition("今天还可购买", Reflect.field(EventParam, "leftbuyCount")), "次"));
			// A rank of 0 shows the fixed placeholder text instead of a number.
			int num = RuntimeServices.UnboxInt32(Reflect.field(EventParam, "rank"));
			if (num == 0)
			{
				ghostdom_init.set_text_content(rank_txt, "未上榜");
			}
			else
			{
				ghostdom_init.set_text_content(rank_txt, RuntimeServices.op_Addition(num, string.Empty));
			}
			ghostdom_init.commom_set(EventParam);
			break;
		}
		case "TurnPage":
			// The drag position is reset before the new page is filled by commom_set.
			_slip.reset_page_pos();
			ghostdom_init.commom_set(EventParam);
			break;
		case "RewardList":
		{
			object obj2 = EventParam;
			if (!(EventParam is Array))
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(Array));
			}
			int length = HxArray.getLength((Array)obj2);
			// Row i of the payload fills rewardListItem[i]; the array is coerced again on each
			// pass.
			for (int i = 0; i < length; i++)
			{
				Ghostdom_init ghostdom_init2 = this;
				int num2 = i;
				object obj3 = EventParam;
				if (!(EventParam is Array))
				{
					obj3 = RuntimeServices.Coerce(obj3, typeof(Array));
				}
				ghostdom_init2.reward_list_get_state(num2, HxArray.getChildByIndex((Array)obj3, i));
			}
			ClickLayer.NowClickLayer = 2;
			// The panel is shown by moving it to z 10, and clicks go to layer 2.
			rewar_list_t.transform.localPosition = new Vector3(0f, 0f, 10f);
			break;
		}
		case "Ranking":
		{
			ClickLayer.NowClickLayer = 2;
			object obj4 = EventParam;
			if (!(EventParam is Array))
			{
				obj4 = RuntimeServices.Coerce(obj4, typeof(Array));
			}
			int length2 = HxArray.getLength((Array)obj4);
			// The ranking text rows are created first, sized to the entry count, and then filled
			// one entry at a time.
			Ghostdom_Rank_init ghostdom_Rank_init = (Ghostdom_Rank_init)rank_cut_T.Find("Ranking_cut_set").GetComponent("Ghostdom_Rank_init");
			ghostdom_Rank_init.HxRanking_Create_all_Txt(length2);
			for (int j = 0; j < length2; j++)
			{
				Ghostdom_Rank_init ghostdom_Rank_init2 = ghostdom_Rank_init;
				int pos = j;
				object obj5 = EventParam;
				if (!(EventParam is Array))
				{
					obj5 = RuntimeServices.Coerce(obj5, typeof(Array));
				}
				ghostdom_Rank_init2.HxRankingAccept_Set(pos, HxArray.getChildByIndex((Array)obj5, j));
			}
			// Ten entries fit on a page. For example, 25 entries give Ceiling(2.5) = 3 pages, and
			// 0 entries give 0 pages.
			int num3 = (int)Math.Ceiling(length2 / 10.0);
			Set_page_num(num3);
			rank_T.transform.localPosition = new Vector3(0f, 0f, 20f);
			break;
		}
		case "LayerRewardTips":
		{
			rewardTips_T.transform.localPosition = new Vector3(0f, 0f, 20f);
			ColorTextMain colorTextMain = (ColorTextMain)rewardTips_T.Find("Ghostdom_SmallTipRect_ColorFont").GetComponent("ColorTextMain");
			// The payload is appended to a fixed style prefix before it is passed to
			// ColorTextMain.
			colorTextMain.change_text(RuntimeServices.op_Addition("<s:0.042><c:ffffff>", EventParam));
			ClickLayer.NowClickLayer = 2;
			break;
		}
		case "ReceiveLayerReward":
		{
			// Claiming the chapter reward hides its box at y -100 and clears isGetlayerReward
			// without waiting for a new Init.
			int num4 = -100;
			Vector3 localPosition = levelRewardBox_State.transform.localPosition;
			float y = (localPosition.y = num4);
			Vector3 vector4 = (levelRewardBox_State.transform.localPosition = localPosition);
			isGetlayerReward = 0;
			break;
		}
		case "BuyCountTips":
		{
			ClickLayer.NowClickLayer = 2;
			// EventParam is read again here and coerced to string, because this payload is plain
			// text.
			object obj7 = Reflect.field(e.data, "EventParam");
			if (!(obj7 is string))
			{
				obj7 = RuntimeServices.Coerce(obj7, typeof(string));
			}
			text = (string)obj7;
			string str = text;
			Transform obj6 = tips_t.Find("Ghostdom_Tip_text");
			ghostdom_init.set_text_content(obj6, str);
			tips_t.transform.localPosition = new Vector3(0f, 0f, 16f);
			break;
		}
		case "BuyCount":
			// Only the two count labels are refreshed; the rank and the page contents stay as they
			// are.
			ghostdom_init.set_text_content(enter_num_t, RuntimeServices.op_Addition(Reflect.field(EventParam, "leftenterCount"), string.Empty));
			ghostdom_init.set_text_content(buy_num_t, RuntimeServices.op_Addition(RuntimeServices.op_Addition("今天还可购买", Reflect.field(EventParam, "leftbuyCount")), "次"));
			break;
		}
	}

	/// <summary>
	/// Sets one reward list row from its canDraw and hasDraw flags. The row's id is passed to the
	/// claim button so its click can carry it.
	/// </summary>
	private void reward_list_get_state(int num, object rewardData)
	{
		Ghostdom_init ghostdom_init = this;
		Transform transform = rewardListItem[num] as Transform;
		Transform transform2 = transform.Find("MyRewardItem_Recevie_Button_un");
		Transform transform3 = transform.Find("MyRewardItem_Recevie_Button");
		bool flag = RuntimeServices.UnboxBoolean(Reflect.field(rewardData, "canDraw"));
		bool flag2 = RuntimeServices.UnboxBoolean(Reflect.field(rewardData, "hasDraw"));
		string text = RuntimeServices.op_Addition(Reflect.field(rewardData, "id"), string.Empty);
		Ghostdom_Click_Event ghostdom_Click_Event = (Ghostdom_Click_Event)transform3.GetComponent("Ghostdom_Click_Event");
		ghostdom_Click_Event.set_passId(text);
		Transform transform4;
		// Claimable means canDraw is true and hasDraw is false. The claim button moves to z 5, the
		// inactive button to z -1000, and the stars box to y 0.
		if (flag && !flag2)
		{
			int num2 = -1000;
			Vector3 localPosition = transform2.transform.localPosition;
			float z = (localPosition.z = num2);
			Vector3 vector2 = (transform2.transform.localPosition = localPosition);
			int num3 = 0;
			Vector3 localPosition2 = starsRewardBox_State.transform.localPosition;
			float y = (localPosition2.y = num3);
			Vector3 vector4 = (starsRewardBox_State.transform.localPosition = localPosition2);
			int num4 = 5;
			Vector3 localPosition3 = transform3.transform.localPosition;
			float z2 = (localPosition3.z = num4);
			Vector3 vector6 = (transform3.transform.localPosition = localPosition3);
		}
		else
		{
			// When the reward is not claimable, the buttons swap places and the stars box drops to
			// y -1000. The inactive button's label then shows the claimed text if hasDraw is true,
			// and the claim text otherwise.
			int num5 = 5;
			Vector3 localPosition4 = transform2.transform.localPosition;
			float z3 = (localPosition4.z = num5);
			Vector3 vector8 = (transform2.transform.localPosition = localPosition4);
			int num6 = -1000;
			Vector3 localPosition5 = transform3.transform.localPosition;
			float z4 = (localPosition5.z = num6);
			Vector3 vector10 = (transform3.transform.localPosition = localPosition5);
			int num7 = -1000;
			Vector3 localPosition6 = starsRewardBox_State.transform.localPosition;
			float y2 = (localPosition6.y = num7);
			Vector3 vector12 = (starsRewardBox_State.transform.localPosition = localPosition6);
			transform4 = transform2.Find("MyRewardItem_Recevie_Button_un_text");
			if (flag2)
			{
				ghostdom_init.set_text_content(transform4, "已领取");
			}
			else
			{
				ghostdom_init.set_text_content(transform4, "领取");
			}
		}
	}

	public virtual void Set_page_num(int total)
	{
		Page_Drag_H page_Drag_H = (Page_Drag_H)rank_cut_T.GetComponent("Page_Drag_H");
		// Passes the page count to Page_Drag_H along with the fixed arguments 1 and 3f.
		page_Drag_H.init_page_info(total, 1, 3f);
	}

	/// <summary>
	/// Applies an "Init" or "TurnPage" payload. It reads the chapter and the rewardVo flags,
	/// updates the reward box and isGetlayerReward, sets the page buttons and titles, and fills the
	/// middle items from passInfos.
	/// </summary>
	private void commom_set(object _data)
	{
		Ghostdom_init ghostdom_init = this;
		int num = RuntimeServices.UnboxInt32(Reflect.field(_data, "chapter"));
		bool num2 = RuntimeServices.UnboxBoolean(Reflect.field(Reflect.field(_data, "rewardVo"), "hasDraw"));
		bool flag = RuntimeServices.UnboxBoolean(Reflect.field(Reflect.field(_data, "rewardVo"), "canDraw"));
		if (flag && !num2)
		{
			isGetlayerReward = 1;
			int num3 = 0;
			Vector3 localPosition = levelRewardBox_State.transform.localPosition;
			float y = (localPosition.y = num3);
			Vector3 vector2 = (levelRewardBox_State.transform.localPosition = localPosition);
		}
		else
		{
			isGetlayerReward = 0;
			int num4 = -100;
			Vector3 localPosition2 = levelRewardBox_State.transform.localPosition;
			float y2 = (localPosition2.y = num4);
			Vector3 vector4 = (levelRewardBox_State.transform.localPosition = localPosition2);
		}
		ghostdom_init.set_left_right_btn_state(num);
		ghostdom_init.set_text_content(current_reward_t, RuntimeServices.op_Addition(RuntimeServices.op_Addition("第", num), "层奖励"));
		ghostdom_init.set_text_content(current_t, RuntimeServices.op_Addition(RuntimeServices.op_Addition("第", num), "层"));
		// passInfos must hold at least eight entries, because set_middle_data reads indexes 0 to
		// 7.
		ghostdom_init.set_middle_data(Reflect.field(_data, "passInfos"));
	}

	/// <summary>
	/// Chapters 1 to 5 are handled. At 1 or below, the left button gets frame x 9 and click layer
	/// 0. At 5 or above, the right button gets frame x 207 and click layer 0. For example, chapter
	/// 3 enables both buttons with frames 109 and 315.
	/// </summary>
	private void set_left_right_btn_state(int currentNum)
	{
		Ghostdom_init ghostdom_init = this;
		if (currentNum <= 1)
		{
			ghostdom_init.set_btn_statu(left_btn_T, 9, 594, 0);
			ghostdom_init.set_btn_statu(right_btn_T, 315, 594, 1);
			right_btn_js.set_index_up();
		}
		else if (currentNum >= 5)
		{
			left_btn_js.set_index_down();
			ghostdom_init.set_btn_statu(left_btn_T, 109, 594, 1);
			ghostdom_init.set_btn_statu(right_btn_T, 207, 594, 0);
		}
		else
		{
			ghostdom_init.set_btn_statu(left_btn_T, 109, 594, 1);
			ghostdom_init.set_btn_statu(right_btn_T, 315, 594, 1);
			right_btn_js.set_index_up();
			left_btn_js.set_index_down();
		}
	}

	/// <summary>
	/// Hides the selection frame on all eight items.
	/// </summary>
	private void select_state_set()
	{
		for (int i = 0; i < 8; i++)
		{
			Transform transform = item_T[i] as Transform;
			Transform transform2 = transform.Find("Ghostdom_middle_select_kuang");
			transform2.renderer.enabled = false;
		}
	}

	/// <summary>
	/// Fills the eight middle items with stars, name and passId. Only INPROGRESS shows the
	/// selection frame. OPEN, INPROGRESS and PASSED count as available: seat frame x 118, material
	/// 0, and a clickable background. PASSED also shows the over tag. Any other state gets seat
	/// frame x 3, material 1, click layer 0 and no tag.
	/// </summary>
	private void set_middle_data(object listData)
	{
		Ghostdom_init ghostdom_init = this;
		int num = 0;
		while (num < 8)
		{
			object obj = listData;
			if (!(listData is Array))
			{
				obj = RuntimeServices.Coerce(obj, typeof(Array));
			}
			object childByIndex = HxArray.getChildByIndex((Array)obj, num);
			string text = RuntimeServices.op_Addition(Reflect.field(childByIndex, "state"), string.Empty);
			int num2 = RuntimeServices.UnboxInt32(Reflect.field(childByIndex, "maxStarLv"));
			string text2 = RuntimeServices.op_Addition(Reflect.field(childByIndex, "name"), string.Empty);
			string text3 = RuntimeServices.op_Addition(Reflect.field(childByIndex, "passId"), string.Empty);
			Transform transform = item_T[num] as Transform;
			Ghostdom_Item ghostdom_Item = (Ghostdom_Item)transform.GetComponent("Ghostdom_Item");
			ghostdom_init.set_star_state(ghostdom_Item.star_t, num2);
			Transform transform2 = transform.Find("Ghostdom_TitleBg_text");
			TextMesh textMesh = (TextMesh)transform2.GetComponent(typeof(TextMesh));
			textMesh.text = text2;
			Transform transform3 = transform.Find("Ghostdom_Bg");
			Ghostdom_Click_Event ghostdom_Click_Event = (Ghostdom_Click_Event)transform3.GetComponent("Ghostdom_Click_Event");
			ghostdom_Click_Event.set_passId(text3);
			Transform transform4 = transform.Find("Ghostdom_over_tag");
			Transform transform5 = transform.Find("Ghostdom_middle_select_kuang");
			Transform obj2 = transform.Find("Ghostdom_seat");
			if (text == "INPROGRESS")
			{
				transform5.renderer.enabled = true;
			}
			else
			{
				transform5.renderer.enabled = false;
			}
			if (text == "OPEN" || text == "INPROGRESS" || text == "PASSED")
			{
				ghostdom_init.set_pic_position(obj2, 118, 882);
				transform2.renderer.material = materials[0];
				ghostdom_init.set_btn_statu(transform3, 0, 706, 1);
				if (text == "PASSED")
				{
					transform4.renderer.enabled = true;
				}
				else
				{
					transform4.renderer.enabled = false;
				}
			}
			else
			{
				ghostdom_init.set_pic_position(obj2, 3, 882);
				transform2.renderer.material = materials[1];
				ghostdom_init.set_btn_statu(transform3, 0, 706, 0);
				transform4.renderer.enabled = false;
			}
			num++;
		}
	}

	/// <summary>
	/// Exactly five stars are set. For lv 3, stars 0 to 2 get frame x 235 and stars 3 and 4 get x
	/// 297. Values of 5 or more fill all five stars, and 0 or less fill none.
	/// </summary>
	private void set_star_state(Transform[] starArr, int lv)
	{
		Ghostdom_init ghostdom_init = this;
		for (int i = 0; i < 5; i++)
		{
			if (lv > i)
			{
				ghostdom_init.set_pic_position(starArr[i], 235, 0);
			}
			else
			{
				ghostdom_init.set_pic_position(starArr[i], 297, 0);
			}
		}
	}

	private void set_pic_position(Transform obj, int _X, int _Y)
	{
		// Writes the atlas coordinates, then calls set_mesh_uv so the mesh shows the new frame.
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = _X;
		the_2D_Tile_Sprite_MeshUV.SpriteY = _Y;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
	}

	/// <summary>
	/// Changes a button's frame and sets its GuiButton.MyClickLayer; the callers use 0 for inactive
	/// buttons and 1 for active ones.
	/// </summary>
	private void set_btn_statu(Transform btn, int _X, int _Y, int _clickNum)
	{
		Ghostdom_init ghostdom_init = this;
		ghostdom_init.set_pic_position(btn, _X, _Y);
		GuiButton guiButton = (GuiButton)btn.GetComponent(typeof(GuiButton));
		guiButton.MyClickLayer = _clickNum;
	}

	private void set_text_content(Transform obj, string str)
	{
		TextMesh textMesh = (TextMesh)obj.GetComponent(typeof(TextMesh));
		textMesh.text = str;
	}

	public virtual void Main()
	{
	}
}
