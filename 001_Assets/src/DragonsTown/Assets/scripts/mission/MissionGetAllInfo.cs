/*
 * Builds a scrolling list of mission entries each time an "on_mission_list_info_come" notification
 * arrives. Each mission becomes a colour-text object parented under the Slip component's group
 * object. Entries are stacked by adding each text's height to a running position, and completed
 * missions also get a button wired through MissionLink. Each rebuild first resets the Slip page
 * position and destroys the previous build's objects through clear_data. It then gives the Slip
 * the total content height for its scroll bounds, and posts whether any completed mission exists,
 * which drives the flashing hide button.
 */
using UnityEngine;
using System;
using System.Collections;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class MissionGetAllInfo : MonoBehaviour {
	public GameObject ColorTextPrefab;
	public GameObject StartTextPosObj;
	/// <summary>
	/// Placement point for the next entry; it starts at StartTextPosObj's world position, and its y
	/// grows by each entry's height.
	/// </summary>
	private Vector3 NowTextPos;
	/// <summary>
	/// Placement position recorded after each entry, with the starting position first, so it holds
	/// one more element than the number of entries built.
	/// </summary>
	public  ArrayList AllTextPos;
	public  ArrayList AllMissionInfo;
	public  ArrayList AllMissionText;
	public  ArrayList AllCompleteBtn;
	public GameObject CompleteBtnPrefab;
	/// <summary>
	/// Vertical space taken by each completion button, added both to the placement position and to
	/// the total height.
	/// </summary>
	public float CompleteBtnHeight;
	/// <summary>
	/// Total content height handed to the Slip as its scroll extent; clear_data sets it back to
	/// zero.
	/// </summary>
	private float TextTotalHeight;
	public MissionGetAllInfo () {
		this.CompleteBtnHeight = 0.3f;
	}
	
	public virtual void  Awake () {
		// Registers for the list notification; the handler with the same name receives it.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_mission_list_info_come");
	}
	
	/// <summary>
	/// Creates the tracking lists and records the starting placement position as the first
	/// snapshot.
	/// </summary>
	public virtual void  Start () {
		this.AllTextPos = new ArrayList();
		this.AllMissionInfo = new ArrayList();
		this.AllCompleteBtn = new ArrayList();
		this.AllMissionText = new ArrayList();
		this.NowTextPos = new Vector3(this.StartTextPosObj.transform.position.x, this.StartTextPosObj.transform.position.y, this.StartTextPosObj.transform.position.z);
		this.AllTextPos.Add(this.NowTextPos);
	}
	
	public virtual void  on_mission_list_info_come ( Notification e ) {
		this.mission_init(e.data);
	}
	
	/// <summary>
	/// For each record it reads State, TaskName, Content and RequireLevel, builds a ColorTextMain
	/// markup string, and places the objects. Example with the start y at 0: an IN_PROGRESS entry
	/// whose rebuilt height is 0.5 moves y to 0.5. A following COMPLETE entry with text height 0.2
	/// moves y to 0.7, puts its button at y 0.7, then moves y to 1.0. The total height becomes 0.5
	/// + 0.2 + 0.3 = 1.0.
	/// </summary>
	public virtual void  mission_init ( object mission_list ) {
		MissionGetAllInfo me = this;
		Slip S_MainTask_GroupSlip_Script = ((Slip) (this).gameObject.GetComponentInChildren(typeof(Slip)));
		// Returns the group to its start edge before new entries are instantiated at world
		// positions and parented, so their local offsets do not include an old scroll.
		S_MainTask_GroupSlip_Script.reset_page_pos();
		this.clear_data();
		object dyn_mission_list = mission_list;
		// A payload that is not an array is coerced to one; the same coercion is repeated inside
		// the loop for each index.
		if (!(mission_list is Array)) dyn_mission_list = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_mission_list, typeof(Array));
		int mission_num = HxArray.getLength((Array) dyn_mission_list);
		bool Need_Creat_Btn = false;
		int i = 0;
		for (; i < mission_num; i++) {
			object dyn_mission_list1 = mission_list;
			if (!(mission_list is Array)) dyn_mission_list1 = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_mission_list1, typeof(Array));
			object dyn_i = HxArray.getChildByIndex((Array) dyn_mission_list1, i);
			if (!(dyn_i is haxe.lang.DynamicObject)) dyn_i = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_i, typeof(haxe.lang.DynamicObject));
			haxe.lang.DynamicObject mission_info = ((haxe.lang.DynamicObject) (dyn_i));
			string link = string.Empty;
			object dyn_do2 = Reflect.field(mission_info, "State");
			if (!(dyn_do2 is string)) dyn_do2 = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_do2, typeof(string));
			string mission_state = ((string) (dyn_do2));
			object dyn_do3 = Reflect.field(mission_info, "TaskName");
			if (!(dyn_do3 is string)) dyn_do3 = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_do3, typeof(string));
			string mission_name = ((string) (dyn_do3));
			object dyn_do4 = Reflect.field(mission_info, "Content");
			if (!(dyn_do4 is string)) dyn_do4 = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_do4, typeof(string));
			string mission_content = ((string) (dyn_do4));
			// RequireLevel stays untyped; it is appended only for in-progress missions and only
			// when not null.
			object dyn_do5 = Reflect.field(mission_info, "RequireLevel");
			// Only in-progress missions get a leading link tag, and that tag carries the loop
			// index i.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mission_state, "IN_PROGRESS")) link = link + ("<l:" + (i).ToString() + ">");
			link = link + ("<s:0.05><c:ffffff>");
			link = link + mission_name;
			GameObject TextTemp = (GameObject) GameObject.Instantiate(this.ColorTextPrefab, this.NowTextPos, Quaternion.identity);
			// Gives the new object and its direct children the scroll group's layer.
			me.set_layer(TextTemp, S_MainTask_GroupSlip_Script.groupObj.gameObject.layer);
			TextTemp.transform.parent = S_MainTask_GroupSlip_Script.groupObj.gameObject.transform;
			this.AllMissionText.Add(TextTemp);
			ColorTextMain TextTemp_Script = ((ColorTextMain) (TextTemp.GetComponent("ColorTextMain")));
			TextTemp_Script.change_text(link);
			// This is the height of the first, title-only render; it advances the position now and
			// is corrected below for in-progress entries.
			float NowTextPosHeight = TextTemp_Script.FontTotalHeight;
			this.NowTextPos.y = this.NowTextPos.y + NowTextPosHeight;
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mission_state, "IN_PROGRESS")) {
				if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(dyn_do5, null)) link = link + ("<c:ff0000>" + (dyn_do5.ToString()));
				link = link + ("<n><c:ffd700>" + (mission_content));
				TextTemp_Script.set_if_create_link_back(true);
				TextTemp_Script.change_text(link);
				// Removes the title-only advance and applies the rebuilt height, so the net step
				// equals the full entry height.
				this.NowTextPos.y = (this.NowTextPos.y - NowTextPosHeight + TextTemp_Script.FontTotalHeight);
			} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mission_state, "COMPLETE")) {
				Need_Creat_Btn = true;
				// The button sits 0.8 to the right of the text, at the position already advanced
				// past the title.
				GameObject mission_btn = (GameObject) GameObject.Instantiate(this.CompleteBtnPrefab, new Vector3(this.NowTextPos.x + 0.8f, this.NowTextPos.y, this.NowTextPos.z), Quaternion.identity);
				me.set_layer(mission_btn, S_MainTask_GroupSlip_Script.groupObj.gameObject.layer);
				mission_btn.transform.parent = S_MainTask_GroupSlip_Script.groupObj.gameObject.transform;
				this.AllCompleteBtn.Add(mission_btn);
				this.NowTextPos.y = this.NowTextPos.y + this.CompleteBtnHeight;
				this.TextTotalHeight = this.TextTotalHeight + this.CompleteBtnHeight;
				MissionLink Mission_Atlas_Link_Link_Script = ((MissionLink) (mission_btn.GetComponent("MissionLink")));
				// The button carries the mission index as its link value with type
				// Mission_Get_Praise; MissionLink sends both when released.
				Mission_Atlas_Link_Link_Script.set_link(i.ToString());
				Mission_Atlas_Link_Link_Script.set_link_type("Mission_Get_Praise");
			}
			this.AllTextPos.Add(this.NowTextPos);
			// Adds the text's final height; a completed entry therefore contributes its text
			// height plus CompleteBtnHeight.
			this.TextTotalHeight = (this.TextTotalHeight + TextTemp_Script.FontTotalHeight);
		}
		// Only y is filled in; a Slip sliding on Y reads SEDis.y as the content length when
		// clamping.
		S_MainTask_GroupSlip_Script.set_end_edge_pos_dis(new Vector3(0, this.TextTotalHeight, 0));
		// Posts true when at least one mission was COMPLETE, otherwise false; MissionListShowHide
		// observes this name.
		if (Need_Creat_Btn) NotificationCenter.DefaultCenter().PostNotification(this, "main_window_right_mission_box_hide_btn_flash", true);
		else NotificationCenter.DefaultCenter().PostNotification(this, "main_window_right_mission_box_hide_btn_flash", false);
	}
	
	/// <summary>
	/// Destroys every text and button object from the previous build, then resets the lists, the
	/// placement position and the total height. It has to run before a rebuild, or the old entries
	/// would stay under the group.
	/// </summary>
	public virtual void  clear_data () {
		this.NowTextPos = new Vector3(this.StartTextPosObj.transform.position.x, this.StartTextPosObj.transform.position.y, this.StartTextPosObj.transform.position.z);
		this.TextTotalHeight = 0;
		this.AllTextPos = new ArrayList();
		this.AllMissionInfo = new ArrayList();
		for (int text_index = 0; text_index < this.AllMissionText.Count; text_index++) {
			GameObject TextTemp = this.AllMissionText[text_index] as GameObject;
			GameObject.DestroyImmediate(TextTemp);
		}
		
		for (int btn_index = 0; btn_index < this.AllCompleteBtn.Count; btn_index++) {
			GameObject mission_btn = this.AllCompleteBtn[btn_index] as GameObject;
			GameObject.DestroyImmediate(mission_btn);
		}
		
		this.AllMissionText = new ArrayList();
		this.AllCompleteBtn = new ArrayList();
		this.AllTextPos.Add(this.NowTextPos);
	}
	
	public virtual void  mission_update () {
	}
	
	private  void  mission_add () {
	}
	
	private  void  mission_delete () {
	}
	
	//设置层
	private  void  set_layer ( GameObject _parent_obj,int _layer ) {
		_parent_obj.layer = _layer;
		Transform t;
		System.Collections.IEnumerator enumerator2 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(_parent_obj.transform);
		while (enumerator2.MoveNext()) {
			object dyn_t = enumerator2.Current;
			if (!(dyn_t is Transform)) dyn_t = Boo.Lang.Runtime.RuntimeServices.Coerce(dyn_t, typeof(Transform));
			t = ((Transform) (dyn_t));
			t.gameObject.layer = _layer;
			UnityScript.Lang.UnityRuntimeServices.Update(enumerator2, t);
		}
	}
}
