/*
 * Shows a horizontally paged list of guilds using 24 reused row objects, split into three banks of
 * 8: slots 0-7 hold the previous page, slots 8-15 the current page and slots 16-23 the next page.
 * Guild data arrives through the notification handler, whose Init event stores a batch in
 * TongListArr and fills the rows. A drag onto another page re-lays the three banks from that batch
 * and, at some page boundaries, posts a ChangePage request. Each row's join-button state is
 * mirrored in the cached entries so that it survives refills.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Tong_Create_TongsList_Element : MonoBehaviour {
	public Transform TongsElement;
	public Transform Initiation;
	public GameObject BackMidPos;
	/// <summary>
	/// Page count from MaxPage. Init first sets it to 13, but InitData overwrites it before it is
	/// used.
	/// </summary>
	private int TotalPage;
	private int TongListNum;
	private int LastPage = 1;
	private int NowPage = 1;
	/// <summary>
	/// Page number of the first entry in TongListArr. Entries for page n start at index (n -
	/// StartPage) * 8.
	/// </summary>
	private int StartPage = 1;
	/// <summary>
	/// Current batch of guild entries as an array of DynamicObject, read for Rank, GangId, CampId,
	/// GangName, MasterName, Level, MemberSize and BtnStatus.
	/// </summary>
	private object TongListArr;
	/// <summary>
	/// The 24 row Transforms are created once and reused, and each one's index in this list is its
	/// slot.
	/// </summary>
	private ArrayList TongTransformArr;
	/// <summary>
	/// Cleared after the first InitData, so later batches reuse the rows instead of creating more.
	/// </summary>
	private bool FirstTimeInit = true;
	private Material GreenMaterial;
	private Material BlueMaterial;
	private Material WhiteMaterial;

	/// <summary>
	/// Registers the scene handler by its method name and caches the three camp colour materials
	/// from the Common object before any data arrives.
	/// </summary>
	public virtual void Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxOn_HxJoinGuildScene");
		GreenMaterial = ((Common_Param_function)GameObject.Find("Common").GetComponent(typeof(Common_Param_function))).get_text_color("Green");
		BlueMaterial = ((Common_Param_function)GameObject.Find("Common").GetComponent(typeof(Common_Param_function))).get_text_color("Blue");
		WhiteMaterial = ((Common_Param_function)GameObject.Find("Common").GetComponent(typeof(Common_Param_function))).get_text_color("White");
		TongTransformArr = new ArrayList();
	}

	/// <summary>
	/// The page number arrives as a string. A drag that stays on the same page only snaps the list
	/// back to centre.
	/// </summary>
	public virtual void on_drag_over_page_change (string pageNum) {
		if (NowPage != System.Int32.Parse(pageNum) ) {
			LastPage = NowPage;
			NowPage = System.Int32.Parse(pageNum);
			set_tang_list_back_pos_after_drag();
			// Example: moving from page 5 to 6 posts a request for page 6, and moving back from 6
			// to 5 posts one for page 1. Other moves only re-lay rows from the current batch.
			if (LastPage < NowPage) {
				if ((NowPage % 5 == 1)  &&  (NowPage != 1) ) {
					sendNextPage(NowPage);
				}
			} else {
				if ((LastPage % 5 == 1) ) {
					sendNextPage(LastPage - 5);
				}
			}
		} else {
			set_tang_list_back_pos();
		}
	}

	/// <summary>
	/// First fill: creates the 24 rows, hides them all, then places up to 16 entries from the start
	/// of the batch into slots 8-23 as the current and next page.
	/// </summary>
	private void init_create_list_array_info () {
		for (int i = 0; i < 24; i++) {
			Transform element = (Transform)GameObject.Instantiate(TongsElement);
			element.parent = transform;
			TongTransformArr.Add(element);
		}
		// Hiding comes first because the fill loops stop at TongListNum, which leaves unused slots
		// off screen at (-1000, -1000).
		init_tong_list_array( 0, TongTransformArr.Count);
		int j = 0;
		int z = 8;
		for (; (j < TongListNum)  &&  (z < 24); j++, z++) {
			DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, j);
			Transform element = TongTransformArr[z] as Transform;
			set_tong_info(guildJson, element, z);
		}
		set_tang_list_back_pos();
	}

	/// <summary>
	/// Refill after a new batch. Going forward, entries from the start of the batch go into slots
	/// 8-23. Going back, the last entries go into slots 15 down to 0. Example: with 40 entries,
	/// entry 39 lands in slot 15 and entry 24 in slot 0.
	/// </summary>
	private void set_list_array_info () {
		if (LastPage < NowPage) {
			init_tong_list_array(8, 16);
			int j = 0;
			int z = 8;
			for (; (j < TongListNum)  &&  (z < 24); j++, z++) {
				DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, j);
				Transform element = TongTransformArr[z] as Transform;
				set_tong_info(guildJson, element, z);
			}
		} else {
			init_tong_list_array(0, 16);
			int j = TongListNum - 1;
			int z = 15;
			for (; (j >= 0)  &&  (z >= 0); j--, z--) {
				DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, j);
				Transform element = TongTransformArr[z] as Transform;
				set_tong_info(guildJson, element, z);
			}
		}
		set_tang_list_back_pos();
	}
	
	/// <summary>
	/// Hides _len slots from start_pos by moving them far off in local space. Callers pass ranges
	/// within 0-23.
	/// </summary>
	private void init_tong_list_array ( int start_pos, int _len ) {
		for (int i = start_pos; i < start_pos + _len; i++) {
			Transform element = TongTransformArr[i] as Transform;
			element.localPosition = new Vector3(-1000, -1000, 1);
		}
	}
	/// <summary>
	/// Stops any tween named after this object and snaps the container back to BackMidPos, so the
	/// middle bank is the one shown.
	/// </summary>
	private void set_tang_list_back_pos () {
		UnityTween utween = (UnityTween)gameObject.GetComponent("UnityTween");
		utween.StopTweenById(transform.name);
		transform.position = BackMidPos.transform.position;
	}
	/// <summary>
	/// Re-lays all three banks around NowPage from the cached batch. Example with StartPage 1 and
	/// NowPage 3: entries 16-23 go to slots 8-15, entries 8-15 go to slots 0-7, and entries 24-31
	/// go to slots 16-23 if the batch has them.
	/// </summary>
	private void set_tang_list_back_pos_after_drag () {
		init_tong_list_array(8, 8);
		int i = 0;
		int firstIndex = (NowPage - StartPage) * 8;
		int z = 8;
		for (; (firstIndex >= 0)  &&  (firstIndex < TongListNum  &&  z < 16); firstIndex++, z++) {
			DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, firstIndex);
			Transform element = TongTransformArr[z] as Transform;
			set_tong_info(guildJson, element, z);
		}
		set_tang_list_back_pos();
		init_tong_list_array(0, 8);
		// On the first page of a batch this index is negative, so the loop is skipped and the
		// previous bank stays empty.
		firstIndex = (NowPage - StartPage - 1) * 8;
		i = 0;
		for (; (firstIndex >= 0)  &&  (firstIndex < TongListNum  &&  i < 8); firstIndex++, i++) {
			DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, firstIndex);
			Transform element = TongTransformArr[i] as Transform;
			set_tong_info(guildJson, element, i);
		}
		init_tong_list_array(16, 8);
		firstIndex = (NowPage - StartPage + 1) * 8;
		z = 16;
		for (; (firstIndex >= 0)  &&  (firstIndex < TongListNum  &&  z < 24); firstIndex++, z++) {
			DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, firstIndex);
			Transform element = TongTransformArr[z] as Transform;
			set_tong_info(guildJson, element, z);
		}
	}
	
	/// <summary>
	/// Fills one row from a guild entry and places it by slot. Local y is 0.00973 times the slot
	/// index, so slot 8 sits at about 0.0778, while x and z are fixed.
	/// </summary>
	private void set_tong_info ( DynamicObject guild, Transform p, int _index ) {
		int tongRank = Convert.ToInt32(Reflect.field(guild, "Rank"));
		int tongID = Convert.ToInt32(Reflect.field(guild, "GangId"));
		p.parent = transform;
		p.localPosition = new Vector3( p.localPosition.x,  0.00973f * float.Parse(_index.ToString()),  p.localPosition.z);
		p.localPosition = new Vector3( -0.0689371f,  p.localPosition.y,  p.localPosition.z);
		p.localPosition = new Vector3( p.localPosition.x,  p.localPosition.y,  1);
		p.name = "element" + tongRank;
		Transform t_tongRankText = p.Find("Tong_List_Element_BG/Tong_List_Element_Ranking_Text");
		TextMesh tm_tongRankText = (TextMesh)t_tongRankText.GetComponent("TextMesh");
		tm_tongRankText.text = tongRank + string.Empty;
		int tongCampId = Convert.ToInt32(Reflect.field(guild, "CampId"));
		Material tongColor = null;
		int tongCampId_switch = tongCampId;
		// Camps 0, 1 and 2 pick the white, blue and green materials. The colour is applied only to
		// the name and master texts.
		if (tongCampId_switch == 0) {
			tongColor = WhiteMaterial;
		} else if (tongCampId_switch == 1) {
			tongColor = BlueMaterial;
		} else if (tongCampId_switch == 2) {
			tongColor = GreenMaterial;
		}
		string guildName = (string)Reflect.field(guild, "GangName");
		Transform t_tongList = p.Find("Tong_List_Element_BG/Tong_List_Element_Name_Text");
		TextMesh tm_tongName = (TextMesh)t_tongList.GetComponent("TextMesh");
		tm_tongName.text = guildName;
		MeshRenderer mr_tongName = (MeshRenderer)t_tongList.gameObject.GetComponent(typeof(MeshRenderer));
		mr_tongName.renderer.material = tongColor;


		string masterName = (string)Reflect.field(guild, "MasterName");
		Transform t_tongMasterName = p.Find("Tong_List_Element_BG/Tong_List_Element_Master_Text");
		TextMesh tm_tongMasterName = (TextMesh)t_tongMasterName.GetComponent("TextMesh");
		tm_tongMasterName.text = masterName;
		MeshRenderer mr_tongMasterName = (MeshRenderer)t_tongMasterName.gameObject.GetComponent(typeof(MeshRenderer));
		mr_tongMasterName.renderer.material = tongColor;


		int tongGrade = Convert.ToInt32(Reflect.field(guild, "Level"));
		Transform t_tongGrade = p.Find("Tong_List_Element_BG/Tong_List_Element_Grade_Text");
		TextMesh tm_tongGrade = (TextMesh)t_tongGrade.GetComponent("TextMesh");
		tm_tongGrade.text = tongGrade + string.Empty;

		// MemberSize is cast directly to string, so the entry has to hold it as text or the cast
		// throws.
		string tongNumStr = (string)Reflect.field(guild, "MemberSize");
		Transform t_tongNum = p.Find("Tong_List_Element_BG/Tong_List_Element_Number_Text");
		TextMesh tm_tongNum = (TextMesh)t_tongNum.GetComponent("TextMesh");
		tm_tongNum.text = tongNumStr;

		// The button gets the guild's ID, its rank (the lookup key for ChangeBtn) and the stored
		// join state.
		bool tongBtnState = Convert.ToBoolean(Reflect.field(guild, "BtnStatus"));
		Transform t_tongBtn = p.Find("Tong_List_Element_Button_BG");
		Tong_Join_Guild_Button tjgb = (Tong_Join_Guild_Button)t_tongBtn.GetComponent("Tong_Join_Guild_Button");
			tjgb.setGuildID(tongID, tongRank);
			tjgb.setButtonState(tongBtnState);
	}

	/// <summary>
	/// Writes the new state into every cached entry with this rank, so rows refilled after paging
	/// show it too.
	/// </summary>
	private void on_tong_list_btn_clicked (int _rank, bool _state) {
		int len = HxArray.getLength((Array)TongListArr);
		for (int i=0; i<len; i++) {
			DynamicObject guildJson = (DynamicObject)HxArray.getChildByIndex((Array)TongListArr, i);
			if ( Convert.ToInt32(Reflect.field(guildJson, "Rank")) == _rank) {
				Reflect.setField(guildJson, "BtnStatus", _state);
			}
		}
	}

	/// <summary>
	/// Dispatches on the event's EventThingsName, and any other name is ignored.
	/// </summary>
	public virtual void On_HxOn_HxJoinGuildScene(Notification e){
		string EventThingsName = (string)Reflect.field(e.data, "EventThingsName");
		string _switch_param = EventThingsName;
		switch ( _switch_param ){
			// Init raises the click layer to 1. Hide resets it to 0 when it tears the page down.
			case "Init":{
				TotalPage = 13;
				ClickLayer.NowClickLayer = 1;
				DynamicObject _info = (DynamicObject)Reflect.field(e.data, "EventParam");
				InitData(_info);			
				break;
			}
			case "Show":{
				Initiation.animation.Play("Windows_Show");
				break;
			}
			case "Hide":{
				Initiation.animation.Play("Windows_Hide");
				int isClear = Convert.ToInt32(Reflect.field(e.data, "EventParam"));
				// An EventParam of 1 only moves the Tong_Initiation object to x 11 and keeps the
				// page. Any other value resets the click layer and destroys the Tong_Page(Clone)
				// object immediately.
				if ( isClear == 1) {
					int poserY = 11;
					Vector3 temp_poser = GameObject.Find("Tong_Initiation").transform.position;
						temp_poser.x = poserY;
						GameObject.Find("Tong_Initiation").transform.position = temp_poser;
				} else {
					ClickLayer.NowClickLayer = 0;
					GameObject.DestroyImmediate(GameObject.Find("Tong_Page(Clone)"));
				}
				break;
			}
			// Updates the visible rows whose button carries the given rank, then updates the
			// cached data so that both agree.
			case "ChangeBtn":{
				DynamicObject state = (DynamicObject)Reflect.field(e.data, "EventParam");
				int _rank = Convert.ToInt32(Reflect.field(state, "Rank"));
				bool _state = Convert.ToBoolean(Reflect.field(state, "Status"));
				int len = TongTransformArr.Count;
				for (int i=0; i<len; i++) {
					Transform p = TongTransformArr[i] as Transform;
					Tong_Join_Guild_Button tjgb = (Tong_Join_Guild_Button)p.GetComponentInChildren(typeof(Tong_Join_Guild_Button));
					if (tjgb.m_guildRank == _rank) {
						tjgb.setButtonState(_state);
					}
				}
				on_tong_list_btn_clicked(_rank, _state);
				break;
			}
		}
	}

	/// <summary>
	/// Stores the batch and its paging fields. The first call sets up the drag pager and builds the
	/// rows. Later calls only refill them, using the LastPage/NowPage direction from the last drag.
	/// </summary>
	public virtual void InitData(DynamicObject info) {
		TongListArr = Reflect.field(info, "Items");
		TongListNum = (int) Convert.ToInt32(Reflect.field(info, "ItemsLength"));
		TotalPage = (int) Convert.ToInt32(Reflect.field(info, "MaxPage"));
		StartPage = (int) Convert.ToInt32(Reflect.field(info , "StartPage"));
		if (FirstTimeInit) {
			Page_Drag_H pdh = (Page_Drag_H)gameObject.GetComponent(typeof(Page_Drag_H));
				pdh.init_page_info(TotalPage, StartPage, 3.114744f);
			init_create_list_array_info();
			FirstTimeInit = false;
		} else {
			set_list_array_info();
		}
	}
	
	/// <summary>
	/// Posts a ChangePage click event carrying pageNum through main_on_event.
	/// </summary>
	private void sendNextPage (int pageNum){
		DynamicObject scroll_event = new DynamicObject();
			Reflect.setField(scroll_event, "EventType", "click");
			Reflect.setField(scroll_event, "EventNode", "Gang");
			Reflect.setField(scroll_event, "EventFrom", "UIGangAskIn");
			Reflect.setField(scroll_event, "EventThingsName", "ChangePage");
			Reflect.setField(scroll_event, "EventParam", pageNum);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", scroll_event);
	}

	public virtual void Main(){}

}
