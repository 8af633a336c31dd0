/*
 * Fills a paged activity window from notification data. The "init" event stores an array of
 * activity entries and splits it into pages of eight. It labels the left buttons, highlights slot
 * 1 and shows that slot's details. showDataInit writes the title and intro. For "ACTIVITY" entries
 * it also builds up to ten reward rows through setButtomReward, which sets the RewardId, IsSend
 * and IsRecharge fields read by LimitActivityRewardBtn. Page arrows, left buttons and reward
 * pictures call back into these methods. Rows and buttons are placed by setting local y to 0 or
 * -20.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivityInit : MonoBehaviour
{
	/// <summary>
	/// Array of activity entries from the last "init" event; entries are read by index for
	/// activityName, activityTitle, activityIntro, activityType and activity.
	/// </summary>
	private object data;
	
	/// <summary>
	/// Reward array of the entry shown last; tip_contents_set indexes into it, so showDataInit must
	/// run before any tip is opened.
	/// </summary>
	public object RewardInfoData;
	
	/// <summary>
	/// Page count, ceil(entries / 8); for example 17 entries give 3 pages.
	/// </summary>
	public int pages;
	
	/// <summary>
	/// 1-based page being shown; the page-change buttons keep it between 1 and pages.
	/// </summary>
	public int currentPage = 1;
	
	/// <summary>
	/// Button text materials; setButtomReward reads elements 2 and 3, so at least four are needed.
	/// </summary>
	public Material[] Reward_button_trans;
	
	public Transform LimitActivityContent_top_info_List_Drag_Back_T;
	
	public Transform LimitActivityContent_top_info_Slip_T;
	
	public Transform LimitActivity_SmallTipRect_T;
	
	public Transform LimitActivityContent_reward_info_T;
	
	/// <summary>
	/// Slot number plus the page offset, (currentPage - 1) * 8, of the entry shown last; the
	/// "refresh" event passes it back to showDataInit.
	/// </summary>
	private int tagNum;
	
	public virtual void  Awake()
	{
		// Registers for the notification that On_HxLimitActivityInit handles; this must happen
		// before any "init" event is posted.
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxLimitActivityInit");
	}
	
	public virtual void  On_HxLimitActivityInit(Notification e)
	{
		// EventThingsName selects the action: "init" or "refresh"; other values do nothing.
		object _dataType = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(_dataType, "init"))
		{
			data = Reflect.field(e.data, "EventParam");
			object tmpArr = data;
			if (!(tmpArr is Array))
				tmpArr = RuntimeServices.Coerce(tmpArr, typeof(Array));
			double lengthData = HxArray.getLength(((Array) (tmpArr)));
			// Eight entries per page; for example 17 entries give ceil(2.125) = 3 pages, with one
			// entry on the last page.
			pages = ((int) (Math.Ceiling(lengthData / 8)));
			// When the count is an exact multiple of eight and a later page was open, the view
			// returns to page 1; otherwise currentPage carries over from the earlier data.
			if (lengthData % 8 == 0 && currentPage > 1)
			{
				currentPage = 1;
			}
			// Buttons are filled first, then slot 1 is highlighted, then slot 1 of the current
			// page is shown.
			this.left_btn_content_set();
			this.game_set_figure_select(1);
			this.showDataInit(1);
		}
		else if (RuntimeServices.EqualityOperator(_dataType, "refresh"))
		{
			this.showDataInit(tagNum);
		}
	}
	
	public virtual void  set_page_change()
	{
		// Page label in the form "current/total", for example "2/3".
		this.set_gameobject_text_contents("LimitActivity_page_num_text", RuntimeServices.op_Addition(RuntimeServices.op_Addition(currentPage, "/"), pages));
	}
	
	/// <summary>
	/// num is the 1-based slot on the current page, from 1 to 8.
	/// </summary>
	public virtual void  showDataInit(int num)
	{
		tagNum = num + (currentPage - 1) * 8;
		object tmpArr = data;
		if (!(tmpArr is Array))
			tmpArr = RuntimeServices.Coerce(tmpArr, typeof(Array));
		// Slot to array index: num - 1 + (currentPage - 1) * 8; for example slot 3 on page 2 reads
		// index 10.
		object tmpObj1 = HxArray.getChildByIndex(((Array) (tmpArr)), num - 1 + (currentPage - 1) * 8);
		if (!(tmpObj1 is DynamicObject))
			tmpObj1 = RuntimeServices.Coerce(tmpObj1, typeof(DynamicObject));
		DynamicObject actContent = ((DynamicObject) (tmpObj1));
		String toptitleString = RuntimeServices.op_Addition(Reflect.field(actContent, "activityTitle"), string.Empty);
		String titleString = RuntimeServices.op_Addition(Reflect.field(actContent, "activityName"), string.Empty);
		String contentString = null;
		object rewardInfo = Reflect.field(actContent, "activity");
		object tmpArr2 = rewardInfo;
		if (!(tmpArr2 is Array))
			tmpArr2 = RuntimeServices.Coerce(tmpArr2, typeof(Array));
		int lengthInfo = HxArray.getLength(((Array) (tmpArr2)));
		// Kept for tip_contents_set, which shows a reward's rewardInfo when its picture is
		// clicked.
		RewardInfoData = rewardInfo;
		ColorTextMain ctm;
		float slower = 1.128527f;
		// The scroll content is set back to a fixed y before the new text is laid out, so each
		// entry starts from the same scroll position.
		Vector3 technology = LimitActivityContent_top_info_Slip_T.transform.localPosition;
		technology.y = slower;
		LimitActivityContent_top_info_Slip_T.transform.localPosition = technology;
		// The intro gets formatting tags for ColorTextMain; FontTotalHeight, read after
		// change_text, sizes the scroll area below.
		contentString = RuntimeServices.op_Addition("<n><s:0.042><c:FFFFFF>", Reflect.field(actContent, "activityIntro"));
		ctm = ((ColorTextMain) (this.LimitActivityContent_top_info_Slip_T.Find("LimitActivityContent_top_Info_ColorFont").GetComponent("ColorTextMain")));
		ctm.change_text(contentString);
		
		// Only "ACTIVITY" entries get reward rows, sized from the intro height; other entries move
		// the reward block to y = -20 and size the scroll area from the text alone.
		if (RuntimeServices.EqualityOperator(Reflect.field(actContent, "activityType"), "ACTIVITY"))
		{
			int hideHeight = 0;
			Vector3 hide = LimitActivityContent_reward_info_T.transform.localPosition;
			hide.y = hideHeight;
			LimitActivityContent_reward_info_T.transform.localPosition = hide;
			this.setButtomReward(ctm.FontTotalHeight, rewardInfo);
		}
		else
		{
			int showHeight = - 20;
			Vector3 show = LimitActivityContent_reward_info_T.transform.localPosition;
			show.y = showHeight;
			LimitActivityContent_reward_info_T.transform.localPosition = show;
			Vector3 contentPosition = new Vector3(0, ctm.FontTotalHeight, 0);
			Set_Drag_nums(contentPosition);
		}
		this.set_gameobject_text_contents("LimitActivity_Middle_Title_Text", toptitleString);
		
		// Left buttons are numbered from 0, so slot num writes to button num - 1. The name is
		// written here as well as in left_btn_content_set.
		this.set_gameobject_text_contents(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn", (num - 1)), "/LimitActivity_left_Btn/LimitActivity_left_btn_text"), (num - 1)), titleString);
	}
	
	/// <summary>
	/// num is a zero-based index into RewardInfoData; that reward's rewardInfo is written into the
	/// small tip box.
	/// </summary>
	public virtual void  tip_contents_set(int num)
	{
		object tmpArr = RewardInfoData;
		if (!(tmpArr is Array))
			tmpArr = RuntimeServices.Coerce(tmpArr, typeof(Array));
		object tmpObj1 = HxArray.getChildByIndex(((Array) (tmpArr)), num);
		String contentString = RuntimeServices.op_Addition("<s:0.042><c:FFFFFF>", Reflect.field(tmpObj1, "rewardInfo"));
		ColorTextMain ctm = ((ColorTextMain) (this.LimitActivity_SmallTipRect_T.Find("LimitActivity_SmallTipRect_ColorFont").GetComponent("ColorTextMain")));
		ctm.change_text(contentString);
	}
	
	/// <summary>
	/// Lays out the reward rows for one entry and sets the scroll extent. fontHeight is the intro
	/// height. Each element of rewardcontentArray supplies intro, point, configId, eventType and
	/// state.
	/// </summary>
	public virtual void  setButtomReward(double fontHeight, object rewardcontentArray)
	{
		object tmpArr = rewardcontentArray;
		if (!(rewardcontentArray is Array))
			tmpArr = RuntimeServices.Coerce(tmpArr, typeof(Array));
		int rewardNum = HxArray.getLength(((Array) (tmpArr)));
		// There are ten fixed rows, Item1 to Item10: the first rewardNum stay at y = 0 and the
		// rest move to y = -20.
		for (int a = 0; a < 10; a++)
		{
			Transform ruComponent = LimitActivityContent_reward_info_T.Find("LimitActivity_Reward_Item" + (a + 1));
			int hideHeight = 0;
			Vector3 hide = ruComponent.transform.localPosition;
			hide.y = hideHeight;
			ruComponent.transform.localPosition = hide;
			if (a < rewardNum)
			{
				continue;
			}
			int showHeight = - 20;
			Vector3 show = ruComponent.transform.localPosition;
			show.y = showHeight;
			ruComponent.transform.localPosition = show;
		}
		
		double twoHeight = 0;
		Vector3 threeHeight = new Vector3();
		// Short intro, below 2.155313: the block goes to y = 0 and the extent is 3.35311 plus
		// 0.71501 for each reward after the first. For example, 3 rewards give 4.78313.
		if (!(fontHeight >= 2.155313f))
		{
			twoHeight = 3.35311f;
			int hideHeight = 0;
			Vector3 hide = LimitActivityContent_reward_info_T.transform.localPosition;
			hide.y = hideHeight;
			LimitActivityContent_reward_info_T.transform.localPosition = hide;
			threeHeight = new Vector3(0, (float) (twoHeight + 0.71501f * (rewardNum - 1)), 0);
		}
		else
		{
			// Taller intro: the block y becomes the excess over 2.155313 and the extent is
			// fontHeight plus 0.8430604 per reward. For example, fontHeight 3 with 2 rewards gives
			// y 0.844687 and extent 4.6861208.
			twoHeight = fontHeight;
			double showHeight = twoHeight - 2.155313f;
			Vector3 show = LimitActivityContent_reward_info_T.transform.localPosition;
			show.y = (float) showHeight;
			LimitActivityContent_reward_info_T.transform.localPosition = show;
			threeHeight = new Vector3(0, (float) (twoHeight + 0.8430604f * rewardNum), 0);
		}
		Set_Drag_nums(threeHeight);
		for (int b = 0; b < rewardNum; b++)
		{
			object tmpArr2 = rewardcontentArray;
			if (!(rewardcontentArray is Array))
				tmpArr2 = RuntimeServices.Coerce(tmpArr2, typeof(Array));
			object rewardObj = HxArray.getChildByIndex(((Array) (tmpArr2)), b);
			if (!(rewardObj is DynamicObject))
				rewardObj = RuntimeServices.Coerce(rewardObj, typeof(DynamicObject));
			DynamicObject rewardContent = ((DynamicObject) (rewardObj));
			string rewardIntro = RuntimeServices.op_Addition(Reflect.field(rewardContent, "intro"), string.Empty);
			
			object tmpObj10 = Reflect.field(rewardContent, "point");
			if (!(tmpObj10 is DynamicObject))
				tmpObj10 = RuntimeServices.Coerce(tmpObj10, typeof(DynamicObject));
			DynamicObject picPostion = ((DynamicObject) (tmpObj10));
			this.text_set(RuntimeServices.op_Addition(RuntimeServices.op_Addition("LimitActivity_Reward_Item", (b + 1)), "/LimitActivity_can_get_reward_text"), rewardIntro);
			// The picture is moved on its sprite sheet only when point is present.
			if (picPostion != null)
				this.pic_position_set(RuntimeServices.op_Addition(RuntimeServices.op_Addition("LimitActivity_Reward_Item", (b + 1)), "/LimitActivity_Reward_Item_pic"), picPostion);
			bool resetState = false;
			string rId = RuntimeServices.op_Addition(Reflect.field(rewardContent, "configId"), string.Empty);
			Transform btn_btn = LimitActivityContent_reward_info_T.Find("LimitActivity_Reward_Item" + (b + 1) + "/LimitActivity_ReWard_Btn");
			Transform btn_txt = LimitActivityContent_reward_info_T.Find("LimitActivity_Reward_Item" + (b + 1) + "/LimitActivity_ReWard_Btn/LimitActivity_ReWard_Btn_Text");
			LimitActivityRewardBtn btn_t = ((LimitActivityRewardBtn) (btn_btn.GetComponent("LimitActivityRewardBtn")));
			btn_t.RewardId = rId;
			
			The_2D_Tile_Sprite_MeshUV tmpUV = ((The_2D_Tile_Sprite_MeshUV) (btn_btn.GetComponent("The_2D_Tile_Sprite_MeshUV")));
			bool isCharge = false;
			TextMesh ttxt = null;
			ttxt = ((TextMesh) (btn_txt.GetComponent(typeof(TextMesh))));
			// eventType 33 or 34 marks a recharge reward, which gets sprite (733, 634), material
			// 2, the recharge label text and IsRecharge.
			if (RuntimeServices.EqualityOperator(Reflect.field(rewardContent, "eventType"), 34) || RuntimeServices.EqualityOperator(Reflect.field(rewardContent, "eventType"), 33))
			{
				isCharge = true;
				tmpUV.SpriteX = 733;
				tmpUV.SpriteY = 634;
				((MeshRenderer) (btn_txt.GetComponent(typeof(MeshRenderer)))).renderer.material = Reward_button_trans[2];
				btn_t.IsRecharge = true;
				ttxt.text = "马上充值";
			}
			else
			{
				isCharge = false;
				btn_t.IsRecharge = false;
				ttxt.text = "领 取";
			}
			// The state decides the final look. IN_PROGRESS keeps the recharge look for recharge
			// rewards, gives other rewards sprite (887, 859) with material 3, and clears IsSend.
			// Any other state uses the claim label, clears IsRecharge and sets IsSend. So a
			// recharge reward in progress opens the recharge menu, a reward in any other state
			// sends Receive, and a plain reward in progress sends nothing.
			if (RuntimeServices.EqualityOperator(Reflect.field(rewardContent, "state"), "IN_PROGRESS"))
			{
				
				if (isCharge)
				{
					tmpUV.SpriteX = 733;
					tmpUV.SpriteY = 634;
					((MeshRenderer) (btn_txt.GetComponent(typeof(MeshRenderer)))).renderer.material = Reward_button_trans[2];
				}
				else
				{
					tmpUV.SpriteX = 887;
					tmpUV.SpriteY = 859;
					((MeshRenderer) (btn_txt.GetComponent(typeof(MeshRenderer)))).renderer.material = Reward_button_trans[3];
				}
				resetState = false;
			}
			else
			{
				resetState = true;
				btn_t.IsRecharge = false;
				ttxt.text = "领 取";
				tmpUV.SpriteX = 733;
				tmpUV.SpriteY = 634;
				((MeshRenderer) (btn_txt.GetComponent(typeof(MeshRenderer)))).renderer.material = Reward_button_trans[2];
			}
			// Called once per row, after either branch has set SpriteX and SpriteY.
			tmpUV.set_mesh_uv();
			btn_t.IsSend = resetState;
		}
	}
	
	public virtual void  text_set(string nameString, string textString)
	{
		// The path is relative to the reward info block; or_text is assigned before fomat_text is
		// called.
		TextWarp tw = ((TextWarp) (LimitActivityContent_reward_info_T.Find(nameString).GetComponent("TextWarp")));
		tw.or_text = textString;
		tw.fomat_text();
	}
	
	public virtual void  left_btn_content_set()
	{
		object tmpArr = data;
		if (!(tmpArr is Array))
			tmpArr = RuntimeServices.Coerce(tmpArr, typeof(Array));
		double lengthData = HxArray.getLength(((Array) (tmpArr)));
		int lengthLeftNum;
		
		// Entries on this page: all of them when there is one page, the remainder on the last
		// page, otherwise eight. For example, 17 entries on page 3 give 1.
		if (pages == 1)
		{
			lengthLeftNum = (int) lengthData;
		}
		else if (currentPage == pages)
		{
			lengthLeftNum = (int) (lengthData - 8 * (currentPage - 1));
		}
		else
		{
			lengthLeftNum = 8;
		}
		
		// Buttons Btn0 to Btn7: used ones stay at y = 0 and get the entry name, unused ones move
		// to y = -20.
		for (int a = 0; a < 8; a++)
		{
			Transform item = this.transform.Find("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn" + a);
			int leftBtnHideHeight = 0;
			Vector3 leftBtnHide = item.transform.localPosition;
			leftBtnHide.y = leftBtnHideHeight;
			item.transform.localPosition = leftBtnHide;
			if (a < lengthLeftNum)
			{
				object tmpArr2 = data;
				if (!(tmpArr2 is Array))
					tmpArr2 = RuntimeServices.Coerce(tmpArr2, typeof(Array));
				object tmpObj2 = HxArray.getChildByIndex(((Array) (tmpArr2)), a + (currentPage - 1) * 8);
				if (!(tmpObj2 is DynamicObject))
					tmpObj2 = RuntimeServices.Coerce(tmpObj2, typeof(DynamicObject));
				DynamicObject actContent = ((DynamicObject) (tmpObj2));
				string titleString = RuntimeServices.op_Addition(Reflect.field(actContent, "activityName"), string.Empty);
				this.set_gameobject_text_contents(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn", a), "/LimitActivity_left_Btn/LimitActivity_left_btn_text"), a), titleString);
			}
			else
			{
				int leftBtnShowHeight = - 20;
				Vector3 leftBtnShow = item.transform.localPosition;
				leftBtnShow.y = leftBtnShowHeight;
				item.transform.localPosition = leftBtnShow;
			}
		}
		// The page label is refreshed after the buttons from the current pages and currentPage.
		this.set_page_change();
	}
	
	/// <summary>
	/// num 0 moves the highlight to y = -10. num 1 to 8 places it at 0.7617933 + (num - 1) *
	/// 0.4330283; for example num 3 gives about 1.62785.
	/// </summary>
	public virtual void  game_set_figure_select(int num)
	{
		Transform tempT = this.transform.Find("LimitActivity_left_Btn_Lists/LimitActivity_left_Btn_red_bg");
		if (num == 0)
		{
			int middleHeight = - 10;
			Vector3 middle = tempT.transform.localPosition;
			middle.y = middleHeight;
			tempT.transform.localPosition = middle;
		}
		else
		{
			float leftHeight = 0.7617933f + (num - 1) * (0.4330283f);
			Vector3 left = tempT.transform.localPosition;
			left.y = leftHeight;
			tempT.transform.localPosition = left;
		}
	}
	
	/// <summary>
	/// Sprite-sheet coordinates come from the X and Y fields of the point entry, then the mesh UVs
	/// are reapplied.
	/// </summary>
	public virtual void  pic_position_set(string url, DynamicObject p)
	{
		The_2D_Tile_Sprite_MeshUV temp = ((The_2D_Tile_Sprite_MeshUV) (LimitActivityContent_reward_info_T.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV")));
		temp.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
		temp.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
		temp.set_mesh_uv();
	}
	
	/// <summary>
	/// The path is relative to this object, and the target must carry a TextMesh.
	/// </summary>
	public virtual void  set_gameobject_text_contents(string name_s, string text_s)
	{
		TextMesh ttxt = null;
		
		ttxt = ((TextMesh) (this.transform.Find(name_s).GetComponent(typeof(TextMesh))));
		
		ttxt.text = text_s;
	}
	
	/// <summary>
	/// true puts the object at y = 0 and false at y = -20, the same values used for the rows and
	/// buttons above.
	/// </summary>
	public virtual void  set_gameobject_show_hide(string name_s, bool flag_s)
	{
		GameObject temp = this.transform.Find(name_s).gameObject;
		if (flag_s)
		{
			int showFlagHeight = 0;
			Vector3 showFlag = temp.transform.localPosition;
			showFlag.y = showFlagHeight;
			temp.transform.localPosition = showFlag;
		}
		else
		{
			int hideFlagHeight = - 20;
			Vector3 hideFlag = temp.transform.localPosition;
			hideFlag.y = hideFlagHeight;
			temp.transform.localPosition = hideFlag;
		}
	}
	
	/// <summary>
	/// Finds the scroll object by name in the scene and passes it the content extent worked out by
	/// the caller.
	/// </summary>
	public virtual void  Set_Drag_nums(Vector3 _v)
	{
		Slip ss = ((Slip) (GameObject.Find("LimitActivityContent_top_info_List_Drag_Back").GetComponent("Slip")));
		ss.set_end_edge_pos_dis(_v);
	}
	
	public virtual void  Main()
	{
	}
	
	public LimitActivityInit()
	{
		currentPage = 1;
	}
}
