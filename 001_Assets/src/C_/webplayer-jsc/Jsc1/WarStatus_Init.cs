/*
 * Fills and drives the war status panel for one attacker-versus-defender pairing in response to
 * send_CrossWar_Click_Event notifications. A "WarStatuInit" payload carries race, fight and guess
 * details in EventParam. The handler looks up CrossServerWar_Data, writes the title, chip and name
 * texts, and configures the two head icons and the two guess buttons with the attacker and
 * defender ids. It then sizes the progress bar and result rows to the number of recorded fights
 * and posts "show" on on_WarStatus_Show_Hide. A "WarStatuGuess" payload only locks both guess
 * buttons.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class WarStatus_Init : global::UnityEngine.MonoBehaviour
{
	
	private global::haxe.lang.DynamicObject ev;
	
	private global::CrossServerWar_Data csw_data;
	
	/// <summary>
	/// Selected chip option. It is reset to 1 in Awake and overwritten by WarStatus_Chip_Select
	/// with its selectNum.
	/// </summary>
	public int chips;
	
	/// <summary>
	/// title_ball, result_tag and check_btn_T are indexed 0 to 2 by set_init, so each needs at
	/// least three entries.
	/// </summary>
	public global::UnityEngine.Transform[] title_ball;
	
	public global::UnityEngine.Transform[] result_tag;
	
	public global::UnityEngine.Transform[] check_btn_T;
	
	/// <summary>
	/// Three text rows. initTextInfo fills them with times, then set_win_tag overwrites the rows of
	/// fights that have a winner.
	/// </summary>
	public global::UnityEngine.Transform[] fightInfoText_T;
	
	/// <summary>
	/// Full-bar x scale and full sprite width; set_progess multiplies both by the progress
	/// fraction.
	/// </summary>
	private double totalNums;
	
	private double progessWidth;
	
	public WarStatus_Init() {
		// 2.7f is a float literal widened to double, so totalNums is close to 2.7 but not exactly
		// 2.7.
		this.totalNums = 2.7f;
		this.progessWidth = 235;
	}
	
	public virtual void Awake(){
		global::NotificationCenter.DefaultCenter().AddObserver(this, "send_CrossWar_Click_Event");
		this.chips = 1;
	}
	
	public virtual void send_CrossWar_Click_Event(global::Notification e){
		global::WarStatus_Init self = this;
		// Both guess buttons and their GuiButton components are fetched before the payload is
		// checked, so they must exist for every notification.
		global::UnityEngine.Transform leftBtnTf = this.transform.Find("WarStatus_Check_Left_Btn");
		global::UnityEngine.Transform rightBtnTf = this.transform.Find("WarStatus_Check_Right_Btn");
		global::GuiButton leftBtnJs = ((global::GuiButton) leftBtnTf.GetComponent(typeof(global::GuiButton)) );
		global::GuiButton rightBtnJs = ((global::GuiButton) rightBtnTf.GetComponent(typeof(global::GuiButton)) );
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(e.data, "EventThingsName"), "WarStatuInit")) {
			// csw_data is assigned only here. The WarStatuGuess branch relies on an earlier
			// WarStatuInit having set it.
			this.csw_data = ((global::CrossServerWar_Data) ((global::UnityEngine.Component) global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform ).GetComponent(typeof(global::CrossServerWar_Data)) );
			object allData = this.csw_data.userInfo;
			object _data = global::Reflect.field(e.data, "EventParam");
			// EventParam must hold racedetail, fightdetail and guessdetail, and fightdetail must
			// in turn hold fightdata with ids and winners.
			object raceDetail = global::Reflect.field(_data, "racedetail");
			object fightDetail = global::Reflect.field(_data, "fightdetail");
			object guessDetail = global::Reflect.field(_data, "guessdetail");
			object fightdata = global::Reflect.field(fightDetail, "fightdata");
			// race is coerced to a string once and reused for the title and for both guess
			// buttons.
			string race = ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(raceDetail, "race"), typeof(string)) );
			global::UnityEngine.TextMesh titleText = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.transform.Find("WarStatus_Title_Txt") ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
			titleText.text = this.csw_data.race_type(race);
			global::UnityEngine.TextMesh leftChipsText = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.transform.Find("WarStatus_Ticker_01_Text") ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
			// Each chip amount is joined to a fixed suffix string through Boo's dynamic addition,
			// which yields the displayed text.
			leftChipsText.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(raceDetail, "chiptype1"), "铜钱");
			global::UnityEngine.TextMesh rightChipsText = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.transform.Find("WarStatus_Ticker_02_Text") ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
			rightChipsText.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(raceDetail, "chiptype2"), "铜钱");
			global::UnityEngine.Transform compare_left_T = this.transform.Find("WarStatus_Left_HeroHead");
			global::CrossServerWar_Click_Event compare_left_J = ((global::CrossServerWar_Click_Event) compare_left_T.GetComponent(typeof(global::CrossServerWar_Click_Event)) );
			// Adding an empty string turns the attacker id into a string uid. The same conversion
			// is used for the other ids and nicknames below.
			compare_left_J.uid = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(fightDetail, "attacker"), "");
			compare_left_J.CrossWar_T = global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform;
			global::UnityEngine.TextMesh lName = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.transform.Find("WarStatus_Left_Hero_Name_Text") ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
			lName.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(this.csw_data.getSingleUserInfo(compare_left_J.uid), "nickname"), "");
			// pic_position chooses the head picture cell from the player's soul, with a gender
			// fallback, and setMesh_UV applies it to the head mesh.
			int[] posArr1 = self.pic_position(compare_left_J.uid);
			this.csw_data.setMesh_UV(compare_left_T, posArr1[0], posArr1[1]);
			global::UnityEngine.Transform compare_right_T = this.transform.Find("WarStatus_Right_HeroHead");
			global::CrossServerWar_Click_Event compare_right_J = ((global::CrossServerWar_Click_Event) compare_right_T.GetComponent(typeof(global::CrossServerWar_Click_Event)) );
			compare_right_J.uid = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(fightDetail, "defender"), "");
			compare_right_J.CrossWar_T = global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform;
			global::UnityEngine.TextMesh rName = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.transform.Find("WarStatus_Right_Hero_Name_Text") ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
			rName.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(this.csw_data.getSingleUserInfo(compare_right_J.uid), "nickname"), "");
			int[] posArr2 = self.pic_position(compare_right_J.uid);
			this.csw_data.setMesh_UV(compare_right_T, posArr2[0], posArr2[1]);
			// The left guess button backs the attacker and the right one the defender. Both get
			// the same race and fight id.
			global::CrossServerWar_Click_Event leftBtnScript = ((global::CrossServerWar_Click_Event) ((global::UnityEngine.Component) leftBtnTf ).GetComponent(typeof(global::CrossServerWar_Click_Event)) );
			leftBtnScript.race = race;
			leftBtnScript.fightId = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(fightDetail, "id"));
			leftBtnScript.guesswinnerId = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(fightDetail, "attacker"), "");
			leftBtnScript.CrossWar_T = global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform;
			global::CrossServerWar_Click_Event rightBtnScript = ((global::CrossServerWar_Click_Event) ((global::UnityEngine.Component) rightBtnTf ).GetComponent(typeof(global::CrossServerWar_Click_Event)) );
			rightBtnScript.race = race;
			rightBtnScript.fightId = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(fightDetail, "id"));
			rightBtnScript.guesswinnerId = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(fightDetail, "defender"), "");
			rightBtnScript.CrossWar_T = global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform;
			// Runs before the winner loop, so winner names replace the time text on rows that have
			// results.
			self.initTextInfo();
			object idArr = global::Reflect.field(fightdata, "ids");
			int fightTimesV = 0;
			// Three cases decide the buttons. If fights are recorded, or if a guess detail exists,
			// both are locked at layer 1. Otherwise both are enabled at layer 2, the value
			// WarStatus_Show_Hide sets NowClickLayer to when the panel shows.
			if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(idArr)) {
				leftBtnJs.MyClickLayer = 1;
				rightBtnJs.MyClickLayer = 1;
				this.csw_data.Item_Button_Statu(leftBtnTf, leftBtnTf.Find("WarStatus_Check_Left_BtnTf"), false);
				this.csw_data.Item_Button_Statu(rightBtnTf, rightBtnTf.Find("WarStatus_Check_Right_BtnTf"), false);
				object idList = idArr;
				if (!(idArr is global::System.Array)) {
					idList = global::Boo.Lang.Runtime.RuntimeServices.Coerce(idList, typeof(global::System.Array));
				}
				// fightTimesV counts recorded fights and stays 0 when ids is missing or falsy. The
				// loop below indexes check_btn_T and fightInfoText_T by it, so their lengths bound
				// it.
				fightTimesV = global::HxArray.getLength((global::System.Array) idList);
			}
			else {
				if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(guessDetail)) {
					leftBtnJs.MyClickLayer = 1;
					rightBtnJs.MyClickLayer = 1;
					this.csw_data.Item_Button_Statu(leftBtnTf, leftBtnTf.Find("WarStatus_Check_Left_BtnTf"), false);
					this.csw_data.Item_Button_Statu(rightBtnTf, rightBtnTf.Find("WarStatus_Check_Right_BtnTf"), false);
				}
				else {
					leftBtnJs.MyClickLayer = 2;
					rightBtnJs.MyClickLayer = 2;
					this.csw_data.Item_Button_Statu(leftBtnTf, leftBtnTf.Find("WarStatus_Check_Left_BtnTf"), true);
					this.csw_data.Item_Button_Statu(rightBtnTf, rightBtnTf.Find("WarStatus_Check_Right_BtnTf"), true);
				}
			}
			// Example: two ids give fightTimesV 2, a half-filled progress bar, two visible balls
			// and tags, and two check buttons moved into place.
			self.set_init(fightTimesV);
			object fight_result = global::Reflect.field(fightdata, "winners");
			{
				int i = 0;
				for (; i < fightTimesV; i++) {
					global::CrossServerWar_Click_Event clickEvt = ((global::CrossServerWar_Click_Event) ((global::UnityEngine.Component) this.check_btn_T[i] ).GetComponent(typeof(global::CrossServerWar_Click_Event)) );
					global::CrossServerWar_Click_Event cje = clickEvt;
					object idList = idArr;
					if (!(idArr is global::System.Array)) {
						idList = global::Boo.Lang.Runtime.RuntimeServices.Coerce(idList, typeof(global::System.Array));
					}
					// Check button i gets fight id i, and winner id i names the winner on text row
					// i.
					cje.checkFightID = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::HxArray.getChildByIndex((global::System.Array) idList, i));
					object winnerList = fight_result;
					if (!(fight_result is global::System.Array)) {
						winnerList = global::Boo.Lang.Runtime.RuntimeServices.Coerce(winnerList, typeof(global::System.Array));
					}
					this.set_win_tag(i, global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::HxArray.getChildByIndex((global::System.Array) winnerList, i), ""));
				}
				// The panel is shown only after every field is filled, and the loading indicator
				// is hidden last.
				this.ev = new global::haxe.lang.DynamicObject();
				global::Reflect.setField(this.ev, "EventThingsName", "show");
				global::NotificationCenter.DefaultCenter().PostNotification(this, "on_WarStatus_Show_Hide", this.ev);
				this.csw_data.showHideLoading("Hide");
			}
		}
		else {
			// Only locks the two buttons; no text or data is refreshed here.
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(e.data, "EventThingsName"), "WarStatuGuess")) {
				leftBtnJs.MyClickLayer = 1;
				rightBtnJs.MyClickLayer = 1;
				this.csw_data.Item_Button_Statu(leftBtnTf, leftBtnTf.Find("WarStatus_Check_Left_BtnTf"), false);
				this.csw_data.Item_Button_Statu(rightBtnTf, rightBtnTf.Find("WarStatus_Check_Right_BtnTf"), false);
			}
		}
	}
	
	/// <summary>
	/// Returns the two-element picture position for a user id. The user's soul value is passed as
	/// text to set_soul_pic.
	/// </summary>
	private int[] pic_position(string _id){
		object id_allData = this.csw_data.getSingleUserInfo(_id);
		string soulStr = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(id_allData, "soul"), "");
		int[] result = this.csw_data.set_soul_pic(soulStr);
		// Boo array equality compares contents, so this catches a {0, 0} result. Gender 0 keeps
		// {0, 0}, and any other gender gets {83, 0}.
		if (global::Boo.Lang.Runtime.RuntimeServices.op_Equality((global::System.Array) result, new int[2])) {
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(global::Reflect.field(id_allData, "gender"), 0)) {
				result = new int[2];
			}
			else {
				result = new int[]{83, 0};
			}
		}
		return result;
	}
	
	/// <summary>
	/// Maps the fight count to a progress fraction: 1 gives 0, 2 gives 0.5 and 3 gives 1. Any other
	/// count, including 0, leaves the bar as it was.
	/// </summary>
	private void set_init(int num){
		if (num == 1) {
			this.set_progess(0);
		}
		else {
			if (num == 2) {
				this.set_progess(0.5);
			}
			else {
				if (num == 3) {
					this.set_progess(1);
				}
			}
		}
		{
			int i = 1;
			for (; i < 4; i++) {
				// Rows up to num are shown and their check button placed at x 4.704478. Later rows
				// are hidden and their button moved to x 1000.
				if (i <= num) {
					this.title_ball[i - 1].renderer.enabled = true;
					this.result_tag[i - 1].renderer.enabled = true;
					float leftPos = 4.704478f;
					global::UnityEngine.Vector3 check_left_place = this.check_btn_T[i - 1].transform.localPosition;
					check_left_place.x = leftPos;
					this.check_btn_T[i - 1].transform.localPosition = check_left_place;
				}
				else {
					this.title_ball[i - 1].renderer.enabled = false;
					this.result_tag[i - 1].renderer.enabled = false;
					int leftPos_1 = 1000;
					global::UnityEngine.Vector3 check_left_place_2 = this.check_btn_T[i - 1].transform.localPosition;
					check_left_place_2.x = leftPos_1;
					this.check_btn_T[i - 1].transform.localPosition = check_left_place_2;
				}
			}
		}
	}
	
	/// <summary>
	/// Writes each of the three fight times from csw_data.timerArr followed by a fixed suffix. When
	/// timerArr is null, the texts are left as they were; otherwise it needs at least three
	/// entries.
	/// </summary>
	private void initTextInfo(){
		{
			int i = 0;
			for (; i < 3; i++) {
				global::UnityEngine.TextMesh timeTxt = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.fightInfoText_T[i] ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
				if (this.csw_data.timerArr != null) {
					timeTxt.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(this.csw_data.timerArr[i], "进行");
				}
			}
		}
	}
	
	/// <summary>
	/// Replaces text row num with the nickname that csw_data holds for winnerId.
	/// </summary>
	private void set_win_tag(int num, string winnerId){
		global::UnityEngine.TextMesh winner_J = ((global::UnityEngine.TextMesh) ((global::UnityEngine.Component) this.fightInfoText_T[num] ).GetComponent(typeof(global::UnityEngine.TextMesh)) );
		object winner_Dt = this.csw_data.getSingleUserInfo(winnerId);
		winner_J.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(winner_Dt, "nickname"), "");
	}
	
	/// <summary>
	/// times is the progress fraction: sprite width is 235 × times and x scale is about 2.7 ×
	/// times. For example, 0.5 gives width 117.5 and a scale of about 1.35.
	/// </summary>
	public virtual void set_progess(double times){
		global::UnityEngine.Transform progessTransform = this.transform.Find("WarStatus_SlideTap_value");
		global::The_2D_Tile_Sprite_MeshUV progess = ((global::The_2D_Tile_Sprite_MeshUV) progessTransform.GetComponent("The_2D_Tile_Sprite_MeshUV") );
		progess.SpriteWidth = ((float) (this.progessWidth * times) );
		progess.set_mesh_uv();
		global::UnityEngine.Vector3 progessScale = progessTransform.transform.localScale;
		progessScale.x = ((float) (this.totalNums * times) );
		progessTransform.transform.localScale = progessScale;
	}
	
	public virtual void Main(){
	}
	
}
