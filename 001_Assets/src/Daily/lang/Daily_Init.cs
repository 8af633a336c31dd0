/*
 * Drives the daily task screen from "on_HxDailyInfo" notifications. On "Init" or "GainReward" it
 * keeps the task array in IteamArr, resets the right-hand detail panel and rebuilds the left list
 * through the Daily_Cut_Set found on the content transform. "Select" fills the detail panel from
 * one task's fields. "QuickCompleteRefresh" updates one list entry from the stored array, so it
 * only works after an Init or GainReward has stored one. "QuickCompleteTips" fills the one-key tip
 * panel, prepares its confirm button and brings the panel on screen.
 */
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class Daily_Init : UnityEngine.MonoBehaviour
{
	    public UnityEngine.Transform Daily_left_info_List_Drag_Back_T;

	    public UnityEngine.Transform Daily_left_info_Content_T;

	    public UnityEngine.Transform Daily_one_key_tip_T;

	    /// <summary>
	    /// Holds the last task array received. Later refreshes index into it, so the indexes they
	    /// use must match this array.
	    /// </summary>
	    private object IteamArr;

	private Daily_Cut_Set DailyThingsJs;

	private System.Collections.ArrayList AllItems;

	public Daily_Init() : base()
	{
	}
	
	public virtual  void  Awake()
	{
		// Awake must run before any notification arrives, because every branch that touches the
		// list uses DailyThingsJs.
		DailyThingsJs = ((Daily_Cut_Set) this.Daily_left_info_Content_T.GetComponent("Daily_Cut_Set"));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDailyInfo");
	}
	
	public virtual  void  on_HxDailyInfo(Notification  e)
	{
		UnityEngine.Transform Daily_right_info_T = this.transform.Find("Daily_right_info/Daily_Task_Name_Text");
		UnityEngine.TextMesh TextMesh_c = ((UnityEngine.TextMesh) Daily_right_info_T.GetComponent(typeof(UnityEngine.TextMesh)));
		System.Object EventThingsName = Reflect.field(e.data, "EventThingsName");
		
		if(RuntimeServices.EqualityOperator(EventThingsName, "Init") || RuntimeServices.EqualityOperator(EventThingsName, "GainReward"))
		{
			// Only Init calls Create_all_Ietm with the array length. GainReward reuses the items
			// already created and goes straight to set_init_data.
			if(RuntimeServices.EqualityOperator(EventThingsName, "Init"))
			{
				DailyThingsJs.Create_all_Ietm(HxArray.getLength((Array)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(Array))));
			}
			
			System.Object EventParam = Reflect.field(e.data, "EventParam");
			this.IteamArr = EventParam;
			// Clears the task name and writes a style-only string to both color fonts, so no
			// previous task's details stay visible after a rebuild.
			TextMesh_c.text = System.String.Empty;
			this.set_colorFont_text("Daily_right_info/Daily_Task_Description_ColorFont", "<s:0.042><c:ffffff>");
			this.set_colorFont_text("Daily_right_info/Daily_Task_Reward_ColorFont", "<s:0.042><c:ffffff>");
			this.set_init_data();
		}
		else if(RuntimeServices.EqualityOperator(EventThingsName, "Select"))
		{
			UnityEngine.Transform Daily_right_info_Item_pic_T = this.transform.Find("Daily_right_info/Daily_right_info_Item_pic");
			// Y is reset to a fixed height before the sprite cell is set from the task's point,
			// and X and Z are kept.
			Daily_right_info_Item_pic_T.transform.localPosition = new UnityEngine.Vector3(Daily_right_info_Item_pic_T.transform.localPosition.x, 1.119361f, Daily_right_info_Item_pic_T.transform.localPosition.z);
			System.Object EventParam_3 = Reflect.field(e.data, "EventParam");
			this.pic_position_set(Daily_right_info_Item_pic_T, ((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(EventParam_3, "point"), typeof(haxe.lang.DynamicObject))));
			TextMesh_c.text = ((System.String) RuntimeServices.Coerce(Reflect.field(EventParam_3, "taskName"), typeof(System.String)));
			// An empty desc or reward leaves the old text in place, because set_colorFont_text
			// skips empty strings.
			this.set_colorFont_text("Daily_right_info/Daily_Task_Description_ColorFont", ((System.String) RuntimeServices.Coerce(Reflect.field(EventParam_3, "desc"), typeof(System.String))));
			this.set_colorFont_text("Daily_right_info/Daily_Task_Reward_ColorFont", ((System.String) RuntimeServices.Coerce(Reflect.field(EventParam_3, "reward"), typeof(System.String))));
		}
		else if(RuntimeServices.EqualityOperator(EventThingsName, "QuickCompleteRefresh"))
		{
			// EventParam is a list index here, not an object, and is used directly on IteamArr
			// without a range check.
			int index = RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam"));
			DailyThingsJs.refresh_onekey_statu(index, ((haxe.lang.DynamicObject) RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(this.IteamArr, typeof(Array)), index), typeof(haxe.lang.DynamicObject))));
		}
		else if(RuntimeServices.EqualityOperator(EventThingsName, "QuickCompleteTips"))
		{
			System.Object param = Reflect.field(e.data, "EventParam");
			UnityEngine.Transform txt_t = this.Daily_one_key_tip_T.Find("DailyTask_onekey_tip_text");
			UnityEngine.TextMesh dtxt = ((UnityEngine.TextMesh) txt_t.GetComponent(typeof(UnityEngine.TextMesh)));
			dtxt.text = Reflect.field(param, "tips") + "";
			UnityEngine.Transform tpbtn_t = this.Daily_one_key_tip_T.Find("DailyTask_onekey_tip_sure");
			// The confirm button inside the tip panel is given the task's index and id. Its own
			// on_release then sends them with QuickComplete.
			Daily_Left_Click_Btn btns = ((Daily_Left_Click_Btn) tpbtn_t.GetComponent("Daily_Left_Click_Btn"));
			btns.sortNum = RuntimeServices.UnboxInt32(Reflect.field(param, "index"));
			btns.DailyId = ((System.String) RuntimeServices.Coerce(Reflect.field(param, "id"), typeof(System.String)));
			// Layer 2 is set and the tip panel moves to its parent's origin. Daily_Left_Click_Btn
			// moves it away again and sets layer 1 when QuickComplete or TipsHide runs.
			ClickLayer.NowClickLayer = 2;
			this.Daily_one_key_tip_T.localPosition = new UnityEngine.Vector3(0, 0, 0);
		}
	}
	
	public virtual  void  set_init_data()
	{
		int count_of_data = HxArray.getLength((Array)RuntimeServices.Coerce(this.IteamArr, typeof(Array)));
		// The drag limit grows by one row height per task. For example, 4 tasks give 0.4526429 × 4
		// ≈ 1.8106. This is the same row height Daily_Left_Click_Btn uses to place the selection
		// background.
		UnityEngine.Vector3 back_pos = new UnityEngine.Vector3(0, 0.4526429f * count_of_data, 0);
		this.Set_Drag_nums(back_pos);
		// Items are created before the loop, so Set_Item_Data(i) finds an item at every index from
		// 0 to count − 1.
		this.DailyThingsJs.Create_Ietm(count_of_data);
		for (int i = 0; i < count_of_data; i++)
		{
			DailyThingsJs.Set_Item_Data(i, ((haxe.lang.DynamicObject) RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(this.IteamArr, typeof(Array)), i), typeof(haxe.lang.DynamicObject))));
		}
	}
	
	public virtual  void  set_colorFont_text(string url, string textStr)
	{
		UnityEngine.Transform ColorFontTitle_T = this.transform.Find(url);
		
		// An empty string means "leave unchanged". It is the only case that skips the lookup of
		// ColorTextMain.
		if(!(RuntimeServices.EqualityOperator(textStr, System.String.Empty)))
		{
			ColorTextMain ColorTextMain_c = ((ColorTextMain) ColorFontTitle_T.GetComponent("ColorTextMain"));
			ColorTextMain_c.change_text(textStr);
		}
	}
	
	public virtual  void  pic_position_set(UnityEngine.Transform obj, haxe.lang.DynamicObject p)
	{
		The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUv_c = ((The_2D_Tile_Sprite_MeshUV) obj.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		The_2D_Tile_Sprite_MeshUv_c.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
		The_2D_Tile_Sprite_MeshUv_c.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
		// SpriteX and SpriteY must both be set before set_mesh_uv, which applies them.
		The_2D_Tile_Sprite_MeshUv_c.set_mesh_uv();
	}
	
	public virtual  void  Set_Drag_nums(UnityEngine.Vector3 _v)
	{
		Slip Slip_cs = ((Slip) this.Daily_left_info_List_Drag_Back_T.GetComponent("Slip"));
		Slip_cs.set_end_edge_pos_dis(_v);
	}
	
	public virtual  void  Main()
	{
	}
}
