/*
 * Drives the right-hand card panel, confirmation popups and reward list of a card-flipping screen,
 * in response to notifications whose data carries an EventThingsName key and often an EventParam.
 * Payloads arrive as dynamic objects read with Reflect.field. They go to refleshData or
 * refleshFlop, which cache counts and costs in fields and then call setLeftTitle, setItem_pic,
 * setRewardItems_pic and setFlopButtons to redraw. Panels and buttons are shown or hidden by
 * moving their local position: parked at -10, shown at 0 or at one of two fixed row heights.
 * ClickLayer.NowClickLayer is raised while a popup is open and set back to 1 when one closes. The
 * reward list is a temporary clone that ResultListInit creates, RewardListInit fills and Hide
 * destroys, so those events must come in that order.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable]
public class ArtOfWar_Accept : MonoBehaviour
{
	//respond UI
	public Transform right_T; //右边CARD/HELP界面
	public Transform right_T1; //右边REWARD界面
	
	public Transform Buy_VisitNum_Page_T; //继续寻访值界面
	/// <summary>
	/// Shared popup reused by the BackTobeginning, OneKey, RandFlop and OnceAgain cases. Each case
	/// rewrites its text, the confirm button's ThingsName and the check box Param before showing
	/// it.
	/// </summary>
	public Transform Buy_Confirm_Page_T; //提示购买或返回起点提示
	
	/// <summary>
	/// Prefab cloned into _Reward_T by ResultListInit. The clone, not this field, is what the
	/// reward handlers read and destroy.
	/// </summary>
	public Transform Reward_T; //点击查看次数界面	
	/// <summary>
	/// Prefab for one row of the reward list, cloned once per boxList entry in set_box_list_page.
	/// </summary>
	public Transform RewardItem_T;
	
	//右边Template 
	public Transform[] Arr_Item_pic; //右边9张卡牌模板
	/// <summary>
	/// setRewardItems_pic walks exactly five slots. Slots beyond the bfRewardItems count are pushed
	/// to z -1 and get click layer 0.
	/// </summary>
	public Transform[] Arr_RewardItems_pic; //右边5小格宝藏 
	/// <summary>
	/// Shuffle_btn_T through BackToBeginning_btn_T2 are the eight buttons that setFlopButtons parks
	/// at y -10 and then moves to y 4.269093 (upper row) or 3.519927 (lower row).
	/// </summary>
	public Transform Shuffle_btn_T;
	public Transform RandFlop_btn_T;
	public Transform GoNext_btn_T;
	public Transform OnceAgain_Coins_btn_T;
	public Transform OnceAgain_Gold_btn_T;
	public Transform OneKey_btn_T;
	public Transform BackToBeginning_btn_T;
	public Transform BackToBeginning_btn_T2;
	/// <summary>
	/// Prefabs cloned by OneKey_Back and Windfall. The clones are parented to this object but not
	/// kept in any field.
	/// </summary>
	public Transform OneKey_get_T;
	public Transform End_Get;
	
	public Material[] Materials;//桌子材料
	/*
	Material[0]点击查看按钮激活状态//Material[1]点击查看按钮未激活状态// Material[2]点击查看规则字体激活状态 Material[3]点击查看规则字体未激活状态
	*/
	
	private Transform _Reward_T;
	
	
	//数据表
	private int cardResidue;
	/// <summary>
	/// Cost shown in the RandFlop prompt. Both refresh methods reload it from content.needGold, so
	/// the prompt shows whatever the last refresh delivered.
	/// </summary>
	private int randFlop_needGold;
	
	/// <summary>
	/// Reset costs from mapInfo.resetCopper and mapInfo.resetGold. The OnceAgain prompt shows the
	/// first for EventParam "copper" and the second for "gold".
	/// </summary>
	private int onceAgain_cions_needCion;
	private int onceAgain_gold_needGold;
	
	//成就弹出界面
	private bool RewardListInit=true;
	
	//当前项
	private int residue;
	/// <summary>
	/// Current map. It indexes cityNames1 and the left-hand layer list and is checked against 10 in
	/// setFlopButtons. It must lie in 0..10 or getName throws.
	/// </summary>
	private int mapIndex;
	
	/// <summary>
	/// Reward rows created by set_box_list_page, kept so they can be destroyed before the list is
	/// rebuilt. Hiding the reward popup replaces it with a fresh list.
	/// </summary>
	ArrayList arrBox;
	
	/// <summary>
	/// Eleven entries, one per left-hand layer. getName reads entry mapIndex directly.
	/// </summary>
	string[] cityNames1={"阳谷县","沧州","梁山","黄门山","登州城","金沙滩","高唐州","上京","汾阳","南丰","南国"};
	
	/// <summary>
	/// Creates arrBox before any handler can use it, then registers with the shared
	/// NotificationCenter under three names that match the handler methods below.
	/// </summary>
	public virtual void  Awake (){
		this.arrBox = new ArrayList();
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxArtOfWarAccept");	
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxArtOfWar_BuyVisitNumPage_Accept");	
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxArtOfWar_RewardList_Accept");		
	}

	
	
	/// <summary>
	/// Dispatches on EventThingsName, and unknown names fall through the switch with no effect.
	/// Because the method is an iterator, its body runs only when the caller enumerates it or
	/// starts it as a coroutine. Only ShuffleInit actually yields. The locals are declared up front
	/// because several cases reuse them.
	/// </summary>
	public virtual IEnumerator On_HxArtOfWarAccept ( Notification e  ){
		string thingsName=((string)(Reflect.field(e.data, "EventThingsName")));
		TextMesh _text=null;
		ColorTextMain _colorText=null;
		The_2D_Tile_Sprite_MeshUV script_p=null;
		int i=0;
		Buy_Confirm_Page_btn_dowm btn_confirm=null;
		ArtOfWar_check_noprompt checkNoPrompt=null;
		
		switch (thingsName) {					
			case "StartInit":
			// StartInit carries the full payload, so the card panel is refreshed before it is
			// moved into view.
			refleshData(Reflect.field(e.data, "EventParam"));
			this.right_T.localPosition = new Vector3(this.right_T.localPosition.x,0,this.right_T.localPosition.z);
			this.right_T1.localPosition = new Vector3(this.right_T1.localPosition.x,-10,this.right_T1.localPosition.z);
			break;
			case "Init":
			this.right_T.localPosition = new Vector3(this.right_T.localPosition.x,-10,this.right_T.localPosition.z);			
			this.right_T1.localPosition = new Vector3(this.right_T1.localPosition.x,0,this.right_T1.localPosition.z);
			// Init shows the other right panel and highlights the first map, index 0.
			this.setLeftTitle(0);
			break;			
			case "ShuffleInit": //洗牌动画
			
			Transform Item_pic=null;
			
			// All nine cards are reset to sprite 872,0, the one setItem_pic uses for face-down
			// cards. Their open and unopened children get z -1 and 0, so the animation starts from
			// the same state for every card.
			for (i = 0; i < 9; i++) {
				Item_pic = (((Transform)(this.Arr_Item_pic[i])));
				script_p = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(Item_pic)).GetComponent("The_2D_Tile_Sprite_MeshUV")));
				script_p.SpriteX = 872;
				script_p.SpriteY = 0;
				script_p.set_mesh_uv();
				((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition = new Vector3(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition.x, ((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition.y, -1);
				((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition = new Vector3(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition.x, ((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition.y, 0);
				
			}
			this.animation.Play("Shuffle");
			// The cards become clickable only after this two-second wait, which covers the Shuffle
			// animation. On a fresh board refleshData has left them at click layer 0 until now.
			yield return new WaitForSeconds(2);
			for (i = 0; i < 9; i++) {
				Item_pic = (((Transform)(this.Arr_Item_pic[i])));
				GuiButton guiBtn = ((GuiButton)(((Transform)(Item_pic)).GetComponent(typeof(GuiButton))));
				guiBtn.MyClickLayer = 1;
			}
			// After shuffling, the shuffle button is parked and OneKey, BackToBeginning and
			// RandFlop go to the same rows setFlopButtons gives them when 1 to 4 flips remain.
			this.Shuffle_btn_T.localPosition = new Vector3(this.Shuffle_btn_T.localPosition.x, -10, this.Shuffle_btn_T.localPosition.z);
			this.OneKey_btn_T.localPosition = new Vector3(this.OneKey_btn_T.localPosition.x, 4.269093f, this.OneKey_btn_T.localPosition.z);
			this.BackToBeginning_btn_T.localPosition = new Vector3(this.BackToBeginning_btn_T.localPosition.x, 4.269093f, this.BackToBeginning_btn_T.localPosition.z);
			this.RandFlop_btn_T.localPosition = new Vector3(this.RandFlop_btn_T.localPosition.x, 3.519927f, this.RandFlop_btn_T.localPosition.z);
			break;
			
			case "Flop":
			// Flop hands its payload to refleshFlop. That redraws counts, cards and buttons but
			// leaves the place description alone and skips the fresh-board click-layer reset.
			this.refleshFlop(Reflect.field(e.data, "EventParam"));
			break;
			
			case "BackTobeginning":
			// Each confirmation case raises the click layer to 2 and moves the shared popup to y
			// 0.
			ClickLayer.NowClickLayer = 2;
			this.Buy_Confirm_Page_T.localPosition = new Vector3(this.Buy_Confirm_Page_T.localPosition.x, 0, this.Buy_Confirm_Page_T.localPosition.z);
			_colorText = ((ColorTextMain)(((Transform)(this.Buy_Confirm_Page_T.Find("colorText"))).GetComponent("ColorTextMain")));
			// The same string is set both as the Text field and through change_text. ThingsName
			// then gets a value unique to each case: BackTobeginning_Confirm, OneKey_Confirm,
			// RandFlop_Confirm or OnceAgain_Confirm.
			_colorText.Text = "<s:0.045><c:ffffff>返回起点今日剩余寻访轮数将减少1轮，是否确认返回";
			_colorText.change_text("<s:0.045><c:ffffff>返回起点今日剩余寻访轮数将减少1轮，是否确认返回");
			btn_confirm = ((Buy_Confirm_Page_btn_dowm)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Btn_Confirm"))).GetComponent("Buy_Confirm_Page_btn_dowm")));
			btn_confirm.ThingsName = "BackTobeginning_Confirm";
			
			checkNoPrompt = ((ArtOfWar_check_noprompt)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box"))).GetComponent("ArtOfWar_check_noprompt")));
			((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box_Check"))).renderer.enabled = (false);
			// The check mark renderer is turned off and the tip hidden each time the popup opens,
			// so the box starts unticked. Param records which action the box belongs to.
			checkNoPrompt.setCheckTipShow(false);
			checkNoPrompt.Param = "back";
			break;
			
			case "OneKey":
			ClickLayer.NowClickLayer = 2;
			this.Buy_Confirm_Page_T.localPosition = new Vector3(this.Buy_Confirm_Page_T.localPosition.x, 0, this.Buy_Confirm_Page_T.localPosition.z);
			_colorText = ((ColorTextMain)(((Transform)(this.Buy_Confirm_Page_T.Find("colorText"))).GetComponent("ColorTextMain")));
			// Unlike the RandFlop and OnceAgain prompts, this amount is literal text rather than a
			// cached cost field.
			_colorText.Text = "<s:0.045><c:ffffff>一键寻访需要消耗 <c:ffff00> 100 <c:ffffff> 元宝";
			_colorText.change_text("<s:0.045><c:ffffff>一键寻访需要消耗 <c:ffff00> 100 <c:ffffff> 元宝");
			btn_confirm = ((Buy_Confirm_Page_btn_dowm)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Btn_Confirm"))).GetComponent("Buy_Confirm_Page_btn_dowm")));
			btn_confirm.ThingsName = "OneKey_Confirm";
			
			checkNoPrompt = ((ArtOfWar_check_noprompt)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box"))).GetComponent("ArtOfWar_check_noprompt")));
			((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box_Check"))).renderer.enabled = (false);
			checkNoPrompt.setCheckTipShow(false);
			checkNoPrompt.Param = "oneKey";
			break;
			
			case "AddTimes":
			ClickLayer.NowClickLayer = 2;
			// AddTimes only shows the buy-visits page. The Hide case of
			// On_HxArtOfWar_BuyVisitNumPage_Accept moves it back and restores click layer 1.
			this.Buy_VisitNum_Page_T.localPosition = new Vector3(this.Buy_VisitNum_Page_T.localPosition.x, 0, this.Buy_VisitNum_Page_T.localPosition.z);
			break;
			
			case "ResultListInit":
			ClickLayer.NowClickLayer = 3;			
			// A fresh clone is made each time and kept in _Reward_T. The RewardListInit and Hide
			// cases of On_HxArtOfWar_RewardList_Accept dereference it, so this case must run
			// first. Layer 3 puts the list above the confirmation popups.
			this._Reward_T = ((Transform)(UnityEngine.Object.Instantiate(this.Reward_T)));
			this._Reward_T.parent = this.transform;
			break;
			
			case "RandFlop":
			ClickLayer.NowClickLayer = 2;
			this.Buy_Confirm_Page_T.localPosition = new Vector3(this.Buy_Confirm_Page_T.localPosition.x, 0, this.Buy_Confirm_Page_T.localPosition.z);
			_colorText = ((ColorTextMain)(((Transform)(this.Buy_Confirm_Page_T.Find("colorText"))).GetComponent("ColorTextMain")));
			// The cost comes from randFlop_needGold, that is, the needGold of the most recent
			// refleshData or refleshFlop.
			_colorText.Text = (("<s:0.045><c:ffffff>随机翻牌需要消耗 <c:00ff12>" + this.randFlop_needGold) + "<c:ffffff> 元宝");
			_colorText.change_text((("<s:0.045><c:ffffff>随机翻牌需要消耗 <c:00ff12>" + this.randFlop_needGold) + "<c:ffffff> 元宝"));
			btn_confirm = ((Buy_Confirm_Page_btn_dowm)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Btn_Confirm"))).GetComponent("Buy_Confirm_Page_btn_dowm")));
			btn_confirm.ThingsName = "RandFlop_Confirm";
			
			checkNoPrompt = ((ArtOfWar_check_noprompt)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box"))).GetComponent("ArtOfWar_check_noprompt")));
			((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box_Check"))).renderer.enabled = (false);
			checkNoPrompt.setCheckTipShow(false);
			
			checkNoPrompt.Param = "rand";
			break;
			
			case "OnceAgain":
			ClickLayer.NowClickLayer = 2;
			this.Buy_Confirm_Page_T.localPosition = new Vector3(this.Buy_Confirm_Page_T.localPosition.x, 0, this.Buy_Confirm_Page_T.localPosition.z);
			_colorText = ((ColorTextMain)(((Transform)(this.Buy_Confirm_Page_T.Find("colorText"))).GetComponent("ColorTextMain")));
			btn_confirm = ((Buy_Confirm_Page_btn_dowm)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Btn_Confirm"))).GetComponent("Buy_Confirm_Page_btn_dowm")));
			// EventParam picks the currency: "gold" shows the gold reset cost and "copper" the
			// copper one, and each copies that word into the confirm button's Param. Any other
			// value leaves the text and Param from the popup's previous use, while ThingsName is
			// still set below.
			if (RuntimeServices.EqualityOperator("gold", Reflect.field(e.data, "EventParam"))) {
				_colorText.Text = (("<s:0.045><c:ffffff>再来一次需要消耗 <c:00ff12>" + this.onceAgain_gold_needGold) + "<c:ffffff> 元宝");
				_colorText.change_text((("<s:0.045><c:ffffff>再来一次需要消耗 <c:00ff12>" + this.onceAgain_gold_needGold) + "<c:ffffff> 元宝"));
				btn_confirm.Param = "gold";
			}
			else {
				if (RuntimeServices.EqualityOperator("copper", Reflect.field(e.data, "EventParam"))) {
					_colorText.Text = (("<s:0.045><c:ffffff>再来一次需要消耗 <c:00ff12>" + this.onceAgain_cions_needCion) + "<c:ffffff> 铜钱");
					_colorText.change_text((("<s:0.045><c:ffffff>再来一次需要消耗 <c:00ff12>" + this.onceAgain_cions_needCion) + "<c:ffffff> 铜钱"));
					btn_confirm.Param = "copper";
				}
			}
			btn_confirm.ThingsName = "OnceAgain_Confirm";
			
			checkNoPrompt = ((ArtOfWar_check_noprompt)(((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box"))).GetComponent("ArtOfWar_check_noprompt")));
			((Transform)(this.Buy_Confirm_Page_T.Find("Page_Box_Check_Box_Check"))).renderer.enabled = (false);
			checkNoPrompt.setCheckTipShow(false);
			
			checkNoPrompt.Param = "onceAgain";
			break;
			
			case "OneKey_Back":
			ClickLayer.NowClickLayer = 2;
			
			// A new result popup is cloned every time. It is parented here but not stored, so
			// later events cannot reach it through this class.
			Transform _OneKey_get_T=((Transform)(UnityEngine.Object.Instantiate(this.OneKey_get_T)));
			_OneKey_get_T.parent = this.transform;
			
			object results=Reflect.field(e.data, "EventParam");
			
			// EventParam must coerce to a Haxe Array, and its length bounds the loop.
			int results_l=HxArray.getLength(((Array)(RuntimeServices.Coerce(results, typeof(Array)))));
			
			object item=null;
			
			
			// Items are joined as "name xcount", with "<n>" after every third item and a comma
			// plus spaces after the others. Four items read A x1, B x2, C x3, then <n>, then D x4
			// followed by a trailing separator, giving three items per line.
			string str="<s:0.06><c:ffff00>";
			for (i=0; i < results_l; i++) {
				item=HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(results, typeof(Array)))), i);
				if (((i + 1) % 3) == 0) {
					str= str + Reflect.field(item,"name")+" x"+Reflect.field(item,"count")+"<n>";
				}
				else {
					str= str + Reflect.field(item,"name")+" x"+Reflect.field(item,"count")+",    ";
				}
			}
			_colorText = ((ColorTextMain)(((Transform)(_OneKey_get_T.Find("ArtOfWar_OneKey_Get_Txt"))).GetComponent("ColorTextMain")));
			_colorText.Text = str;
			_colorText.change_text(str);
			break;
			
			case "Windfall":
			// Windfall uses layer 3 and clones End_Get. The chest sprite comes from reward.Point,
			// and the chest button's Param is set to reward.Id.
			ClickLayer.NowClickLayer = 3;
			
			Transform _End_get_T=((Transform)(UnityEngine.Object.Instantiate(this.End_Get)));
			_End_get_T.parent = this.transform;
			object reward=Reflect.field(e.data, "EventParam");
			object Point=Reflect.field(reward, "Point");
			
			script_p=((The_2D_Tile_Sprite_MeshUV)(((Transform)(_End_get_T.Find("Chest"))).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
			script_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Point, "X"));
			script_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Point, "Y"));
			script_p.set_mesh_uv();
			
			ArtOfWar_btn_down btn_down=((ArtOfWar_btn_down)(((Transform)(_End_get_T.Find("Chest"))).GetComponent("ArtOfWar_btn_down")));
			btn_down.Param = Std.@string(Reflect.field(reward, "Id"));
			break;
		}
	}
	
	
	/// <summary>
	/// Hide parks the buy-visits page and returns clicks to layer 1. AddTimes_Back applies the new
	/// remaining-visit count from EventParam.
	/// </summary>
	public virtual void  On_HxArtOfWar_BuyVisitNumPage_Accept ( Notification e  ){
		string thingsName=((string)(Reflect.field(e.data, "EventThingsName")));
		switch (thingsName) {					
			case "Hide":			
			this.Buy_VisitNum_Page_T.localPosition = new Vector3(this.Buy_VisitNum_Page_T.localPosition.x, -10, this.Buy_VisitNum_Page_T.localPosition.z);						
			ClickLayer.NowClickLayer = 1;
			break;
			
			case "AddTimes_Back":
			// The count is kept two ways: as a string for the label and the buttons' Param, and
			// unboxed to an int for residue.
			string value=Std.@string(Reflect.field(e.data, "EventParam"));
			this.set_right_T_Text("ArtOfWar_right_RemainingNum_Visit_value", value);
			this.residue = RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam"));
			ArtOfWar_btn_down btn=null;
			// These three buttons get the same Param that refleshData and refleshFlop give them,
			// so they carry the latest remaining-visit count whichever path updated it.
			btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_BackToTheBeginning_btn"))).GetComponent("ArtOfWar_btn_down")));
			btn.Param=value;
			btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_BackToTheBeginning_btn2"))).GetComponent("ArtOfWar_btn_down")));
			btn.Param=value;
			
			btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_OneKey_btn"))).GetComponent("ArtOfWar_btn_down")));
			btn.Param=value;
			
			break;
		}
	}
	
	
	/// <summary>
	/// Hide destroys the cloned list at once with DestroyImmediate, which also removes every row
	/// parented under it. It then replaces arrBox and clears RewardListInit, so the next fill does
	/// not try to destroy those rows again.
	/// </summary>
	public virtual void  On_HxArtOfWar_RewardList_Accept ( Notification e  ){
		string thingsName=((string)(Reflect.field(e.data, "EventThingsName")));
		switch (thingsName) {					
			case "Hide":
			this._Reward_T.localPosition = new Vector3(-10,this._Reward_T.localPosition.y,this._Reward_T.localPosition.z);
			UnityEngine.Object.DestroyImmediate(((Component)(this._Reward_T)).transform.gameObject);		
			ClickLayer.NowClickLayer = 1;
			this.RewardListInit=false;
			this.arrBox=new ArrayList();
			
			break;			
			case "RewardListInit":
			// param.content supplies the two counters at the top and param.boxList the rows. Once
			// filled, the list gets layer 3 again and moves to x 0.
			object param=Reflect.field(e.data, "EventParam");
			object content=Reflect.field(param, "content");
			TextMesh _text=((TextMesh)(((Transform)(this._Reward_T.Find("ArtOfWar_Reward_unreceived_points"))).GetComponent("TextMesh")));
			_text.text = Std.@string(Reflect.field(content, "bfCount"));
			
			_text= ((TextMesh)(((Transform)(this._Reward_T.Find("ArtOfWar_Reward_toal_points"))).GetComponent("TextMesh")));
			_text.text = Std.@string(Reflect.field(content, "bfPoint"));
			
			this.set_box_list_page(Reflect.field(param, "boxList"));
			ClickLayer.NowClickLayer = 3;
			this._Reward_T.localPosition = new Vector3(0,this._Reward_T.localPosition.y,this._Reward_T.localPosition.z);			
			break;
		}
	}
	
	
	/// <summary>
	/// Reads the full state from param.content (mapIndex, cardResidue, residue, needGold, goAhead,
	/// mapInfo) plus param.bfItems and param.bfRewardItems. It caches the numbers in fields and
	/// redraws the whole right panel.
	/// </summary>
	public virtual void  refleshData ( object param  ){
		ArtOfWar_Accept _a=((ArtOfWar_Accept)(this));		
		string str=null;
		
		haxe.lang.DynamicObject doParam=((haxe.lang.DynamicObject)(Reflect.field(param, "content")));
		
		// A non-null content that is not a haxe DynamicObject makes this cast throw
		// InvalidCastException.
		this.mapIndex = RuntimeServices.UnboxInt32(Reflect.field(doParam, "mapIndex"));
		this.cardResidue = RuntimeServices.UnboxInt32(Reflect.field(doParam, "cardResidue"));
		this.residue = RuntimeServices.UnboxInt32(Reflect.field(doParam, "residue"));
		this.randFlop_needGold = RuntimeServices.UnboxInt32(Reflect.field(doParam, "needGold"));
		object goAhead=Reflect.field(doParam, "goAhead");
		
		this.setLeftTitle(this.mapIndex);
		
		object mapInfo=Reflect.field(doParam, "mapInfo");
		this.onceAgain_gold_needGold = RuntimeServices.UnboxInt32(Reflect.field(mapInfo, "resetGold"));
		this.onceAgain_cions_needCion = RuntimeServices.UnboxInt32(Reflect.field(mapInfo, "resetCopper"));
		
		
		// cityexp becomes the place description through the TextWarp component's or_text.
		object temp=Reflect.field(mapInfo, "cityexp");
		str = ((string)(temp));
		_a.set_right_T_Or_text("ArtOfWar_right_PlaceDes_text", ((string)(str)));
		TextWarp t=((TextWarp)(((Transform)(this.right_T.Find("ArtOfWar_right_PlaceDes_text"))).GetComponent("TextWarp")));
		t.or_text=(str);
		
		// cardResidue goes on both the remaining-flip label and the number on the random-flop
		// button.
		str = Std.@string(this.cardResidue);
		_a.set_right_T_Text("ArtOfWar_right_RemainingNum_Flop_value", ((string)(str)));
		
		_a.set_right_T_Text("ArtOfWar_right_RandFlop_btn/num_text", ((string)(str)));
		// From here str holds residue, which is the Param given to both back buttons and to the
		// one-key button.
		str = Std.@string(this.residue);
		_a.set_right_T_Text("ArtOfWar_right_RemainingNum_Visit_value", ((string)(str)));
		
		ArtOfWar_btn_down btn=null;
		btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_BackToTheBeginning_btn"))).GetComponent("ArtOfWar_btn_down")));
		btn.Param=str;
		btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_BackToTheBeginning_btn2"))).GetComponent("ArtOfWar_btn_down")));
		btn.Param=str;
		
		btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_OneKey_btn"))).GetComponent("ArtOfWar_btn_down")));
		btn.Param=str;
		
		
		object bfItems=Reflect.field(param, "bfItems");
		object copper=Reflect.field(mapInfo, "copper");
		// mapInfo.copper is turned into a string, and setItem_pic prints it on every card's
		// face-down side.
		str = Std.@string(copper);
		this.setItem_pic(bfItems, str);
		
		object bfRewardItems=Reflect.field(param, "bfRewardItems");
		this.setRewardItems_pic(bfRewardItems);
		
		// The button layout depends on the cardResidue and goAhead passed here and on mapIndex,
		// which was already set above.
		this.setFlopButtons(this.cardResidue, goAhead);
		
		GuiButton guiBtn=null;
		
		// With all five flips left the board is fresh, so every card gets click layer 0 and
		// ShuffleInit later raises them to 1. This runs after setItem_pic and overrides the layer
		// 1 it gives face-down cards.
		if (5==this.cardResidue) {
			for (int z=0; z < 9; z++) {
				guiBtn = ((GuiButton)(((Transform)(this.Arr_Item_pic[z])).GetComponent(typeof(GuiButton))));
				guiBtn.MyClickLayer = 0;		
			}
		}
	}
	
	
	/// <summary>
	/// Serves the Flop event with the same reads and redraws as refleshData. It calls setLeftTitle
	/// after mapInfo is read, skips the place description and leaves card click layers to
	/// setItem_pic.
	/// </summary>
	public virtual void  refleshFlop ( object param  ){
		ArtOfWar_Accept _a=((ArtOfWar_Accept)(this));

		string str=null;
		
		haxe.lang.DynamicObject doParam=((haxe.lang.DynamicObject)(Reflect.field(param, "content")));
		
		this.mapIndex = RuntimeServices.UnboxInt32(Reflect.field(doParam, "mapIndex"));
		object goAhead=Reflect.field(doParam, "goAhead");
		
		this.cardResidue = RuntimeServices.UnboxInt32(Reflect.field(doParam, "cardResidue"));
		this.residue = RuntimeServices.UnboxInt32(Reflect.field(doParam, "residue"));
		this.randFlop_needGold = RuntimeServices.UnboxInt32(Reflect.field(doParam, "needGold"));
		
		
		object mapInfo=Reflect.field(doParam, "mapInfo");
		this.onceAgain_gold_needGold = RuntimeServices.UnboxInt32(Reflect.field(mapInfo, "resetGold"));
		this.onceAgain_cions_needCion = RuntimeServices.UnboxInt32(Reflect.field(mapInfo, "resetCopper"));
		
		this.setLeftTitle(this.mapIndex);
		
		str = Std.@string(this.cardResidue);
		_a.set_right_T_Text("ArtOfWar_right_RemainingNum_Flop_value", ((string)(str)));
		_a.set_right_T_Text("ArtOfWar_right_RandFlop_btn/num_text", ((string)(str)));
		
		str = Std.@string(this.residue);
		_a.set_right_T_Text("ArtOfWar_right_RemainingNum_Visit_value", ((string)(str)));
		
		
		ArtOfWar_btn_down btn=null;
		btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_BackToTheBeginning_btn"))).GetComponent("ArtOfWar_btn_down")));
		btn.Param=str;
		btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_BackToTheBeginning_btn2"))).GetComponent("ArtOfWar_btn_down")));
		btn.Param=str;
		
		btn = ((ArtOfWar_btn_down)(((Transform)(this.right_T.Find("ArtOfWar_right_OneKey_btn"))).GetComponent("ArtOfWar_btn_down")));
		btn.Param=str;
		
		
		object bfItems=Reflect.field(param, "bfItems");
		object copper=Reflect.field(mapInfo, "copper");
		str = Std.@string(copper);
		this.setItem_pic(bfItems, str);
		
		object bfRewardItems=Reflect.field(param, "bfRewardItems");
		this.setRewardItems_pic(bfRewardItems);
		
		this.setFlopButtons(this.cardResidue, goAhead);
	}
	
	/// <summary>
	/// Parks all eight buttons at y -10, then shows a subset based on goAhead and cardResidue (5 a
	/// fresh board, 1 to 4 mid-flip, 0 all flipped). The map 10 overrides apply last. For example,
	/// goAhead "true" with 2 flips left shows GoNext and RandFlop in the lower row and OneKey and
	/// BackToBeginning in the upper row.
	/// </summary>
	public virtual void  setFlopButtons ( int cardResidue, object goAhead  ){
		TextMesh _text = null;
		GuiButton guiBtn=null;
		this.OnceAgain_Coins_btn_T.localPosition = new Vector3(this.OnceAgain_Coins_btn_T.localPosition.x, -10, this.OnceAgain_Coins_btn_T.localPosition.z);
		this.OnceAgain_Gold_btn_T.localPosition = new Vector3(this.OnceAgain_Gold_btn_T.localPosition.x, -10, this.OnceAgain_Gold_btn_T.localPosition.z);
		this.Shuffle_btn_T.localPosition = new Vector3(this.Shuffle_btn_T.localPosition.x, -10, this.Shuffle_btn_T.localPosition.z);
		this.RandFlop_btn_T.localPosition = new Vector3(this.RandFlop_btn_T.localPosition.x, -10, this.RandFlop_btn_T.localPosition.z);
		this.GoNext_btn_T.localPosition = new Vector3(this.GoNext_btn_T.localPosition.x, -10, this.GoNext_btn_T.localPosition.z);
		this.OneKey_btn_T.localPosition = new Vector3(this.OneKey_btn_T.localPosition.x, -10, this.OneKey_btn_T.localPosition.z);
		this.BackToBeginning_btn_T.localPosition = new Vector3(this.BackToBeginning_btn_T.localPosition.x, -10, this.BackToBeginning_btn_T.localPosition.z);
		this.BackToBeginning_btn_T2.localPosition = new Vector3(this.BackToBeginning_btn_T2.localPosition.x, -10, this.BackToBeginning_btn_T2.localPosition.z);
		
		// goAhead is compared with the string "true". GoNext is the only button here whose click
		// layer is also set.
		if (RuntimeServices.EqualityOperator("true", goAhead)) {//可以继续前进
			guiBtn = ((GuiButton)(((Transform)(this.GoNext_btn_T)).GetComponent(typeof(GuiButton))));
			guiBtn.MyClickLayer = 1;
			this.GoNext_btn_T.localPosition = new Vector3(this.GoNext_btn_T.localPosition.x, 3.519927f, this.GoNext_btn_T.localPosition.z);
		}
		else {
			// With no flips left and no goAhead, both retry buttons and the second back button
			// share the lower row.
			if (cardResidue == 0) { //卡片翻完，但没有达到终点
				this.OnceAgain_Coins_btn_T.localPosition = new Vector3(this.OnceAgain_Coins_btn_T.localPosition.x, 3.519927f, this.OnceAgain_Coins_btn_T.localPosition.z);
				this.OnceAgain_Gold_btn_T.localPosition = new Vector3(this.OnceAgain_Gold_btn_T.localPosition.x, 3.519927f, this.OnceAgain_Gold_btn_T.localPosition.z);
				this.BackToBeginning_btn_T2.localPosition = new Vector3(this.BackToBeginning_btn_T2.localPosition.x, 3.519927f, this.BackToBeginning_btn_T2.localPosition.z);
			}
			else {
				if (5 == cardResidue) {//第一次进来
					this.Shuffle_btn_T.localPosition = new Vector3(this.Shuffle_btn_T.localPosition.x, 4.269093f, this.Shuffle_btn_T.localPosition.z); //显示洗牌
					this.BackToBeginning_btn_T2.localPosition = new Vector3(this.BackToBeginning_btn_T2.localPosition.x, 3.519927f, this.BackToBeginning_btn_T2.localPosition.z);
				}
			}
		}
		// RandFlop does not depend on goAhead and appears whenever 1 to 4 flips remain.
		if ((0 < cardResidue) && (cardResidue < 5)) {//翻牌中
			this.RandFlop_btn_T.localPosition = new Vector3(this.RandFlop_btn_T.localPosition.x, 3.519927f, this.RandFlop_btn_T.localPosition.z);
		}
		// Every state except a fresh board, 0 flips included, gets OneKey and the first back
		// button in the upper row.
		if (5 != cardResidue) {
			this.OneKey_btn_T.localPosition = new Vector3(this.OneKey_btn_T.localPosition.x, 4.269093f, this.OneKey_btn_T.localPosition.z);
			this.BackToBeginning_btn_T.localPosition = new Vector3(this.BackToBeginning_btn_T.localPosition.x, 4.269093f, this.BackToBeginning_btn_T.localPosition.z);
		}
		
		// On map 10 these last checks win. A fresh board shows Shuffle even when goAhead is
		// "true". With 0 flips GoNext is parked again and the second back button shown, next to
		// the retry buttons if goAhead was not "true".
		if ((10 == this.mapIndex) && (5 == cardResidue)) {
			this.Shuffle_btn_T.localPosition = new Vector3(this.Shuffle_btn_T.localPosition.x, 4.269093f, this.Shuffle_btn_T.localPosition.z);
		}
		if ((10 == this.mapIndex) && (0 == cardResidue)) {
			this.GoNext_btn_T.localPosition = new Vector3(this.GoNext_btn_T.localPosition.x, -10, this.GoNext_btn_T.localPosition.z);
			this.BackToBeginning_btn_T2.localPosition = new Vector3(this.BackToBeginning_btn_T2.localPosition.x, 3.519927f, this.BackToBeginning_btn_T2.localPosition.z);
		}
	}
	
	
	/// <summary>
	/// Fills the five reward slots from bfRewardItems in order. Slot q shows entry q's sprite from
	/// Point X/Y, its name and its id, and gets z 1 and click layer 1. Slots past the array length
	/// get z -1 and click layer 0, and entries beyond the fifth are ignored.
	/// </summary>
	public virtual void  setRewardItems_pic ( object bfRewardItems  ){
		int w=HxArray.getLength(((Array)(RuntimeServices.Coerce(bfRewardItems, typeof(Array)))));
		
		The_2D_Tile_Sprite_MeshUV script_Item=null;
		GuiButton we=null;
		TextMesh text=null;
		
		ArtOfWar_btn_down btn=null;
		
		
		for (int q=0; q < 5; q++) {
			Transform Item_pic=this.Arr_RewardItems_pic[q].Find("item_pic");
			
			we = ((GuiButton)(((Transform)(Item_pic)).GetComponent(typeof(GuiButton))));
			
			if (q < w) {
				object p =HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(bfRewardItems, typeof(Array)))), q);
				object temp=Reflect.field(p, "Point");
				
				script_Item = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(Item_pic)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
			
				
				script_Item.SpriteX=RuntimeServices.UnboxSingle(Reflect.field(temp, "X"));
				script_Item.SpriteY=RuntimeServices.UnboxSingle(Reflect.field(temp, "Y"));
				script_Item.set_mesh_uv();
				
				string str=Std.@string(Reflect.field(p, "Name"));
				string data_str;
				
				// A name longer than four characters shows only its last four, so "ABCDEFG"
				// becomes "DEFG". Shorter names are kept whole.
				if (4 < str.Length) {
				data_str = str.Substring(str.Length-4);
				}
				else {
					data_str = str;
				}
					
				text = ((TextMesh)(((Transform)(Item_pic.Find("text"))).GetComponent(typeof(TextMesh))));
				text.text = data_str;
				
				we.MyClickLayer = 1;
				
				btn = ((ArtOfWar_btn_down)(((Transform)(Item_pic)).GetComponent(typeof(ArtOfWar_btn_down))));
				btn.Param=Std.@string(Reflect.field(p, "id"));
				
				Item_pic.localPosition = new Vector3(Item_pic.localPosition.x,Item_pic.localPosition.y,1);
			}
			else {
				Item_pic.localPosition = new Vector3(Item_pic.localPosition.x, Item_pic.localPosition.y, -1);
				we.MyClickLayer = 0;
			}
		}
	}
	
	
	/// <summary>
	/// Walks bfItems in order, one entry per card in Arr_Item_pic. An entry equal to "1" is a
	/// face-down card, and anything else is an opened card with Name and Point. Cards past the
	/// array length are not touched, and entries beyond Arr_Item_pic's length throw
	/// IndexOutOfRangeException.
	/// </summary>
	public virtual void  setItem_pic ( object bfItems, object copper  ){
		
		int w=HxArray.getLength(((Array)(RuntimeServices.Coerce(bfItems, typeof(Array)))));
		
		The_2D_Tile_Sprite_MeshUV script_Item=null;
		TextMesh text=null;
		
		for (int i=0; i < w; i++) {
			object d=HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(bfItems, typeof(Array)))), i);
			Transform Item_pic=this.Arr_Item_pic[i];
			
			text = ((TextMesh)(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened/ArtOfWar_right_text"))).GetComponent(typeof(TextMesh))));
			// The copper amount goes on the face-down side of every card, opened or not.
			text.text=((string)(copper));

			if (!RuntimeServices.EqualityOperator("1", d)) {
				
				// An opened card gets frame sprite 748,0, its name and icon, the open side at z
				// 0.1 and the face-down side at z -1. Its click layer is left as it was.
				script_Item = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(Item_pic)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
				script_Item.SpriteX = 748;
				script_Item.SpriteY = 0;
				script_Item.set_mesh_uv();
				
				object param=Reflect.field(d, "Point");
				object name=Reflect.field(d, "Name");
				// Name and icon are found by path under right_T, so element i of Arr_Item_pic must
				// be right_T's child ArtOfWar_right_Item_pic(i+1) for them to land on this card.
				this.set_right_T_Text(("ArtOfWar_right_Item_pic" + (i + 1))+"/ArtOfWar_right_Item_pic_open/ArtOfWar_right_text", ((string)(name)));
				Transform child=right_T.Find("ArtOfWar_right_Item_pic" + (i + 1)+"/ArtOfWar_right_Item_pic_open/Bag_pop_frame_use_item");
				script_Item = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(child)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
				script_Item.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(param, "X"));
				script_Item.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(param, "Y"));
				script_Item.set_mesh_uv();
				
				float k = 0.1f;
				((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition = new Vector3(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition.x, ((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition.y, System.Convert.ToSingle(k));
				((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition = new Vector3(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition.x, ((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition.y, -1);
									
				
			}
			else {
				// A face-down card gets sprite 872,0, the two sides' z values swapped relative to
				// the opened case, and click layer 1.
				script_Item = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(Item_pic)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
				script_Item.SpriteX = 872;
				script_Item.SpriteY = 0;
				script_Item.set_mesh_uv();
								
					float k = 0.1f;
					((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition = new Vector3(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition.x, ((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_unopened"))).localPosition.y, System.Convert.ToSingle(k));
				((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition = new Vector3(((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition.x, ((Transform)(Item_pic.Find("ArtOfWar_right_Item_pic_open"))).localPosition.y, -1);
				
				GuiButton btn=((GuiButton)(((Transform)(Item_pic)).GetComponent(typeof(GuiButton))));
				btn.MyClickLayer = 1;
			}
			// Grid position is x = 1.6 + 0.75 * (i % 3) and y = 1.1 + (i / 3) with integer
			// division. So i = 0 sits at 1.6, 1.1 and i = 5 at 3.1, 2.1.
			Item_pic.localPosition = new Vector3(1.6f + (i % 3) * (0.75f), Item_pic.localPosition.y, Item_pic.localPosition.z);
			Item_pic.localPosition = new Vector3(Item_pic.localPosition.x, 1.1f + (i / 3) * 1, Item_pic.localPosition.z);
		}
	}
	
	/// <summary>
	/// Returns the city label for mapIndex. Values outside 0..10 throw IndexOutOfRangeException.
	/// </summary>
	private string getName( int mapIndex  ){
		return this.cityNames1[mapIndex];
	}
	
	/// <summary>
	/// Shows the map name on the right panel, resets all eleven left layers to sprite 572,268, then
	/// marks layer mapIndex + 1 with sprite 572,218. For mapIndex 3 that is
	/// ArtOfWar_left_btn_layer4.
	/// </summary>
	public virtual void  setLeftTitle ( int mapIndex  ){
		ArtOfWar_Accept _a=((ArtOfWar_Accept)(this));
		Transform child=null;
		The_2D_Tile_Sprite_MeshUV script=null;
		
		string text=((ArtOfWar_Accept)(_a)).getName(mapIndex);
		_a.set_right_T_Text("ArtOfWar_right_PlaceName_text", ((string)(text)));
		for (int i=1; i <= 11; i++) {
			child = ((Component)(this)).transform.Find("ArtOfWar_left_btn/ArtOfWar_left_btn_layer" + i);
			script = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(child)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
			script.SpriteX = 572;
			script.SpriteY = 268;
			script.set_mesh_uv();
		}
		child = ((Component)(this)).transform.Find("ArtOfWar_left_btn/ArtOfWar_left_btn_layer" + (mapIndex + 1));
		script = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(child)).GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))));
		script.SpriteX = 572;
		script.SpriteY = 218;
		script.set_mesh_uv();
	}
	
	
	/// <summary>
	/// Builds one reward row per boxList entry under boxList_drag_bag. RewardListInit is false only
	/// right after Hide, when the old rows already went with the destroyed list. Otherwise rows
	/// left from an earlier fill of the same list are destroyed first. The flag is then set so a
	/// repeat fill cleans up.
	/// </summary>
	private void  set_box_list_page ( object param  ){
		ArtOfWar_Accept _a=((ArtOfWar_Accept)(this));
		if (RewardListInit) {
			_a.deleteBoxList();
		}
		this.RewardListInit = true;
		int w=HxArray.getLength(((Array)(RuntimeServices.Coerce(param, typeof(Array)))));
		Transform parentOb=this._Reward_T.Find("boxList_drag_bag");
		
		// The scroll extent is 0.56 per row, matching the row spacing below. Three rows give a
		// drag distance of 1.68 and rows at Start_points y, +0.56 and +1.12.
		Vector3 V3=new Vector3(0, 0.56f * w, 0);
		_a.Set_Drag_nums(V3);
		
		Transform box=null;
		ArtOfWar_Reward_btn_down btn=null;
		TextMesh text=null;
		The_2D_Tile_Sprite_MeshUV script=null;
		
		for (int i=0; i < w; i++) {
			object obj=HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(param, typeof(Array)))), i);
			
			box = ((Transform)(UnityEngine.Object.Instantiate(this.RewardItem_T)));
			box.parent = parentOb;
			float x0=parentOb.Find("Start_points").localPosition.x;
			box.localPosition = new Vector3(x0, box.localPosition.y, box.localPosition.z);
			
			float y0=parentOb.Find("Start_points").localPosition.y+i*0.56f;
			box.localPosition = new Vector3(box.localPosition.x, y0, box.localPosition.z);
			
			text = ((TextMesh)(((Transform)(box.Find("ArtOfWar_Reward_item_points"))).GetComponent("TextMesh")));
			
			text.text=Std.@string(Reflect.field(obj, "NeedPoints"));
	
			object p=Reflect.field(obj, "Point");
			script = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(box.Find("ArtOfWar_right_Chest"))).GetComponent("The_2D_Tile_Sprite_MeshUV")));
			script.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
			script.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
			script.set_mesh_uv();
			//宝箱
			ArtOfWar_btn_down _btn = ((ArtOfWar_btn_down)(((Transform)(box.Find("ArtOfWar_right_Chest"))).GetComponent("ArtOfWar_btn_down")));
			_btn.Param = Std.@string(Reflect.field(obj, "id"));
			
			// Status picks the receive button look. "can" uses Materials[0] and a 133x49 sprite,
			// and only these rows get a 1-based Param and click layer 3. "cannot" and "has" share
			// Materials[1] and a 110x43 sprite and differ in text material and label. Any other
			// status keeps the prefab's look.
			string index=Std.@string(Reflect.field(obj, "Status"));
			Transform receive_btn=box.Find("ArtOfWar_right_receive_btn");
			if ("can" == index) {
				btn = ((ArtOfWar_Reward_btn_down)(((Transform)(receive_btn)).GetComponent("ArtOfWar_Reward_btn_down")));
				btn.Param = Std.@string((i + 1));
				
				GuiButton guiBtn = ((GuiButton)(((Transform)(receive_btn)).GetComponent("GuiButton")));
				guiBtn.MyClickLayer = 3;//开启		
				
				((receive_btn)).renderer.material=this.Materials[0];
				script = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(receive_btn)).GetComponent("The_2D_Tile_Sprite_MeshUV")));
				script.SpriteX = 198;
				script.SpriteY = 88;
				script.SpriteWidth=133;
				script.SpriteHeight=49;
				script.set_mesh_uv();
				
				((box.Find("btn_Text"))).renderer.material=this.Materials[2];
				text = ((TextMesh)(((Transform)(box.Find("btn_Text"))).GetComponent("TextMesh")));
							
				text.text = "领 取";
			}
			else {
				if ("cannot" == index) {
					
					((receive_btn)).renderer.material=this.Materials[1];
					script = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(receive_btn)).GetComponent("The_2D_Tile_Sprite_MeshUV")));
					script.SpriteX = 681;
					script.SpriteY = 173;
					script.SpriteWidth=110;
					script.SpriteHeight=43;
					script.set_mesh_uv();
					
					((box.Find("btn_Text"))).renderer.material=this.Materials[3];
					text = ((TextMesh)(((Transform)(box.Find("btn_Text"))).GetComponent("TextMesh")));
					
					text.text = "领 取";
				}
				else {
					if ("has" == index) {
						((receive_btn)).renderer.material=this.Materials[1];
						script = ((The_2D_Tile_Sprite_MeshUV)(((Transform)(receive_btn)).GetComponent("The_2D_Tile_Sprite_MeshUV")));
						script.SpriteX = 681;
						script.SpriteY = 173;
						script.SpriteWidth=110;
						script.SpriteHeight=43;
						script.set_mesh_uv();
						((box.Find("btn_Text"))).renderer.material=this.Materials[2];
						text = ((TextMesh)(((Transform)(box.Find("btn_Text"))).GetComponent("TextMesh")));
						text.text = "已领取";
					}
				}
			}
			
			// Every row is tracked whatever its Status, so deleteBoxList can remove it.
			this.arrBox.Add(box);
		}
	}
	
	/// <summary>
	/// Passes the extent to the Slip component on the list's drag area, so _Reward_T must exist.
	/// </summary>
	public virtual void  Set_Drag_nums ( Vector3 v  ){
		Transform dragBag=this._Reward_T.Find("boxList_drag_bag");
		Slip changeScript=((Slip)(((Transform)(dragBag)).GetComponent("Slip")));
		changeScript.set_end_edge_pos_dis(v);
	}
	
	/// <summary>
	/// Object.Destroy removes the rows at the end of the frame, but Clear empties the list at once,
	/// so a refill can start straight away.
	/// </summary>
	private void deleteBoxList(){
		for (int i = 0; i < this.arrBox.Count; i++) {
			Transform ob=((Transform)(arrBox[i]));
			UnityEngine.Object.Destroy(((Component)(ob)).gameObject);
		}
		this.arrBox.Clear();
	}
	
	
	/// <summary>
	/// textURL is a Transform.Find path relative to right_T and may contain '/' for nested
	/// children, as in ArtOfWar_right_RandFlop_btn/num_text. A path that is not found leaves a null
	/// Transform, and the GetComponent call then throws NullReferenceException.
	/// </summary>
	private void  set_right_T_Text ( string textURL, string value  ){
		TextMesh text = ((TextMesh)(((Transform)(this.right_T.Find(textURL))).GetComponent("TextMesh")));
		text.text = value;
	}
	
	/// <summary>
	/// Same lookup as set_right_T_Text, but sets TextWarp.or_text instead of a TextMesh.
	/// </summary>
	private void  set_right_T_Or_text ( string textURL, string value  ){
		TextWarp tween = ((TextWarp)(((Transform)(this.right_T.Find(textURL))).GetComponent("TextWarp")));
		tween.or_text = value;
	}
	
	public virtual void  Main (){}
	
}
