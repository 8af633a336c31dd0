/*
 * Builds and fills a knockout bracket display for a cross-server contest, moving from 32 name rows
 * through 16, 8, 4, 2 and 1 slots. Awake clones the row and slot prefabs once and subscribes to a
 * notification. An "Init" notification carries match info: pageInit fills the header, round tags
 * and the player's own button, and useInfo32_set then copies the stage result arrays from the
 * shared CrossServerWar_Data component into the mateArray fields. From those fields it writes
 * player rows, slot button states, name colours and the winner path. The path is drawn stage by
 * stage, each stage passing its winner ids to the next.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class CrossServerWar_Init : MonoBehaviour{
	public Transform UserNameList_T;
	public Transform ListGuestStatu16_T;
	public Transform ListGuestStatu8_T;
	public Transform ListGuestStatu4_T;
	public Transform[] final02_01_T;
	public Transform[] warTime;
	public Transform[] warTag;
	public Transform currentText_T;
	public Transform Champion_T;
	public Transform Vs_T;
	public Transform Title_T;
	public Transform UserListStartPoint_T;
	public Transform sendUpBtn_T;
	public Transform isGuessTag_T;
	/// <summary>
	/// Cloned row and slot transforms for each bracket stage, in creation order. The index is the
	/// bracket position, so entries i*2 and i*2+1 of one list feed entry i of the next.
	/// </summary>
	public ArrayList AllPlayerItems32;
	public ArrayList AllPlayerc16;
	public ArrayList AllPlayerc8;
	public ArrayList AllPlayerc4;
	public ArrayList AllPlayerc2;
	/// <summary>
	/// Raw stage result arrays read from raceInfo in useInfo32_set. They stay on the object so the
	/// colour, status and drawing methods that follow can read them. A falsy value means that stage
	/// has no result yet.
	/// </summary>
	private object mateArray32;
	private object mateArray16;
	private object mateArray8;
	private object mateArray4;
	private object mateArray2;
	private object mateArray1;
	private TextMesh currentText;
	private CrossServerWar_Data CrossServerWar_Data_js;
	/// <summary>
	/// Grid spacing for cloned items: _V is the step between the two columns, _H is the step
	/// between rows inside a column.
	/// </summary>
	private static float usename_V = 6.1f;
	private static float usename_H = 0.3f;
	private static float c16_V = 4.3f;
	private static float c16_H = 0.6f;
	private static float c8_V = 3.4f;
	private static float c8_H = 1.2f;
	private static float c4_V = 2.75f;
	private static float c4_H = 2.4f;
	/// <summary>
	/// Match info from the last notification. pageInit and set_all_status read its race, round,
	/// status and round-time fields.
	/// </summary>
	private object matchinfo;
	/// <summary>
	/// "A", "G" or null, as war_type returns it. It is joined with stage suffixes to build the race
	/// codes given to slot buttons.
	/// </summary>
	private string war_type_flag;
	/// <summary>
	/// Current round number taken from matchinfo. It decides which round tags are lit and whether
	/// the active stage's buttons get status 2 or 1.
	/// </summary>
	private int roundNum;
	public CrossServerWar_Init() {
	}
	/// <summary>
	/// The data component is fetched before the creat_ calls because creat_16, creat_8 and creat_4
	/// set mesh UVs through it. The champion block stays parked at local y -100 until setChampion
	/// moves it to 0.
	/// </summary>
	public virtual void Awake() {
		CrossServerWar_Data_js = (CrossServerWar_Data)this.transform.GetComponent("CrossServerWar_Data");
		creat_32();
		creat_16();
		creat_8();
		creat_4();
		currentText = (TextMesh)currentText_T.GetComponent(typeof(TextMesh));
		Vector3 championPos = Champion_T.localPosition;
		championPos.y = -100;
		Champion_T.localPosition = championPos;
		// Subscribes this object to the notification named after the handler below, so a later
		// "Init" event can fill the bracket.
		NotificationCenter.DefaultCenter().AddObserver(this, "send_CrossWar_Click_Event");
	}
	/// <summary>
	/// Clones 32 name rows in two columns of 16, with i/16 as the column and i%16 as the row. For
	/// example, i = 20 gives x = start.x + 1*6.1 and y = start.y + 4*0.3 = start.y + 1.2.
	/// </summary>
	private void creat_32() {
		AllPlayerItems32 = new ArrayList();
		for (int i = 0; (i < 32); i ++ ) {
			Vector3 v ;
			v = new Vector3();
			v.x = UserListStartPoint_T.position.x + i / 16 * usename_V;
			v.y = UserListStartPoint_T.position.y + i % 16 * usename_H;
			v.z = UserListStartPoint_T.position.z;
			Transform copy_tf = (Transform)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UserNameList_T)), v, Quaternion.identity));
			// Rows in the second column get fixed local x positions for their text, origin and
			// background children, which changes their layout relative to the first column.
			if (i / 16 != 0) {
				Transform copy_tf_pc_ct = copy_tf.FindChild("PlayerNameItem_ComeFrom");
				Vector3 comeFromPos = copy_tf_pc_ct.localPosition;
				comeFromPos.x = 0.8852115f;
				copy_tf_pc_ct.localPosition = comeFromPos;
				Transform copy_tf_p_ct = copy_tf.FindChild("PlayerNameItem_text");
				Vector3 textPos = copy_tf_p_ct.localPosition;
				textPos.x = 0.2647552f;
				copy_tf_p_ct.localPosition = textPos;
				Transform copy_tf_p_bg = copy_tf.FindChild("PlayerNameItem_Bg");
				Vector3 bgPos = copy_tf_p_bg.localPosition;
				bgPos.x = -0.131917f;
				copy_tf_p_bg.localPosition = bgPos;
			}
			// All clones go under the start point's parent and get an indexed name, so the whole
			// bracket moves with that parent.
			copy_tf.parent = UserListStartPoint_T.parent.transform;
			((UnityEngine.Object)copy_tf.gameObject).name = "playerItem" + i;
			AllPlayerItems32.Add(copy_tf);
		}
	}
	/// <summary>
	/// Clones 16 second-stage slots in two columns of 8. The x start is shifted left by a fixed
	/// amount, and x steps by c16_V per column while y steps by c16_H per row. For example, i = 9
	/// lands in column 1, row 1.
	/// </summary>
	private void creat_16() {
		AllPlayerc16 = new ArrayList();
		for (int i = 0; (i < 16); i ++ ) {
			Vector3 v ;
			v = new Vector3();
			v.x = ((UserListStartPoint_T.position.x - 0.26980895f) + i / 8 * c16_V);
			v.y = UserListStartPoint_T.position.y + i % 8 * c16_H;
			v.z = UserListStartPoint_T.position.z;
			Transform copy_tf16 = (Transform)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(ListGuestStatu16_T)), v, Quaternion.identity));
			// Slots in the second column move their up and down parts to fixed local positions and
			// swap in their own UV regions.
			if (i / 8 != 0) {
				Transform copy_tf_9_D = copy_tf16.FindChild("SixteenItem_down");
				Vector3 downPos = copy_tf_9_D.localPosition;
				downPos.x = 1.979534f;
				copy_tf_9_D.localPosition = downPos;
				CrossServerWar_Data_js.setMesh_UV(copy_tf_9_D, 327, 916);
				Transform copy_tf_9_U = copy_tf16.FindChild("SixteenItem_up");
				Vector3 upPos = copy_tf_9_U.localPosition;
				// y and x are written in two separate read-modify-write steps, so the second step
				// starts from the position the first one produced.
				upPos.y = 0.1f;
				copy_tf_9_U.localPosition = upPos;
				upPos = copy_tf_9_U.localPosition;
				upPos.x = 1.60411f;
				copy_tf_9_U.localPosition = upPos;
				CrossServerWar_Data_js.setMesh_UV(copy_tf_9_U, 278, 916);
			}
			copy_tf16.parent = UserListStartPoint_T.parent.transform;
			((UnityEngine.Object)copy_tf16.gameObject).name = "SixteenItem" + i;
			AllPlayerc16.Add(copy_tf16);
		}
	}
	/// <summary>
	/// Same layout scheme for 8 slots: 2 columns of 4, with i/4 as the column and i%4 as the row.
	/// Second-column slots get their own child offsets and UVs.
	/// </summary>
	private void creat_8() {
		AllPlayerc8 = new ArrayList();
		for (int i = 0; i < 8; i ++ ) {
			Vector3 v ;
			v = new Vector3();
			v.x = UserListStartPoint_T.position.x - 0.26980895f + i / 4 * c8_V;
			v.y = UserListStartPoint_T.position.y + i % 4 * c8_H;
			v.z = UserListStartPoint_T.position.z;
			Transform copy_tf8 = (Transform)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(ListGuestStatu8_T)), v, Quaternion.identity));
			if (i / 4 != 0) {
				Transform copy_tf_8_ = copy_tf8.FindChild("EightItem_down");
				Vector3 downPos = copy_tf_8_.localPosition;
				downPos.x = 2.500213f;
				copy_tf_8_.localPosition = downPos;
				CrossServerWar_Data_js.setMesh_UV(copy_tf_8_, 325, 833);
				Transform copy_tf_8_U = copy_tf8.FindChild("EightItem_up");
				Vector3 upPos = copy_tf_8_U.localPosition;
				upPos.x = 2.050637f;
				copy_tf_8_U.localPosition = upPos;
				CrossServerWar_Data_js.setMesh_UV(copy_tf_8_U, 325, 871);
			}
			copy_tf8.parent = UserListStartPoint_T.parent.transform;
			((UnityEngine.Object)copy_tf8.gameObject).name = "EightItem" + i;
			AllPlayerc8.Add(copy_tf8);
		}
	}
	/// <summary>
	/// Same layout scheme for 4 slots: 2 columns of 2, with i/2 as the column and i%2 as the row.
	/// </summary>
	private void creat_4() {
		AllPlayerc4 = new ArrayList();
		for (int i = 0; i < 4; i ++ ) {
			Vector3 v ;
			v = new Vector3();
			v.x = UserListStartPoint_T.position.x - 0.26980895f + i / 2 * c4_V;
			v.y = UserListStartPoint_T.position.y + i % 2 * c4_H;
			v.z = UserListStartPoint_T.position.z;
			Transform copy_tf4 = (Transform)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(ListGuestStatu4_T)), v, Quaternion.identity));
			if (i / 2 != 0) {
				Transform copy_tf_8_ = copy_tf4.FindChild("FourItem_down");
				Vector3 downPos = copy_tf_8_.localPosition;
				downPos.x = 2.567629f;
				copy_tf_8_.localPosition = downPos;
				CrossServerWar_Data_js.setMesh_UV(copy_tf_8_, 325, 763);
				Transform copy_tf_8_U = copy_tf4.FindChild("FourItem_up");
				Vector3 upPos = copy_tf_8_U.localPosition;
				upPos.x = 2.383044f;
				copy_tf_8_U.localPosition = upPos;
				CrossServerWar_Data_js.setMesh_UV(copy_tf_8_U, 358, 763);
			}
			copy_tf4.parent = UserListStartPoint_T.parent.transform;
			((UnityEngine.Object)copy_tf4.gameObject).name = "FourItem" + i;
			AllPlayerc4.Add(copy_tf4);
		}
	}
	/// <summary>
	/// Handles the subscribed notification. matchinfo is overwritten from the event data before the
	/// event name is checked.
	/// </summary>
	private void send_CrossWar_Click_Event(Notification e) {
		object eventParam = Reflect.field(e.data, "EventParam");
		matchinfo = Reflect.field(eventParam, "matchinfo");
		object eventName = Reflect.field(e.data, "EventThingsName");
		// An "Init" event with no matchinfo is ignored. Otherwise the guess flags are set from
		// raceguess, and then pageInit must run before useInfo32_set, because it sets
		// war_type_flag and roundNum, which the later status code reads.
		if (RuntimeServices.EqualityOperator(eventName, "Init")) {
			if (((bool)(RuntimeServices.EqualityOperator((matchinfo), null)))) {
				return;
			}
			if (((bool)(RuntimeServices.ToBool(Reflect.field(eventParam, "raceguess"))))) {
				CrossServerWar_Data_js.isGuess = true;
				CrossServerWar_Data_js.isGuessStatu = true;
				// The guessed winner id is stored as a string by appending an empty string to the
				// raw field.
				CrossServerWar_Data_js.GuessIdByMyself = Reflect.field(Reflect.field(eventParam, "raceguess"), "guesswinner") + string.Empty;
			} else {
				CrossServerWar_Data_js.isGuess = false;
				CrossServerWar_Data_js.isGuessStatu = false;
			}
			pageInit();
			useInfo32_set();
		} else if (((bool)(RuntimeServices.EqualityOperator(eventName, "hide")))) {
		}
	}
	/// <summary>
	/// Fills the header text and the title UV, and applies the player's own status to the send
	/// button. It also stores the three round times on the data component and places the guess tag.
	/// </summary>
	private void pageInit() {
		currentText.text = "当前进度：" + CrossServerWar_Data_js.race_type((string)RuntimeServices.Coerce(Reflect.field(matchinfo, "race"), typeof(string)));
		war_type_flag = war_type(Reflect.field(matchinfo, "race"));
		CrossServerWar_Data_js.UserState = (string)RuntimeServices.Coerce(Reflect.field(matchinfo, "userstatus"), typeof(string));
		MySelfStatus(CrossServerWar_Data_js.UserState);
		ArrayList roundTimes = new ArrayList();
		roundTimes.Add(Reflect.field(matchinfo, "roundtime1"));
		roundTimes.Add(Reflect.field(matchinfo, "roundtime2"));
		roundTimes.Add(Reflect.field(matchinfo, "roundtime3"));
		CrossServerWar_Data_js.timerArr = roundTimes;
		set_guess_tag();
		// Title UV depends on the race family. Both "G" and an unrecognised race (null flag) take
		// the second UV.
		if (war_type_flag == "A") {
			CrossServerWar_Data_js.setMesh_UV(Title_T, 98, 727);
		} else {
			CrossServerWar_Data_js.setMesh_UV(Title_T, 417, 654);
		}
		roundNum = RuntimeServices.UnboxInt32(Reflect.field(matchinfo, "round"));
		// Lights the round tags up to roundNum and writes each round's time as text. For example,
		// roundNum = 2 gives warTag[0] and warTag[1] the first UV and warTag[2] the second UV,
		// while warTime[0..2] show roundtime1..3.
		for (int ii = 1; ii < 4; ii++) {
			if (ii <= roundNum) {
				CrossServerWar_Data_js.setMesh_UV(warTag[ii - 1], 465, 239);
			} else {
				CrossServerWar_Data_js.setMesh_UV(warTag[ii - 1], 443, 239);
			}
			object roundTime = roundTimes[ii - 1];
			// Non-string round times are coerced to string before they are shown.
			if (!(roundTime is string)) roundTime = RuntimeServices.Coerce(roundTime, typeof(string));
			set_text_content(warTime[ii - 1], (string)roundTime);
		}
	}
	/// <summary>
	/// Places the guess marker on the row of the guessed player, or parks it at (-100,-100,-100)
	/// when there is no guess or the final has a result.
	/// </summary>
	public virtual void set_guess_tag() {
		if (((bool)(CrossServerWar_Data_js.isGuess))) {
			// get_userInfo_index returns 0 when the id is not found, so an unknown guess id puts
			// the marker on row 0.
			int GuessIndex = (get_userInfo_index(CrossServerWar_Data_js.GuessIdByMyself));
			Transform txttttt = (Transform)AllPlayerItems32[GuessIndex];
			// First-column rows take the marker at their exact position and copy the row's
			// rotation z component. Second-column rows shift it by +0.5 x and -0.1 y and add 0.265
			// to that raw quaternion component.
			if (GuessIndex < 16) {
				isGuessTag_T.position = txttttt.position;
				Quaternion tagRotation = isGuessTag_T.localRotation;
				tagRotation.z = txttttt.localRotation.z;
				isGuessTag_T.localRotation = tagRotation;
			} else {
				Vector3 tagPos = isGuessTag_T.position;
				tagPos.x = txttttt.position.x + 0.5f;
				isGuessTag_T.position = tagPos;
				tagPos = isGuessTag_T.position;
				tagPos.y = txttttt.position.y - 0.1f;
				isGuessTag_T.position = tagPos;
				tagPos = isGuessTag_T.position;
				tagPos.z = txttttt.position.z;
				isGuessTag_T.position = tagPos;
				Quaternion tagRotation = isGuessTag_T.localRotation;
				tagRotation.z = txttttt.localRotation.z + 0.265f;
				isGuessTag_T.localRotation = tagRotation;
			}
		} else {
			isGuessTag_T.position = new Vector3(-100, -100, -100);
		}
		// A final result hides the marker, overriding either placement above.
		if (((bool)(RuntimeServices.ToBool(Reflect.field(CrossServerWar_Data_js.raceInfo, "final01"))))) {
			isGuessTag_T.position = new Vector3(-100, -100, -100);
		}
	}
	private void set_text_content(Transform obj, string str) {
		TextMesh txt = (TextMesh)obj.GetComponent(typeof(TextMesh));
		txt.text = str;
	}
	/// <summary>
	/// Linear search of the first 32 userInfo entries by uid. It returns the matching index, or 0
	/// when none matches.
	/// </summary>
	private int get_userInfo_index(string id) {
		for (int i = 0; i < 32; i ++ ) {
			object userInfoList = CrossServerWar_Data_js.userInfo;
			if (!(userInfoList is UnityScript.Lang.Array)) userInfoList = RuntimeServices.Coerce(userInfoList, typeof(UnityScript.Lang.Array));
			object info = HxArray.getChildByIndex((UnityScript.Lang.Array)userInfoList, i);
			if (((bool)(RuntimeServices.EqualityOperator(Reflect.field(info, "uid"), id)))) {
				return i;
			}
		}
		return 0;
	}
	/// <summary>
	/// Sets the send button's click layer and visual state from the player's status. Any status
	/// other than the five listed leaves the button as it was.
	/// </summary>
	private void MySelfStatus(string type) {
		GuiButton gui = (GuiButton)sendUpBtn_T.GetComponent(typeof(GuiButton));
		switch (type) {
			case "apply":
			case "in":
			gui.MyClickLayer = 1;
			CrossServerWar_Data_js.Item_Button_Statu(sendUpBtn_T, sendUpBtn_T.Find("CrossServerWar_warSet_Text"), true);
			break;
			case "out":
			case "preout":
			case "unapply":
			gui.MyClickLayer = 0;
			CrossServerWar_Data_js.Item_Button_Statu(sendUpBtn_T, sendUpBtn_T.Find("CrossServerWar_warSet_Text"), false);
			break;
		}
	}
	/// <summary>
	/// Maps the twelve known race codes to their family letter: six "A" codes give "A" and six "G"
	/// codes give "G". Any other value returns null.
	/// </summary>
	private string war_type(object type) {
		string war_type_str = null;
		object race = type;
		if (RuntimeServices.EqualityOperator(race, "A-00-32") || RuntimeServices.EqualityOperator(race, "A-32-16") || RuntimeServices.EqualityOperator(race, "A-16-08") || RuntimeServices.EqualityOperator(race, "A-08-04") || RuntimeServices.EqualityOperator(race, "A-04-02") || RuntimeServices.EqualityOperator(race, "A-02-01")) {
			war_type_str = "A";
		} else if (RuntimeServices.EqualityOperator(race, "G-00-32") || RuntimeServices.EqualityOperator(race, "G-32-16") || RuntimeServices.EqualityOperator(race, "G-16-08") || RuntimeServices.EqualityOperator(race, "G-08-04") || RuntimeServices.EqualityOperator(race, "G-04-02") || RuntimeServices.EqualityOperator(race, "G-02-01")) {
			war_type_str = "G";
		}
		return war_type_str;
	}
	/// <summary>
	/// Entry point for filling the bracket data. It must follow pageInit, since later steps read
	/// war_type_flag, roundNum and matchinfo.
	/// </summary>
	public virtual void useInfo32_set() {
		mateArray32 = Reflect.field(CrossServerWar_Data_js.raceInfo, "final32");
		mateArray16 = Reflect.field(CrossServerWar_Data_js.raceInfo, "final16");
		mateArray8 = Reflect.field(CrossServerWar_Data_js.raceInfo, "final08");
		mateArray4 = Reflect.field(CrossServerWar_Data_js.raceInfo, "final04");
		mateArray2 = Reflect.field(CrossServerWar_Data_js.raceInfo, "final02");
		mateArray1 = Reflect.field(CrossServerWar_Data_js.raceInfo, "final01");
		// A final result forces guess status on before anything else. This happens even when
		// userInfo is null and the method returns early.
		if (((bool)(RuntimeServices.ToBool(mateArray1)))) {
			CrossServerWar_Data_js.isGuessStatu = true;
		}
		if (((bool)(RuntimeServices.EqualityOperator(CrossServerWar_Data_js.userInfo, null)))) {
			return;
		}
		for (int i = 0; i < 32; i ++ ) {
			object userInfoList = CrossServerWar_Data_js.userInfo;
			if (!(userInfoList is UnityScript.Lang.Array)) userInfoList = RuntimeServices.Coerce(userInfoList, typeof(UnityScript.Lang.Array));
			object info = HxArray.getChildByIndex((UnityScript.Lang.Array)userInfoList, i);
			if (!(info is DynamicObject)) info = RuntimeServices.Coerce(info, typeof(DynamicObject));
			// Rows get status 1 when no stage beyond the 32-player list has a result, and status 2
			// once any later stage exists.
			if (!((bool)(RuntimeServices.ToBool(mateArray16))) && !((bool)(RuntimeServices.ToBool(mateArray8))) && !((bool)(RuntimeServices.ToBool(mateArray4))) && !((bool)(RuntimeServices.ToBool(mateArray2))) && !((bool)(RuntimeServices.ToBool(mateArray1)))) {
				AllPlayerItems32_set_info(i, (DynamicObject)info, 1);
			} else {
				AllPlayerItems32_set_info(i, (DynamicObject)info, 2);
			}
		}
		// Order matters here. set_all_status overwrites the button states left by set_16_button.
		// set_road_to_champion then reads the up and down ids that set_16_button stored on the
		// 16-slot buttons.
		set_all_status();
		set_all_text_color();
		set_road_to_champion();
	}
	/// <summary>
	/// Picks a name colour for each of the 32 rows by comparing the row's uid in final32 with the
	/// winner recorded for its slot at each later stage. Each stage that has a result overwrites
	/// the colour from the previous one, so the latest stage decides.
	/// </summary>
	private void set_all_text_color() {
		for (int i = 0; i < 32; i ++ ) {
			Transform txttttt = (Transform)AllPlayerItems32[i];
			Transform n_txt = txttttt.Find("PlayerNameItem_text");
			string uid32 = null;
			if (((bool)(RuntimeServices.ToBool(mateArray32)))) {
				object final32 = mateArray32;
				if (!(final32 is UnityScript.Lang.Array)) final32 = RuntimeServices.Coerce(final32, typeof(UnityScript.Lang.Array));
				object player32 = HxArray.getChildByIndex((UnityScript.Lang.Array)final32, i);
				if (!(player32 is string)) player32 = RuntimeServices.Coerce(player32, typeof(string));
				uid32 = (string)player32;
			}
			if (((bool)(RuntimeServices.ToBool(mateArray16)))) {
				object final16 = mateArray16;
				if (!(final16 is UnityScript.Lang.Array)) final16 = RuntimeServices.Coerce(final16, typeof(UnityScript.Lang.Array));
				// Winner index for row i is i/2, i/4, i/8, i/16 and i/32 at the successive stages.
				// For example, row 13 checks final16[6], final08[3], final04[1], final02[0] and
				// final01[0].
				object winner16 = HxArray.getChildByIndex((UnityScript.Lang.Array)final16, i / 2);
				if (!(winner16 is string)) winner16 = RuntimeServices.Coerce(winner16, typeof(string));
				string tempuid16 = (string)winner16;
				if (uid32 == tempuid16) {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[5];
				} else {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[8];
				}
			}
			if (((bool)(RuntimeServices.ToBool(mateArray8)))) {
				object final8 = mateArray8;
				if (!(final8 is UnityScript.Lang.Array)) final8 = RuntimeServices.Coerce(final8, typeof(UnityScript.Lang.Array));
				object winner8 = HxArray.getChildByIndex((UnityScript.Lang.Array)final8, i / 4);
				if (!(winner8 is string)) winner8 = RuntimeServices.Coerce(winner8, typeof(string));
				string tempuid8 = (string)winner8;
				if (uid32 == tempuid8) {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[5];
				} else {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[8];
				}
			}
			if (((bool)(RuntimeServices.ToBool(mateArray4)))) {
				object final4 = mateArray4;
				if (!(final4 is UnityScript.Lang.Array)) final4 = RuntimeServices.Coerce(final4, typeof(UnityScript.Lang.Array));
				object winner4 = HxArray.getChildByIndex((UnityScript.Lang.Array)final4, i / 8);
				if (!(winner4 is string)) winner4 = RuntimeServices.Coerce(winner4, typeof(string));
				string tempuid4 = (string)winner4;
				if (uid32 == tempuid4) {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[5];
				} else {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[8];
				}
			}
			if (((bool)(RuntimeServices.ToBool(mateArray2)))) {
				object final2 = mateArray2;
				if (!(final2 is UnityScript.Lang.Array)) final2 = RuntimeServices.Coerce(final2, typeof(UnityScript.Lang.Array));
				object winner2 = HxArray.getChildByIndex((UnityScript.Lang.Array)final2, i / 16);
				if (!(winner2 is string)) winner2 = RuntimeServices.Coerce(winner2, typeof(string));
				string tempuid2 = (string)winner2;
				if (uid32 == tempuid2) {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[5];
				} else {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[8];
				}
			}
			if (((bool)(RuntimeServices.ToBool(mateArray1)))) {
				object final1 = mateArray1;
				if (!(final1 is UnityScript.Lang.Array)) final1 = RuntimeServices.Coerce(final1, typeof(UnityScript.Lang.Array));
				object winner1 = HxArray.getChildByIndex((UnityScript.Lang.Array)final1, i / 32);
				if (!(winner1 is string)) winner1 = RuntimeServices.Coerce(winner1, typeof(string));
				string tempuid1 = (string)winner1;
				if (uid32 == tempuid1) {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[5];
				} else {
					n_txt.renderer.material = CrossServerWar_Data_js.Color_Material[8];
				}
				// When a final result exists, this block runs for each of the 32 rows. It shows
				// the champion, hides the Vs graphic and turns the send button off with click
				// layer 0.
				setChampion();
				Vs_T.renderer.enabled = false;
				GuiButton gui = (GuiButton)sendUpBtn_T.GetComponent(typeof(GuiButton));
				gui.MyClickLayer = 0;
				CrossServerWar_Data_js.Item_Button_Statu(sendUpBtn_T, sendUpBtn_T.Find("CrossServerWar_warSet_Text"), false);
			}
		}
	}
	/// <summary>
	/// Sets the status of each stage's slot buttons from the race stage. Stages before the current
	/// one get 2, the current stage gets 2 if roundNum &gt; 0 and 1 otherwise, and later stages get
	/// 0. A race code not listed leaves the buttons unchanged.
	/// </summary>
	private void set_all_status() {
		switch (((string)(RuntimeServices.Coerce(Reflect.field(matchinfo, "race"), typeof(string)))) ?? "") {
			case "A-00-32":
			case "G-00-32":
			if (roundNum > 0) {
				useInfo16_init(2);
			} else {
				useInfo16_init(1);
			}
			useInfo8_init(0);
			useInfo4_init(0);
			useInfo2_init(0);
			useInfo1_init(0);
			break;
			case "A-32-16":
			case "G-32-16":
			if (roundNum > 0) {
				useInfo16_init(2);
			} else {
				useInfo16_init(1);
			}
			useInfo8_init(0);
			useInfo4_init(0);
			useInfo2_init(0);
			useInfo1_init(0);
			break;
			case "A-16-08":
			case "G-16-08":
			useInfo16_init(2);
			if (roundNum > 0) {
				useInfo8_init(2);
			} else {
				useInfo8_init(1);
			}
			useInfo4_init(0);
			useInfo2_init(0);
			useInfo1_init(0);
			break;
			case "A-08-04":
			case "G-08-04":
			useInfo16_init(2);
			useInfo8_init(2);
			if (roundNum > 0) {
				useInfo4_init(2);
			} else {
				useInfo4_init(1);
			}
			useInfo2_init(0);
			useInfo1_init(0);
			break;
			case "A-04-02":
			case "G-04-02":
			useInfo16_init(2);
			useInfo8_init(2);
			useInfo4_init(2);
			if (roundNum > 0) {
				useInfo2_init(2);
			} else {
				useInfo2_init(1);
			}
			useInfo1_init(0);
			break;
			case "A-02-01":
			case "G-02-01":
			useInfo16_init(2);
			useInfo8_init(2);
			useInfo4_init(2);
			useInfo2_init(2);
			// In the final stage, a recorded final result gives status 2 even when roundNum is 0.
			if (((bool)(RuntimeServices.ToBool(mateArray1)))) {
				useInfo1_init(2);
			} else if (roundNum > 0) {
				useInfo1_init(2);
			} else {
				useInfo1_init(1);
			}
			break;
		}
		// In guess mode, reSet_All_Status replaces the states chosen by the switch.
		if (((bool)(CrossServerWar_Data_js.isGuessStatu))) {
			reSet_All_Status();
		}
	}
	/// <summary>
	/// Draws the winner path stage by stage. Each draw step writes the winner ids that the next
	/// step compares against, so the calls must stay in this order.
	/// </summary>
	public virtual void set_road_to_champion() {
		draw_16();
		draw_8();
		draw_4();
		draw_2();
		draw_1();
	}
	/// <summary>
	/// For each 16-slot, compares final16[i] with the up and down ids stored on its state button.
	/// The matching side gets a UV that depends on the column, and the winner id is passed to
	/// 8-slot i/2 as up (even i) or down (odd i). If neither side matches, null is passed on.
	/// </summary>
	private void draw_16() {
		if (((bool)(RuntimeServices.ToBool(mateArray16)))) {
			for (int i = 0; i < 16; i ++ ) {
				Transform txtParant = (Transform)AllPlayerc16[i];
				Transform stateTransBtn = txtParant.FindChild("SixteenItem_state");
				CrossServerWar_Button_Down_RT restateTScripts = (CrossServerWar_Button_Down_RT)stateTransBtn.GetComponent("CrossServerWar_Button_Down_RT");
				object final16 = mateArray16;
				if (!(final16 is UnityScript.Lang.Array)) final16 = RuntimeServices.Coerce(final16, typeof(UnityScript.Lang.Array));
				// Appending an empty string turns a missing or null entry into "", which then
				// matches neither stored id.
				string DownUidStr = HxArray.getChildByIndex((UnityScript.Lang.Array)final16, i) + string.Empty;
				Transform UpOrDown = null;
				string UidStr = null;
				if (DownUidStr == restateTScripts.get_id_up()) {
					UpOrDown = txtParant.FindChild("SixteenItem_up");
					if (i / 8 != 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 167, 916);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 218, 916);
					}
					UidStr = ((string)(restateTScripts.get_id_up()));
				} else if (DownUidStr == restateTScripts.get_id_down()) {
					UpOrDown = txtParant.FindChild("SixteenItem_down");
					if (i / 8 != 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 218, 916);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 167, 916);
					}
					UidStr = ((string)(restateTScripts.get_id_down()));
				}
				set_8_button(i / 2, i % 2, (string)UidStr);
			}
		}
	}
	/// <summary>
	/// Same step from 8 slots to 4: winner of slot ii goes to 4-slot ii/2, on the up side when ii
	/// is even.
	/// </summary>
	private void draw_8() {
		if (((bool)(RuntimeServices.ToBool(mateArray8)))) {
			for (int ii = 0; ii < 8; ii ++ ) {
				Transform txtParant = (Transform)AllPlayerc8[ii];
				Transform stateTransBtn = txtParant.FindChild("EightItem_state");
				CrossServerWar_Button_Down_RT restateTScripts = (CrossServerWar_Button_Down_RT)stateTransBtn.GetComponent("CrossServerWar_Button_Down_RT");
				object final8 = mateArray8;
				if (!(final8 is UnityScript.Lang.Array)) final8 = RuntimeServices.Coerce(final8, typeof(UnityScript.Lang.Array));
				string DownUidStr = HxArray.getChildByIndex((UnityScript.Lang.Array)final8, ii) + string.Empty;
				Transform UpOrDown = null;
				string UidStr = null;
				if (DownUidStr == restateTScripts.get_id_up()) {
					UpOrDown = txtParant.FindChild("EightItem_up");
					UidStr = ((string)(restateTScripts.get_id_up()));
					if (ii / 4 != 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 215, 871);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 215, 833);
					}
				} else if (DownUidStr == restateTScripts.get_id_down()) {
					UpOrDown = txtParant.FindChild("EightItem_down");
					UidStr = ((string)(restateTScripts.get_id_down()));
					if (ii / 4 != 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 215, 833);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 215, 871);
					}
				}
				set_4_button(ii / 2, ii % 2, (string)UidStr);
			}
		}
	}
	/// <summary>
	/// Same step from 4 slots to the two semifinal blocks. Slots 0 and 1 feed final02_01_T[1] and
	/// slots 2 and 3 feed final02_01_T[2], through set_2_button's num+1 offset.
	/// </summary>
	private void draw_4() {
		if (((bool)(RuntimeServices.ToBool(mateArray4)))) {
			for (int i = 0; i < 4; i ++ ) {
				Transform txtParant = (Transform)AllPlayerc4[i];
				Transform stateTransBtn = txtParant.FindChild("FourItem_state");
				CrossServerWar_Button_Down_RT restateTScripts = (CrossServerWar_Button_Down_RT)stateTransBtn.GetComponent("CrossServerWar_Button_Down_RT");
				object final4 = mateArray4;
				if (!(final4 is UnityScript.Lang.Array)) final4 = RuntimeServices.Coerce(final4, typeof(UnityScript.Lang.Array));
				string DownStr = HxArray.getChildByIndex((UnityScript.Lang.Array)final4, i) + string.Empty;
				Transform UpOrDown = null;
				string UidStr = null;
				if (DownStr == restateTScripts.get_id_up()) {
					UpOrDown = txtParant.FindChild("FourItem_up");
					UidStr = ((string)(restateTScripts.get_id_up()));
					if (i / 2 != 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 250, 763);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 215, 763);
					}
				} else if (DownStr == restateTScripts.get_id_down()) {
					UpOrDown = txtParant.FindChild("FourItem_down");
					UidStr = ((string)(restateTScripts.get_id_down()));
					if (i / 2 != 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 215, 763);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 250, 763);
					}
				}
				set_2_button(i / 2, i % 2, (string)UidStr);
			}
		}
	}
	/// <summary>
	/// The semifinal blocks sit at final02_01_T[1] and [2]. Both winners feed the final block at
	/// index 0, on the up side for i = 0 and the down side for i = 1.
	/// </summary>
	private void draw_2() {
		if (((bool)(RuntimeServices.ToBool(mateArray2)))) {
			for (int i = 0; i < 2; i ++ ) {
				Transform txtParant = final02_01_T[i + 1];
				Transform stateTransBtn = txtParant.FindChild("Final_Second_State");
				CrossServerWar_Button_Down_RT restateTScripts = (CrossServerWar_Button_Down_RT)stateTransBtn.GetComponent("CrossServerWar_Button_Down_RT");
				object final2 = mateArray2;
				if (!(final2 is UnityScript.Lang.Array)) final2 = RuntimeServices.Coerce(final2, typeof(UnityScript.Lang.Array));
				string DownStr = HxArray.getChildByIndex((UnityScript.Lang.Array)final2, i) + string.Empty;
				Transform UpOrDown = null;
				string UidStr = null;
				if (DownStr == restateTScripts.get_id_up()) {
					UpOrDown = txtParant.FindChild("Final_Second_Guest_up");
					UidStr = ((string)(restateTScripts.get_id_up()));
					if (i == 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 163, 760);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 192, 760);
					}
				} else if (DownStr == restateTScripts.get_id_down()) {
					UpOrDown = txtParant.FindChild("Final_Second_Guest_down");
					UidStr = ((string)(restateTScripts.get_id_down()));
					if (i == 0) {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 192, 760);
					} else {
						CrossServerWar_Data_js.setMesh_UV(UpOrDown, 163, 760);
					}
				}
				set_1_button(i / 2, i % 2, (string)UidStr);
			}
		}
	}
	/// <summary>
	/// Highlights the final's left or right line and lower part, according to whether final01[0]
	/// equals the final button's up id or its down id.
	/// </summary>
	private void draw_1() {
		if (((bool)(RuntimeServices.ToBool(mateArray1)))) {
			Transform stateTransBtn = final02_01_T[0].FindChild("Final_Guest_State");
			CrossServerWar_Button_Down_RT restateTScripts = (CrossServerWar_Button_Down_RT)stateTransBtn.GetComponent("CrossServerWar_Button_Down_RT");
			object final1 = mateArray1;
			if (!(final1 is UnityScript.Lang.Array)) final1 = RuntimeServices.Coerce(final1, typeof(UnityScript.Lang.Array));
			string DownStr = HxArray.getChildByIndex((UnityScript.Lang.Array)final1, 0) + string.Empty;
			Transform UpOrDown = null;
			if (DownStr == restateTScripts.get_id_up()) {
				UpOrDown = final02_01_T[0].FindChild("Final_Guest_line_left");
				CrossServerWar_Data_js.setMesh_UV(UpOrDown, 163, 763);
				UpOrDown = final02_01_T[0].FindChild("Final_Guest_left_down");
				CrossServerWar_Data_js.setMesh_UV(UpOrDown, 192, 763);
			} else if (DownStr == restateTScripts.get_id_down()) {
				UpOrDown = final02_01_T[0].FindChild("Final_Guest_line_right");
				CrossServerWar_Data_js.setMesh_UV(UpOrDown, 192, 763);
				UpOrDown = final02_01_T[0].FindChild("Final_Guest_right_down");
				CrossServerWar_Data_js.setMesh_UV(UpOrDown, 163, 763);
			}
		}
	}
	/// <summary>
	/// Guess-mode statuses keyed on the missing stage results. The checks run from the final down
	/// to the 16 stage and each one overwrites the previous, so the last missing stage checked
	/// decides. For example, with final16 and final08 present but final04, final02 and final01
	/// missing, the result is 2,2,2,0,0. If every stage is present, nothing changes.
	/// </summary>
	public virtual void reSet_All_Status() {
		if (!((bool)(RuntimeServices.ToBool(mateArray1)))) {
			useInfo16_init(2);
			useInfo8_init(2);
			useInfo4_init(2);
			useInfo2_init(2);
			useInfo1_init(2);
		}
		if (!((bool)(RuntimeServices.ToBool(mateArray2)))) {
			useInfo16_init(2);
			useInfo8_init(2);
			useInfo4_init(2);
			useInfo2_init(2);
			useInfo1_init(0);
		}
		if (!((bool)(RuntimeServices.ToBool(mateArray4)))) {
			useInfo16_init(2);
			useInfo8_init(2);
			useInfo4_init(2);
			useInfo2_init(0);
			useInfo1_init(0);
		}
		if (!((bool)(RuntimeServices.ToBool(mateArray8)))) {
			useInfo16_init(2);
			useInfo8_init(2);
			useInfo4_init(0);
			useInfo2_init(0);
			useInfo1_init(0);
		}
		if (!((bool)(RuntimeServices.ToBool(mateArray16)))) {
			useInfo16_init(2);
			useInfo8_init(0);
			useInfo4_init(0);
			useInfo2_init(0);
			useInfo1_init(0);
		}
	}
	/// <summary>
	/// Moves the champion block into view and fills it from the userInfo entry whose uid equals
	/// final01[0]: head image, name colour by quality, nickname, and the uid used by the click
	/// handler.
	/// </summary>
	private void setChampion() {
		Vector3 championPos = Champion_T.localPosition;
		championPos.y = 0;
		Champion_T.localPosition = championPos;
		Transform chaHead = Champion_T.Find("Champion_Head_Bmp");
		Transform chaName = Champion_T.Find("Champion_Name");
		CrossServerWar_Click_Event chaClickEvent = (CrossServerWar_Click_Event)chaHead.GetComponent("CrossServerWar_Click_Event");
		TextMesh textComent = ((TextMesh)(chaName.GetComponent(typeof(TextMesh))));
		object final1 = mateArray1;
		if (!(final1 is UnityScript.Lang.Array)) final1 = RuntimeServices.Coerce(final1, typeof(UnityScript.Lang.Array));
		object championId = HxArray.getChildByIndex((UnityScript.Lang.Array)final1, 0);
		if (!(championId is string)) championId = RuntimeServices.Coerce(championId, typeof(string));
		object userInfo = getSingleUserInfo((string)championId);
		string soul = Reflect.field(userInfo, "soul") + string.Empty;
		int[] position_f = CrossServerWar_Data_js.set_soul_pic(soul);
		// When set_soul_pic's result compares equal to a zero pair, the head UV is chosen from the
		// gender field instead: zero keeps {0,0}, anything else uses {83,0}.
		if (((bool)(RuntimeServices.op_Equality((System.Array)position_f, (System.Array)new int[2])))) {
			if (((bool)(RuntimeServices.EqualityOperator(Reflect.field(userInfo, "gender"), 0)))) {
				position_f = new int[2];
			} else {
				position_f = new int[] {83, 0};
			}
		}
		chaName.renderer.material = CrossServerWar_Data_js.get_text_color(RuntimeServices.UnboxInt32(Reflect.field(userInfo, "quality")));
		CrossServerWar_Data_js.setMesh_UV(chaHead, position_f[0], position_f[1]);
		textComent.text = Reflect.field(userInfo, "nickname") + string.Empty;
		object uid = Reflect.field(userInfo, "uid");
		if (!(uid is string)) uid = RuntimeServices.Coerce(uid, typeof(string));
		chaClickEvent.uid = (string)uid;
	}
	/// <summary>
	/// Writes one name row (nickname, area name, click uid) and registers the same uid on 16-slot
	/// num/2. For example, num = 5 goes to slot 2 on the down side, which also sets that slot's
	/// status.
	/// </summary>
	public virtual void AllPlayerItems32_set_info(int num, DynamicObject ev, int status) {
		Transform txtParant = (Transform)AllPlayerItems32[num];
		Transform txt = txtParant.FindChild("PlayerNameItem_text");
		TextMesh txtParant_txt = (TextMesh)txt.GetComponent(typeof(TextMesh));
		object nickname = Reflect.field(ev, "nickname");
		if (!(nickname is string)) nickname = RuntimeServices.Coerce(nickname, typeof(string));
		txtParant_txt.text = (string)nickname;
		Transform txtComeFrom = txtParant.FindChild("PlayerNameItem_ComeFrom");
		TextMesh txtComeFrom_txt = (TextMesh)txtComeFrom.GetComponent(typeof(TextMesh));
		object areaname = Reflect.field(ev, "areaname");
		if (!(areaname is string)) areaname = RuntimeServices.Coerce(areaname, typeof(string));
		txtComeFrom_txt.text = (string)areaname;
		Transform txtguaDetail = txtParant.FindChild("PlayerNameItem_Bg");
		CrossServerWar_Click_Event gdClickEvent = (CrossServerWar_Click_Event)txtguaDetail.GetComponent("CrossServerWar_Click_Event");
		object uid = Reflect.field(ev, "uid");
		if (!(uid is string)) uid = RuntimeServices.Coerce(uid, typeof(string));
		gdClickEvent.uid = (string)uid;
		object buttonUid = Reflect.field(ev, "uid");
		if (!(buttonUid is string)) buttonUid = RuntimeServices.Coerce(buttonUid, typeof(string));
		set_16_button(num / 2, num % 2, (string)buttonUid, status);
	}
	/// <summary>
	/// Positions a 16-slot state button for the given flag and stores the race code, slot index and
	/// one side's uid. Status is only set on the down side (toward 1), so each slot gets it once
	/// per pair.
	/// </summary>
	private void set_16_button(int num, int toward, string uid, int flag) {
		Transform parent = (Transform)AllPlayerc16[num];
		Transform child = parent.FindChild("SixteenItem_state");
		if (flag == 2) {
			Vector3 statePos = child.localPosition;
			statePos.x = 1.40682f;
			child.localPosition = statePos;
			statePos = child.localPosition;
			statePos.y = 0.1170221f;
			child.localPosition = statePos;
		} else {
			Vector3 statePos = child.localPosition;
			statePos.x = 1.347197f;
			child.localPosition = statePos;
			statePos = child.localPosition;
			statePos.y = 0.1149805f;
			child.localPosition = statePos;
		}
		CrossServerWar_Button_Down_RT childScript = (CrossServerWar_Button_Down_RT)child.GetComponent("CrossServerWar_Button_Down_RT");
		childScript.set_race(war_type_flag + "-32-16");
		childScript.set_index(num);
		if (toward == 0) {
			childScript.set_id_up(uid);
		} else {
			childScript.set_id_down(uid);
			childScript.set_status(((float)(flag)));
		}
	}
	/// <summary>
	/// Stores a winner id on one side of an 8-slot state button, with toward 0 meaning up and
	/// anything else meaning down.
	/// </summary>
	private void set_8_button(int num, int toward, string uid) {
		Transform parent = (Transform)AllPlayerc8[num];
		Transform child = parent.FindChild("EightItem_state");
		CrossServerWar_Button_Down_RT childScript = (CrossServerWar_Button_Down_RT)child.GetComponent("CrossServerWar_Button_Down_RT");
		if (toward == 0) {
			childScript.set_id_up(uid);
		} else {
			childScript.set_id_down(uid);
		}
	}
	/// <summary>
	/// Stores a winner id on one side of a 4-slot state button, with toward 0 meaning up and
	/// anything else meaning down.
	/// </summary>
	private void set_4_button(int num, int toward, string uid) {
		Transform parent = (Transform)AllPlayerc4[num];
		Transform child = parent.FindChild("FourItem_state");
		CrossServerWar_Button_Down_RT childScript = (CrossServerWar_Button_Down_RT)child.GetComponent("CrossServerWar_Button_Down_RT");
		if (toward == 0) {
			childScript.set_id_up(uid);
		} else {
			childScript.set_id_down(uid);
		}
	}
	/// <summary>
	/// Stores a winner id on a semifinal button. num is offset by 1 because index 0 of final02_01_T
	/// is the final block.
	/// </summary>
	private void set_2_button(int num, int toward, string uid) {
		Transform parent = final02_01_T[num + 1];
		Transform child = parent.FindChild("Final_Second_State");
		CrossServerWar_Button_Down_RT childScript = (CrossServerWar_Button_Down_RT)child.GetComponent("CrossServerWar_Button_Down_RT");
		if (toward == 0) {
			childScript.set_id_up(uid);
		} else {
			childScript.set_id_down(uid);
		}
	}
	/// <summary>
	/// Stores a winner id on the final's state button at final02_01_T[0]. num is not used.
	/// </summary>
	private void set_1_button(int num, int toward, string uid) {
		Transform parent = final02_01_T[0];
		Transform child = parent.FindChild("Final_Guest_State");
		CrossServerWar_Button_Down_RT childScript = (CrossServerWar_Button_Down_RT)child.GetComponent("CrossServerWar_Button_Down_RT");
		if (toward == 0) {
			childScript.set_id_up(uid);
		} else {
			childScript.set_id_down(uid);
		}
	}
	/// <summary>
	/// Sets index, race code and status for all 16 second-stage buttons. It uses the same
	/// flag-dependent local positions as set_16_button: flag 2 uses one pair, and every other value
	/// uses the other.
	/// </summary>
	private void useInfo16_init(int flag) {
		for (int i = 0; i < 16; i ++ ) {
			Transform txttttt = (Transform)AllPlayerc16[i];
			Transform Things1Test = txttttt.FindChild("SixteenItem_state");
			
			if (flag == 2) {
				Vector3 statePos = Things1Test.localPosition;
				statePos.x = 1.40682f;
				Things1Test.localPosition = statePos;
				statePos = Things1Test.localPosition;
				statePos.y = 0.1170221f;
				Things1Test.localPosition = statePos;
			} else {
				Vector3 statePos = Things1Test.localPosition;
				statePos.x = 1.347197f;
				Things1Test.localPosition = statePos;
				statePos = Things1Test.localPosition;
				statePos.y = 0.1149805f;
				Things1Test.localPosition = statePos;
			}
			CrossServerWar_Button_Down_RT TestScript = (CrossServerWar_Button_Down_RT)Things1Test.GetComponent("CrossServerWar_Button_Down_RT");
			TestScript.set_index(i);
			TestScript.set_race(war_type_flag + "-32-16");
			TestScript.set_status(((float)(flag)));
		}
	}
	/// <summary>
	/// Same as above for the 8-slot buttons, with race suffix "-16-08". Only x depends on the flag.
	/// </summary>
	private void useInfo8_init(int flag) {
		for (int i = 0; i < 8; i ++ ) {
			Transform txttttt = (Transform)AllPlayerc8[i];
			Transform btnParant = txttttt.FindChild("EightItem_state");
			CrossServerWar_Button_Down_RT btnChild = (CrossServerWar_Button_Down_RT)btnParant.GetComponent("CrossServerWar_Button_Down_RT");
			if (flag == 2) {
				Vector3 statePos = btnParant.localPosition;
				statePos.x = 1.903509f;
				btnParant.localPosition = statePos;
			} else {
				Vector3 statePos = btnParant.localPosition;
				statePos.x = 1.841327f;
				btnParant.localPosition = statePos;
			}
			btnChild.set_index(i);
			btnChild.set_race(war_type_flag + "-16-08");
			btnChild.set_status(((float)(flag)));
		}
	}
	/// <summary>
	/// Same as above for the 4-slot buttons, with race suffix "-08-04".
	/// </summary>
	private void useInfo4_init(int flag) {
		for (int i = 0; i < 4; i ++ ) {
			Transform txttttt = (Transform)AllPlayerc4[i];
			Transform btnParant = txttttt.FindChild("FourItem_state");
			CrossServerWar_Button_Down_RT btnChild = (CrossServerWar_Button_Down_RT)btnParant.GetComponent("CrossServerWar_Button_Down_RT");
			if (flag == 2) {
				Vector3 statePos = btnParant.localPosition;
				statePos.x = 2.216379f;
				btnParant.localPosition = statePos;
			} else {
				Vector3 statePos = btnParant.localPosition;
				statePos.x = 2.160422f;
				btnParant.localPosition = statePos;
			}
			btnChild.set_index(i);
			btnChild.set_race(war_type_flag + "-08-04");
			btnChild.set_status(((float)(flag)));
		}
	}
	/// <summary>
	/// Sets up the two semifinal buttons at final02_01_T[1] and [2]. Each has its own x for flag 2
	/// and for other values.
	/// </summary>
	private void useInfo2_init(int flag) {
		for (int i = 0; i < 2; i ++ ) {
			Transform txttttt = final02_01_T[i + 1];
			Transform btnParant = txttttt.FindChild("Final_Second_State");
			CrossServerWar_Button_Down_RT btnChild = (CrossServerWar_Button_Down_RT)btnParant.GetComponent("CrossServerWar_Button_Down_RT");
			btnChild.set_index(i);
			btnChild.set_status(((float)(flag)));
			btnChild.set_race(war_type_flag + "-04-02");
			if (flag == 2) {
				if (i == 0) {
					Vector3 statePos = btnParant.localPosition;
					statePos.x = 2.495962f;
					btnParant.localPosition = statePos;
				} else {
					Vector3 statePos = btnParant.localPosition;
					statePos.x = 4.663562f;
					btnParant.localPosition = statePos;
				}
			} else if (i == 0) {
				Vector3 statePos = btnParant.localPosition;
				statePos.x = 2.419501f;
				btnParant.localPosition = statePos;
			} else {
				Vector3 statePos = btnParant.localPosition;
				statePos.x = 4.579442f;
				btnParant.localPosition = statePos;
			}
		}
	}
	/// <summary>
	/// Sets up the single final button at final02_01_T[0], with index 0 and race suffix "-02-01".
	/// </summary>
	private void useInfo1_init(int flag) {
		Transform txttttt = final02_01_T[0];
		Transform btnParant = txttttt.FindChild("Final_Guest_State");
		CrossServerWar_Button_Down_RT btnChild = (CrossServerWar_Button_Down_RT)btnParant.GetComponent("CrossServerWar_Button_Down_RT");
		if (flag == 2) {
			Vector3 statePos = btnParant.localPosition;
			statePos.x = 3.588237f;
			btnParant.localPosition = statePos;
		} else {
			Vector3 statePos = btnParant.localPosition;
			statePos.x = 3.506302f;
			btnParant.localPosition = statePos;
		}
		btnChild.set_status(((float)(flag)));
		btnChild.set_race(war_type_flag + "-02-01");
		btnChild.set_index(0);
	}
	/// <summary>
	/// Linear search of the first 32 userInfo entries by uid. It returns the entry itself, or null
	/// when none matches.
	/// </summary>
	public virtual object getSingleUserInfo(string id) {
		for (int i = 0; i < 32; i ++ ) {
			object userInfoList = CrossServerWar_Data_js.userInfo;
			if (!(userInfoList is UnityScript.Lang.Array)) userInfoList = RuntimeServices.Coerce(userInfoList, typeof(UnityScript.Lang.Array));
			object info = HxArray.getChildByIndex((UnityScript.Lang.Array)userInfoList, i);
			if (((bool)(RuntimeServices.EqualityOperator(Reflect.field(info, "uid"), id)))) {
				return info;
			}
		}
		return null;
	}
	/// <summary>
	/// Destroys every cloned row and slot and empties the lists. The final02_01_T blocks are scene
	/// references and are not touched. The lists are only refilled by the creat_ methods, which
	/// Awake calls.
	/// </summary>
	public virtual void cleanArray() {
		removeArrayContent(AllPlayerItems32);
		removeArrayContent(AllPlayerc16);
		removeArrayContent(AllPlayerc8);
		removeArrayContent(AllPlayerc4);
	}
	/// <summary>
	/// DestroyImmediate removes each clone at once rather than at the end of the frame. The list is
	/// cleared afterwards so that it does not keep the destroyed transforms.
	/// </summary>
	private void removeArrayContent(ArrayList arr) {
		Transform useRemoveget = null;
		for (int i = 0; i < arr.Count; i ++ ) {
			useRemoveget = (Transform)arr[i];
			UnityEngine.Object.DestroyImmediate(((UnityEngine.Object)(useRemoveget.gameObject)));
		}
		arr.Clear();
	}
	public virtual void Main() {
	}
}
