/*
 * Drives a cross-server match panel: it builds signed JSON request strings, posts them through
 * NotificationCenter, and turns the server replies into UI changes and further notifications.
 * Awake gathers the user, app and area IDs and calls initInfo. The "1004_1" reply to that request
 * stores the match ID, starts a 60-second RequestPlayNum poll and runs initSet, which lays out the
 * tip and main pages for the match status. Each request method sets the shared fields code,
 * signStr and serverDataStr before calling getStr, which reads all three. Replies with "1004_*"
 * codes are handled in main_match_php_in and "70_*" codes in main_php_in; both pass results on
 * through send_the_data or "main_on_event".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class CrossServerWar_Data : MonoBehaviour
{
	//主关ID
	int macth_ID;
	
	/// <summary>
	/// The five prefab fields are cloned as children of this object when their replies arrive.
	/// Main_Page_T and Tip_Page_T are swapped by initSet, which puts the visible page at local x 0
	/// and the other at x -100.
	/// </summary>
	public Transform heroInfo_T;
	public Transform WarStatu_T;
	public Transform MyRecord_T;
	public Transform MyGuess_T;
	public Transform MyReward_T;
	public Transform Main_Page_T;
	public Transform Tip_Page_T;
	public Transform role_Tip_Close_btn_T;
	
	/// <summary>
	/// Indexed directly: get_text_color reads entries 0 to 5 and Item_Button_Statu reads 5, 7, 9
	/// and 10, so the array needs at least 11 entries.
	/// </summary>
	public Material []Color_Material;
	
	//是否竞猜
	public bool isGuess = false;
	public bool isGuessStatu = false;
	/// <summary>
	/// SubmitGuset sets this before the server answers, and the error path does not clear it.
	/// </summary>
	public string GuessIdByMyself;
	
	public ArrayList timerArr;
	
	private CrossServerWar_Init csw_init_js;
	//服务器返回的玩家数据
	public System.Object userInfo;
	//FINAL服务器返回的玩家数据
	public System.Object raceInfo;
	//服务器返回的战斗数据
	public System.Object fightInfo;
	//预选赛的轮次
	public int round;
	
	//用户状态，报名为apply，未报名为unapply
	public string UserState;
	
	//比赛所处的阶段
	private string matchStatus;
	
	//app
	private string appStr;
	// 区服ID
    private string areaStr;
    // 平台用户ID
	private string UserId;
	//动作名称
	private string code;
	//签名
	private string signStr;
	
	/// <summary>
	/// serverDataStr is the running JSON text of the ServerData object. Each request writes its
	/// opening part, ending in "{" or ",", and getStr appends the common fields and the closing
	/// brace.
	/// </summary>
	private haxe.lang.DynamicObject serverData;
	private string serverDataStr;
	
	/// <summary>
	/// When true, the next "1004_6" or "1004_8" reply clones a new reward or guess panel. When
	/// false, the data only goes to the panel already open.
	/// </summary>
	private bool isRefreshPrize = false;
	private bool isRefreshGueset = false;
	
	/// <summary>
	/// Text meshes under Tip_Page_T, found in Awake: sign_text_p is the sign button's label and
	/// text_p is the status line.
	/// </summary>
	private TextMesh sign_text_p;
	private TextMesh text_p;
	
	/// <summary>
	/// Its ClickName is switched between "SignJoin" and "SendUp" by init_tip_show and by the "70_2"
	/// reply, following the sign-up state.
	/// </summary>
	private CrossServerWar_Tip_Click_Event sign_btn_js;
	private Transform sign_btn_t;
	
	private CrossServerWar_Tip_Click_Event role_tip_Close_btn_js;
	
	
	public void Awake()
	{
		// The observer names match the public handlers main_php_in and main_match_php_in, which
		// receive the replies.
		NotificationCenter.DefaultCenter().AddObserver(this, "main_php_in");
		NotificationCenter.DefaultCenter().AddObserver(this, "main_match_php_in");
    	
    	//获取脚本对象
    	csw_init_js = (CrossServerWar_Init)this.transform.GetComponent("CrossServerWar_Init");
    	
    	//将竞猜状态设置为默认状态（false）
    	isGuess = false;
    	//将竞猜状态设置为默认状态（false）
    	isGuessStatu = false;
    	
    	GuessIdByMyself = string.Empty;
    	
    	// These three must be read before initInfo, because its signature and request string are
    	// built from them.
    	UserId = HxRoleUser.getUserId();
    	appStr = SHUserInfo.AppServerType;
		areaStr = SHUserInfo.NowPlatformServerId;
    	
    	initInfo();
    	
    	// These lookups come after initInfo's request is posted; initSet and the reply handlers
    	// use them later.
    	text_p = (TextMesh)Tip_Page_T.Find("CrossServerWar_Tip_IsSign_text").GetComponent(typeof(TextMesh));
    	sign_text_p = (TextMesh)Tip_Page_T.Find("CrossServerWar_Tip_Sign_Btn/CrossServerWar_Tip_Sign_Btn_text").GetComponent(typeof(TextMesh));
    	
    	sign_btn_t = Tip_Page_T.Find("CrossServerWar_Tip_Sign_Btn");
		sign_btn_js = (CrossServerWar_Tip_Click_Event)sign_btn_t.GetComponent("CrossServerWar_Tip_Click_Event");
		
		role_tip_Close_btn_js = (CrossServerWar_Tip_Click_Event)role_Tip_Close_btn_T.GetComponent("CrossServerWar_Tip_Click_Event"); 
	}
	
	public void initInfo() 
	{
		// The "1004_1" reply is the only place macth_ID is assigned, so until it arrives every
		// match_id sent by other requests is 0.
		code = "1004_1";
		
		signStr = SignInOut_State_Machine.make_sign(
											new System.String[]{"app","areaId", "user_id"},
		                                     new System.String[]{appStr, areaStr, UserId + "SIGN_SALT_PLACEHOLDER"});
		
		serverData = new haxe.lang.DynamicObject();
		
		// Starting from just "{" makes getStr(true) produce ServerData
		// {"app":"…","sig":"…","areaId":"…","user_id":N }.
		serverDataStr = "{";
		
		this.main_crosswar_php_out(getStr(true));
		
		// The loading box stays up until a handler hides it, either directly or through
		// showNoticeMsg.
		showHideLoading("Show");
	}
	
	//SOCKET发送
	void main_php_out(string _v)
	{
		// The "70_*" requests go out this way, and their reply codes are handled in main_php_in.
		NotificationCenter.DefaultCenter().PostNotification(this, "send_php", _v);
	}
	
	//HTTP发送
	void main_crosswar_php_out(string _v)
	{
		// The "1004_*" requests go out this way, and their reply codes are handled in
		// main_match_php_in.
		NotificationCenter.DefaultCenter().PostNotification(this, "send_crosswar_php", _v);
	}
	
	//吧操作参数转换成字符
	public string getStr(bool isSign)
	{
		// Only appends to serverDataStr, so the caller must first set it to an open fragment and,
		// for isSign true, compute signStr. Example after commonDataSign with macth_ID 5, code
		// "1004_7", app "a", area "r" and user 123: {"Code": "1004_7","ServerData":
		// {"match_id":5,"app":"a","sig":"s","areaId":"r","user_id":123 },"UserId": 123 }. UserId
		// is written without quotes in both places.
		Reflect.setField(serverData, "\"app\"", ("\"" + appStr + "\""));
		
		if(isSign) {
			Reflect.setField(serverData, "\"sig\"", ("\"" + signStr + "\""));
			Reflect.setField(serverData, "\"areaId\"", ("\"" + areaStr + "\""));
		    Reflect.setField(serverData, "\"user_id\"", UserId);
		    
		    serverDataStr += "\"app\":" + "\"" + appStr + "\""
					      + ",\"sig\":" + "\"" + signStr + "\""
					      + ",\"areaId\":" + "\"" + areaStr + "\""
					      + ",\"user_id\":" + UserId + " }";
					      
		}
		else
	    {
			// The unsigned branch adds only app and match_id. For example, GetGusetPrize(3) with
			// macth_ID 5 gives ServerData {"id":3,"app":"a","match_id":5 }.
			Reflect.setField(serverData, "\"match_id\"", macth_ID);
			
			serverDataStr += "\"app\":" + "\"" + appStr + "\""
			               + ",\"match_id\":" + macth_ID + " }";
	    }
	   
		return "{\"Code\": " + "\"" + code + "\""
					   + ",\"ServerData\": " + serverDataStr 
					   + ",\"UserId\": " + UserId + " }";
	}
	
	//通用请求我的战斗奖励数据
	public void RequestMyPrize(bool b) {
		// b decides whether the reply opens a new MyReward panel. The "70_5" handler passes false,
		// so it only refreshes the open one.
		isRefreshPrize = b;
		code = "1004_6";
		commonDataSign();
		
		showHideLoading("Show");
	}
	
	//通用请求我的战斗记录数据
	public void RequestMyRecord() {
		// The "1004_7" reply always clones a new MyRecord panel.
		code = "1004_7";
		commonDataSign();
		
		showHideLoading("Show");
	}
	
	//通用请求我的竞猜数据
	public void RequestMyGuest(bool b) {
		// The "70_4" handler passes false here, so claiming a guess prize refreshes the guess
		// panel without cloning another.
		isRefreshGueset = b;
		code = "1004_8";
		commonDataSign();
		
		showHideLoading("Show");
	}
	
	//请求报名人数和中奖名单
	public void RequestPlayNum() {
		// Called every 60 seconds by InvokeRepeating, which looks it up by its method name string,
		// so renaming it stops the poll. It shows no loading box.
		code = "1004_9";
		commonDataSign();
	}
	
	//通用请求战斗场景
	public void RequestWarInfo(int warId) {
		
		// In every request, the signature keys are passed in alphabetical order and each value
		// sits at its key's position. The same id and match_id also go into serverDataStr.
		code = "1004_10";
		
		signStr = SignInOut_State_Machine.make_sign(
											new System.String[]{"app","areaId","id", "match_id", "user_id"},
		                                     new System.String[]{appStr, areaStr, warId + "", macth_ID + "", UserId + "SIGN_SALT_PLACEHOLDER"});
		
		// Example: warId 12 with macth_ID 5 gives the fragment {"match_id":5,"id":12, which getStr
		// then completes with app, sig, areaId and user_id.
		serverDataStr = "{\"match_id\":" + macth_ID + ",\"id\":" + warId + ",";
		
		this.main_crosswar_php_out(getStr(true));
		showHideLoading("Show");
	}
	
	//通用请求玩家信息
	public void RequestPlayerInfo(string uid) {
		// uid is quoted in the JSON but signed as given. The reply clones heroInfo_T and sends
		// content as "HeroInfoInit" to "on_HeroInfoCheckInit".
		code = "1004_11";
		
		signStr = SignInOut_State_Machine.make_sign(
											new System.String[]{"app","areaId","match_id","uid", "user_id"},
		                                     new System.String[]{appStr, areaStr, macth_ID + "", uid + "", UserId + "SIGN_SALT_PLACEHOLDER"});
		
		serverDataStr = "{\"match_id\":" + macth_ID + ",\"uid\":\"" + uid + "\",";
		
		this.main_crosswar_php_out(getStr(true));
		showHideLoading("Show");
	}
	
	//通用请求预约过来的玩家信息
	public void RequestAppointmentPlayerInfo(string race, int index) {
		code = "1004_12";
		
		// The level is read once and used in both the signature and the JSON, so the two carry the
		// same value.
		int lv = HxRoleUser.instance().getLevel();
		signStr = SignInOut_State_Machine.make_sign(
											new System.String[]{"app","areaId","index","level","match_id","race", "user_id"},
		                                     new System.String[]{appStr, areaStr, index + "", lv + "", macth_ID + "", race, UserId + "SIGN_SALT_PLACEHOLDER"});
		
		serverDataStr = "{\"match_id\":" + macth_ID + ",\"index\":" + index + ",\"level\":" + lv + ",\"race\":\"" + race + "\",";
		
		this.main_crosswar_php_out(getStr(true));
		showHideLoading("Show");
	}
	
	/// <summary>
	/// Sends a signed guess built with getStr(true) through main_php_out, and shows no loading box.
	/// The "70_6" reply sets the guess flags and updates the war panel.
	/// </summary>
	public void SubmitGuset(string race, int id, int chiptype, string guessWinnerID) {
		
		code = "70_6";
		
		int lv = HxRoleUser.instance().getLevel();
		signStr = SignInOut_State_Machine.make_sign(
											new System.String[]{"app","areaId","chiptype","guesswinner","id","level","match_id","race", "user_id"},
		                                     new System.String[]{appStr, 
		                                     	areaStr,
		                                     	chiptype + "",
		                                     	guessWinnerID,
		                                     	id + "",
		                                     	lv + "",
		                                     	macth_ID + "",
		                                     	race,
		                                     	UserId + "SIGN_SALT_PLACEHOLDER"});
		
		
		GuessIdByMyself = guessWinnerID;
		
		serverDataStr = "{\"match_id\":" + macth_ID + ",\"id\":" + id + ",\"race\":\"" + race + "\",\"chiptype\":" + chiptype + ",\"guesswinner\":\"" + guessWinnerID + "\",\"level\":" + lv + ",";
		
		this.main_php_out(getStr(true));
	}
	
	//报名
	public void SignInCrossWar() {
		// Sends the unsigned app and match_id only. The "70_2" reply switches the tip button to
		// upload mode and posts a battle-type reward.
		code = "70_2";
		commonData();
	}
	
	//提交英雄设置
	public void SubmitHeroSet() {
		code = "70_3";
		commonData();
	}
	
	//获取竞猜奖励
	public void GetGusetPrize(int guestPrizeId) {
		// guestPrizeId goes out as "id"; getStr(false) then adds app and match_id.
		code = "70_4";
		
		serverDataStr = "{\"id\":" + guestPrizeId + ",";
		
		this.main_php_out(getStr(false));
	}
	
	//获取战斗奖励
	public void GetWarPrize(int rewardId) {
		
		// rewardId goes out as "id". The "70_5" reply forwards content to the prize panel and
		// re-requests prize data.
		code = "70_5";
		
		serverDataStr = "{\"id\":" + rewardId + ",";
		
		this.main_php_out(getStr(false));
	}
	
	//通用上报带签
	public void commonDataSign() {
		// Shared by the "1004_6" to "1004_9" requests, which need only match_id besides the common
		// fields; the caller sets code first.
		signStr = SignInOut_State_Machine.make_sign(
											new System.String[]{"app","areaId","match_id", "user_id"},
		                                     new System.String[]{appStr, areaStr, macth_ID + "", UserId + "SIGN_SALT_PLACEHOLDER"});
		
		serverDataStr = "{\"match_id\":" + macth_ID + ",";
		
		this.main_crosswar_php_out(getStr(true));
	}

	//通用上报
	public void commonData() {
		
		// Resetting to "{" makes getStr(false) produce ServerData {"app":"…","match_id":N }.
		serverDataStr = "{";
		this.main_php_out(getStr(false));
	}
	
	/// <summary>
	/// e.data arrives as an object here, unlike main_php_in, which parses a JSON string. The local
	/// code shadows the field, so the switch follows the reply's own code rather than the last
	/// request sent.
	/// </summary>
	public void main_match_php_in(Notification e) { 
		
		int codeNum = 0;
		
		System.Object serverData_f = Reflect.field(e.data, "ServerData");
		string code = (string)Reflect.field(e.data, "Code");
		
		codeNum = RuntimeServices.UnboxInt32(Reflect.field(serverData_f, "code"));
		
		if(codeNum == 0) //成功
		{ 
			System.Object content =  Reflect.field(serverData_f, "content");
			
			switch(code)
			{
				case "1004_1":
					System.Object matchinfo = Reflect.field(content, "matchinfo");
					// Polling starts with no delay and repeats every 60 seconds.
					InvokeRepeating("RequestPlayNum", 0, 60);
					//主赛场ID
					macth_ID = RuntimeServices.UnboxInt32(Reflect.field(matchinfo, "id"));
					// initSet runs as a coroutine because the pro stages wait one second before
					// the animation.
					StartCoroutine(this.initSet((haxe.lang.DynamicObject)matchinfo));
					break;
				case "1004_6":
					if(this.isRefreshPrize) (Instantiate(MyReward_T) as Transform).parent = this.transform;
					send_the_data("MyPrize", "send_CrossWar_Click_Event", content);
					break; 
				case "1004_7":
					(Instantiate(MyRecord_T) as Transform).parent = this.transform;
					send_the_data("MyRecord", "send_CrossWar_Click_Event", content);
					break;
				case "1004_8":
					if(this.isRefreshGueset) (Instantiate(MyGuess_T) as Transform).parent = this.transform;
					send_the_data("MyGuest", "send_CrossWar_Click_Event", content);
					break; 
				case "1004_9":
					// getSingleUserInfo later reads userInfo from this cache.
					this.userInfo = Reflect.field(content, "userinfo");
					this.raceInfo = Reflect.field(content, "raceinfo");
					this.round = RuntimeServices.UnboxInt32((Reflect.field(Reflect.field(content, "matchinfo"), "round")));
					send_the_data("Init", "send_CrossWar_Click_Event", content);
					break;
				case "1004_10":
					// Hidden here directly because no notice follows before the fight event is
					// posted.
					this.showHideLoading("Hide");
					System.Object reportResult = Reflect.field(Reflect.field(serverData_f, "content"), "reportResult");
					playerFightScene(reportResult);
					break;
				case "1004_11":
					(Instantiate(heroInfo_T) as Transform).parent = this.transform;
					send_the_data("HeroInfoInit", "on_HeroInfoCheckInit", content);
					break;
				case "1004_12":
					(Instantiate(WarStatu_T) as Transform).parent = this.transform;
					send_the_data("WarStatuInit", "send_CrossWar_Click_Event", content);
					break;
			}
		}
		else
		{	//活动还没开始
			// Any non-zero code lands here. dealCode returns null for codes outside -1 to -23, and
			// C# concatenation then leaves showNoticeMsg with only its style prefix.
			showNoticeMsg(dealCode(codeNum));
		}
	}
	
	public void main_php_in(Notification e)
	{
		int codeNum = 0;
		
		// Only notifications marked as socket PHP replies are handled; any other notification
		// returns at once.
		if(!object.Equals(Reflect.field(e.data, "EventFrom"), "SocketIn")) return;
		if(!object.Equals(Reflect.field(e.data, "EventNode"), "PhpIn")) return;
		
		string phpData = (string)Reflect.field(e.data, "EventParam");
		haxe.lang.DynamicObject e2 = (haxe.lang.DynamicObject)haxe.Json.parse(phpData);
		System.Object serverData_f = Reflect.field(e2, "ServerData");
		
		string code = (string)Reflect.field(e2, "Code");
		
		codeNum = RuntimeServices.UnboxInt32(Reflect.field(serverData_f, "code"));
		
		
		
		if(codeNum == 0) //成功
		{ 
			System.Object content =  Reflect.field(serverData_f, "content");
			
			switch(code)
			{
				case "70_6":
					this.isGuess = true;
					this.isGuessStatu = true;
					// The CrossServerWar_Init state is updated before the panel receives the
					// result. A truthy purse field is forwarded separately as a "Purse" event.
					csw_init_js.set_guess_tag();
					csw_init_js.reSet_All_Status();
					
					if(RuntimeServices.ToBool(Reflect.field(content, "purse"))) {
						haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
						Reflect.setField(EventParams, "EventThingsName", "Purse");
						Reflect.setField(EventParams, "EventNode", "ManageUI");
						Reflect.setField(EventParams, "EventFrom", "UIManage");
						Reflect.setField(EventParams, "EventParam", Reflect.field(content, "purse"));
						//通知框架
						NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", EventParams);
						
					}
					
					send_the_data("WarStatuGuess", "send_CrossWar_Click_Event", content);
					showNoticeMsg("竞猜成功！");
					break;
				case "70_2":
					showNoticeMsg("跨服战报名成功！");
					// This sets the same texts and click name that init_tip_show uses for a user
					// whose status is not "unapply".
					text_p.text = "（已报名）";
					sign_text_p.text = "上传配置";
					sign_btn_js.ClickName = "SendUp";
					sendReward(content, 1);
					break;
				case "70_3":
					showNoticeMsg("上传英雄配置成功！");
					break;
				case "70_4":
					send_the_data("MyGuest", "send_CrossWar_Click_Event", content);
					// The claim result goes to the open guess panel, and then fresh guess data is
					// requested with false so no second panel is cloned.
					RequestMyGuest(false);
					showNoticeMsg("领取竞猜奖励成功！");
					sendReward(content, 0);
					break;
				case "70_5":
					send_the_data("MyPrize", "send_CrossWar_Click_Event", content);
					RequestMyPrize(false);
					showNoticeMsg("领取战斗奖励成功！");
					sendReward(content, 1);
					break;
			}
		}
		else
		{
			showNoticeMsg(dealCode(codeNum));
		}
	}
	
	/// <summary>
	/// Wraps content.rewardsResult and the type into a "Reward" event. Type 0 is passed for "70_4"
	/// and type 1 for "70_5" and "70_2".
	/// </summary>
	private void sendReward(System.Object content, int type) {
		haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
    	haxe.lang.DynamicObject EventParam = new haxe.lang.DynamicObject();
    	Reflect.setField(EventParams, "EventThingsName", "Reward");
	    Reflect.setField(EventParams, "EventNode", "ManageUI");
	    Reflect.setField(EventParams, "EventFrom", "UIManage");
	    Reflect.setField(EventParam, "Reward", Reflect.field(content, "rewardsResult"));
	    //0是竞猜1是战斗
	    Reflect.setField(EventParam, "Type", type);
	    Reflect.setField(EventParams, "EventParam", EventParam);
		//通知框架
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", EventParams);
	}
	
	/// <summary>
	/// Common envelope for panel updates: EventThingsName tells the receiver what content holds,
	/// and toWhere is the notification name that gets posted.
	/// </summary>
	private void send_the_data(string EventThingsName, string toWhere, System.Object content) {
    	haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
    	Reflect.setField(EventParams, "EventType", "click");
	    Reflect.setField(EventParams, "EventNode", "CrossServerWar");
	    Reflect.setField(EventParams, "EventFrom", "UICrossServerWar");
	    Reflect.setField(EventParams, "EventThingsName", EventThingsName);
	    Reflect.setField(EventParams, "EventParam", content);
	    //通知框架
		NotificationCenter.DefaultCenter().PostNotification(this, toWhere, EventParams);
    }
	
	/// <summary>
	/// Maps server error codes -1 to -23 to messages; any other code returns null.
	/// </summary>
	private string dealCode(int codeNum) {
		
		string notStr = null;
		
		switch(codeNum) {
			case -1:
				notStr = "签名错误";
				break;
			case -2:
				notStr = "参数错误";
				break;
			case -3:
				notStr = "跨服战未开始";
				break;
			case -4:
				notStr = "跨服战已结束";
				break;
			case -5:
				notStr = "上传配置时间必须间隔一分钟以上";
				break;
			case -6:
				notStr = "70级以上才可以参加跨服战";
				break;
			case -7:
				notStr = "已经出局,无法再进行上传配置";
				break;
			case -8:
				notStr = "已经报过名了,请勿重复报名";
				break;
			case -9:
				notStr = "跨服战预选赛正在进行中，不能上传配置或报名！";
				break;
			case -10:
				notStr = "请先报名后再进行上传配置";
				break;
			case -11:
				notStr = "读取战斗报告数据失败";
				break;
			case -12:
				notStr = "读取玩家数据失败";
				break;
			case -13:
				notStr = "读取奖励数据失败";
				break;
			case -14:
				notStr = "比赛结果未出来,暂时无法领取奖励";
				break;
			case -15:
				notStr = "无法领取游戏奖励,并非打斗胜利方";
				break;
			case -16:
				notStr = "已领奖励,无法重复领取奖励";
				break;
			case -17:
				notStr = "无法领取奖励,竞猜失败";
				break;
			case -18:
				notStr = "已经竞猜过其它玩家,每场次只能竞猜一次";
				break;
			case -19:
				notStr = "读取场次数据失败";
				break;
			case -20:
				notStr = "超过竞猜时限";
				break;
			case -21:
				notStr = " 读取对战玩家数据失败";
				break;
			case -22:
				notStr = "未找到场次数据";
				break;
			case -23:
				notStr = "铜钱不足,无法参与竞猜！";
				break;
		}
		
		return notStr;
	}
	
	//猛然打开后，初始化的一个数据分配，主要类似动画
	public IEnumerator initSet(haxe.lang.DynamicObject e) {
		
		// e is the matchinfo object from the "1004_1" reply. userstatus must be stored before
		// init_tip_show reads UserState below.
		UserState = (string)Reflect.field(e, "userstatus");
		
		double EightTime = 28800000;
		double starttime = RuntimeServices.UnboxDouble(Reflect.field(e, "starttime"));
		double applytime = RuntimeServices.UnboxDouble(Reflect.field(e, "applytime"));
		double selecttime = RuntimeServices.UnboxDouble(Reflect.field(e, "selecttime"));
		
		// Seconds are turned into milliseconds plus 28800000 for HxDate. Example: applytime 1000
		// becomes 1,000,000 + 28,800,000 = 29,800,000.
		starttime = starttime * 1000 + EightTime;
		applytime = applytime * 1000 + EightTime;
		selecttime = selecttime * 1000 + EightTime;
		
		//表明预选赛/复选赛的不同阶段
		matchStatus = (string)Reflect.field(e, "status");

		// An unknown status matches no case, so only the loading box is hidden.
		switch(matchStatus)
		{
			case "prepare":
				Main_Page_T.localPosition = new Vector3 (- 100, Main_Page_T.localPosition.y, Main_Page_T.localPosition.z);
				Tip_Page_T.localPosition = new Vector3 (0, Tip_Page_T.localPosition.y, Tip_Page_T.localPosition.z);
				role_tip_Close_btn_js.IsDisstroy = true;
				//准备阶段
				
				init_tip_show(false, (string)Reflect.field(e, "content"), (string)Reflect.field(e, "rewards"));
				
				// These run after init_tip_show, which also writes both texts, so the prepare
				// stage shows the sign-up label and the apply time instead.
				sign_text_p.text = "参加报名";
				text_p.text = HxDate.time_to_string_format(applytime, "HH点mm分") + "开始报名";
				
				show_animation();
				
				// Each stage except the two pro stages sets click layer 4 here.
				ClickLayer.NowClickLayer = 4;
				showNoticeMsg("跨服战尚未开始！");
				
				break;
			case "apply":
				//报名阶段
			case "globalsel":
				//全服预选赛阶段
			case "appsel":
				// The apply, globalsel and appsel labels share this body: the tip page is shown
				// and the sign button is enabled.
				Main_Page_T.localPosition = new Vector3 (- 100, Main_Page_T.localPosition.y, Main_Page_T.localPosition.z);
				Tip_Page_T.localPosition = new Vector3 (0, Tip_Page_T.localPosition.y, Tip_Page_T.localPosition.z);
				
				role_tip_Close_btn_js.IsDisstroy = true;
				
				init_tip_show(true, (string)Reflect.field(e, "content"), (string)Reflect.field(e, "rewards"));
				
					
				show_animation();
				
				ClickLayer.NowClickLayer = 4;
				break;
				
			case "apppro":
				//区服赛阶段
			case "globalpro" :
				//全服复选赛
				
				init_tip_show(true, (string)Reflect.field(e, "content"), (string)Reflect.field(e, "rewards"));
				
				// In the pro stages the main page is shown, the tip page is moved aside, and
				// IsDisstroy is false, unlike every other stage.
				Main_Page_T.localPosition = new Vector3 (0, Main_Page_T.localPosition.y, Main_Page_T.localPosition.z);
				Tip_Page_T.localPosition = new Vector3 (- 100, Tip_Page_T.localPosition.y, Tip_Page_T.localPosition.z);
			
				// The sign button was placed by init_tip_show(true), and the next line overrides
				// that by moving it to y -100.
				role_tip_Close_btn_js.IsDisstroy = false;
				//没有报名，就锁住它==position
				sign_btn_t.localPosition = new Vector3 (sign_btn_t.localPosition.x, -100, sign_btn_t.localPosition.z);
				
				text_p.text = string.Empty;
				
				//比赛正式开始后就等待1s再显示
				yield return new WaitForSeconds(1);
				
				// Runs one second after the rest of this case, so the loading box stays up during
				// that second.
				show_animation();
				
				break;
				
			case "end":
				//复赛结束
				showNoticeMsg("跨服战已经结束！");
				
				Main_Page_T.localPosition = new Vector3 (- 100, Main_Page_T.localPosition.y, Main_Page_T.localPosition.z);
				Tip_Page_T.localPosition = new Vector3 (0, Tip_Page_T.localPosition.y, Tip_Page_T.localPosition.z);
				
				role_tip_Close_btn_js.IsDisstroy = true;
				
				init_tip_show(true, (string)Reflect.field(e, "content"), (string)Reflect.field(e, "rewards"));
				
				show_animation();
				
				//获取按钮组件，并将点击层级改成1
				GuiButton sign_btn_t_gui = (GuiButton)sign_btn_t.GetComponent(typeof(GuiButton));
				// The end stage calls init_tip_show(true) but then drops the button back to click
				// layer 1 with the disabled look.
				sign_btn_t_gui.MyClickLayer = 1;
				
				Item_Button_Statu(sign_btn_t, sign_btn_t.Find("CrossServerWar_Tip_Sign_Btn_text"), false);
				text_p.text = string.Empty;
				
				ClickLayer.NowClickLayer = 4;
				break;
		}
		
		// Every path reaches this hide, including an unknown status.
		showHideLoading("Hide");
		yield return null;
	}
	
	//礼符展开动画
	public void show_animation() {
		// initSet calls this last in each stage, after the pages have been placed.
		haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
		Reflect.setField(EventParams, "EventType", "click");
		Reflect.setField(EventParams, "EventNode", "CrossServerWar");
		Reflect.setField(EventParams, "EventFrom", "UICrossServerWar");
		Reflect.setField(EventParams, "EventThingsName", "show");
		Reflect.setField(EventParams, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "On_CrossServerWarShowHide", EventParams);
	}
	
	//礼符的界面
	public void init_tip_show(bool isSign, string content, string reward) {
		// Prefixes a size and white colour tag for ColorTextMain. The Slip's end edge is then set
		// to the rendered text height, so the drag range fits the text.
		ColorTextMain cm_text = (ColorTextMain)Tip_Page_T.Find("CrossServerWar_Tip_ColorFont").GetComponent("ColorTextMain");
		cm_text.change_text("<s:0.048><c:ffffff>" + content);
		
		TextMesh reward_text = (TextMesh)Tip_Page_T.Find("CrossServerWar_Tip_Rewards_text").GetComponent(typeof(TextMesh));
		reward_text.text = reward;
		
		Slip sl = (Slip)Tip_Page_T.Find("CrossServerWar_Tip_Drag_Back").GetComponent(typeof(Slip));
		sl.set_end_edge_pos_dis(new Vector3(0, cm_text.FontTotalHeight, 0));
		sl.reset_page_pos();
		
		GuiButton sign_btn_t_gui = (GuiButton)sign_btn_t.GetComponent(typeof(GuiButton));
		
		// Any UserState other than "unapply", including null, is treated as signed up.
		if(UserState == "unapply"){
			text_p.text = "";
			sign_text_p.text = "参加报名";
			sign_btn_js.ClickName = "SignJoin";
		}
		else
		{
			sign_text_p.text = "上传配置";
			sign_btn_js.ClickName = "SendUp";
		}
		
		if(UserState == "unapply") text_p.text = string.Empty;
		else text_p.text = "（已报名）";
		
		// isSign reflects whether the stage allows the button at all, separately from the user's
		// sign-up state. It chooses click layer 4 with the enabled look or layer 1 with the
		// disabled look.
		if(isSign)
		{
			//锁报名，让上传配置起作用
			sign_btn_t.localPosition = new Vector3 (sign_btn_t.localPosition.x, 2.995871f, sign_btn_t.localPosition.z);
			sign_btn_t_gui.MyClickLayer = 4;
			
			Item_Button_Statu(sign_btn_t, sign_btn_t.Find("CrossServerWar_Tip_Sign_Btn_text"), true);
		}
		else
		{
			//获取按钮组件，并将点击层级改成1
			sign_btn_t_gui.MyClickLayer = 1;
			
			Item_Button_Statu(sign_btn_t, sign_btn_t.Find("CrossServerWar_Tip_Sign_Btn_text"), false);
		}
	}
	
	//显示或隐藏加载框
	public void showHideLoading(string _param) {
		// This class passes either "Show" or "Hide".
		haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
		Reflect.setField(EventParams, "EventType", "click");
		Reflect.setField(EventParams, "EventNode", "Loding_Send");
		Reflect.setField(EventParams, "EventFrom", "UIChargeLoading");
		Reflect.setField(EventParams, "EventThingsName", _param);
		Reflect.setField(EventParams, "EventParam", null);
		//通知框架
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", EventParams);
	}
	
	//弹出提示信息
	public void showNoticeMsg(string _str) {
		// Adds a yellow style tag. Every notice also hides the loading box, which is how error
		// replies end the loading state.
		haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
		Reflect.setField(EventParams, "EventType", "click");
		Reflect.setField(EventParams, "EventNode", "Notice_Send");
		Reflect.setField(EventParams, "EventFrom", "HxNoticeCommon");
		Reflect.setField(EventParams, "EventThingsName", "Msg");
		Reflect.setField(EventParams, "EventParam", "<s:0.048><c:ffff00>" + _str);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", EventParams);
		
		showHideLoading("Hide");
	}
	
	//根据uid取得单个玩家数据
	public System.Object getSingleUserInfo(string id) {
		// Scans indices 0 to 31 of userInfo, which is set by the "1004_9" reply, and returns the
		// first entry whose uid equals id, or null.
		for(int i = 0; i < 32; i++)
		{
			System.Object user = HxArray.getChildByIndex((Array)userInfo, i);
			if(object.Equals(Reflect.field(user, "uid"), id)) return user;
		}
		return null;
	}
	
	//进入战斗场景
	public void playerFightScene(System.Object _paramObj) {
		// Wraps the "1004_10" reportResult, with this object as Own and the "CrossWar" mark, in a
		// "Fight" event.
		haxe.lang.DynamicObject EventParam = new haxe.lang.DynamicObject();
		Reflect.setField(EventParam, "Own", this);
		Reflect.setField(EventParam, "Mark", "CrossWar");
		Reflect.setField(EventParam, "Report", _paramObj);
		
		haxe.lang.DynamicObject EventParams = new haxe.lang.DynamicObject();
		Reflect.setField(EventParams, "EventType", "click");
		Reflect.setField(EventParams, "EventNode", "ManageUI");
		Reflect.setField(EventParams, "EventFrom", "UIManage");
		Reflect.setField(EventParams, "EventParam", EventParam);
		Reflect.setField(EventParams, "EventThingsName", "Fight");
		//通知框架
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", EventParams);
	}
	
	//战斗结束回调
	public void FightEnd(string _v, int type) {
		// Only type 0 does anything. It resets the click layer to 0 and destroys this whole object
		// at once, which also stops the RequestPlayNum poll.
		if(type == 0)
		{
			ClickLayer.NowClickLayer = 0;
			DestroyImmediate(this.transform.gameObject);
		}
	}
	
	//比赛类型对应的名称
	public string race_type(string type) {
		// The "A-" and "G-" prefixes give the same round name; unknown types return null.
		string raceName = null;
		
		switch(type)
		{
			case "A-00-32":
			case "G-00-32":
				raceName = "三十二强";
				break;
			case "A-32-16":
			case "G-32-16":
				raceName = "十六强";
				break;
			case "A-16-08":
			case "G-16-08":
				raceName = "八强";
				break;
			case "A-08-04":
			case "G-08-04":
				raceName = "四强";
				break;
			case "A-04-02":
			case "G-04-02":
				raceName = "半决赛";
				break;
			case "A-02-01":
			case "G-02-01":
				raceName = "决赛";
				break;
		}
		
		return raceName;
	}
	
	//设置贴图UV
	public void setMesh_UV(Transform obj, int _X, int _Y) {
		// Changes only the sprite offset, not its size, and then rebuilds the UVs.
		The_2D_Tile_Sprite_MeshUV meshUV = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		meshUV.SpriteX = _X;
		meshUV.SpriteY = _Y;
		meshUV.set_mesh_uv();
	}
	
	//按钮可用/不可用的显示状态
	public void Item_Button_Statu(Transform obj, Transform textObj, bool flag) {
		// true gives the enabled look and false the disabled one. Each sets the text and button
		// materials plus a fixed sprite rectangle before the UVs are rebuilt.
		The_2D_Tile_Sprite_MeshUV meshUV = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		if(flag)
		{
			((MeshRenderer)textObj.GetComponent(typeof(MeshRenderer))).material = Color_Material[5];
			((MeshRenderer)obj.GetComponent(typeof(MeshRenderer))).material = Color_Material[9];
			meshUV.SpriteX = 139;
			meshUV.SpriteY = 110;
			meshUV.SpriteWidth = 135;
			meshUV.SpriteHeight = 51;
		}
		else
		{
			((MeshRenderer)textObj.GetComponent(typeof(MeshRenderer))).material = Color_Material[7];
			((MeshRenderer)obj.GetComponent(typeof(MeshRenderer))).material = Color_Material[10];
			meshUV.SpriteX = 681;
			meshUV.SpriteY = 173;
			meshUV.SpriteWidth = 110;
			meshUV.SpriteHeight = 43;
		}
		
		meshUV.set_mesh_uv();
	}
	
	//取得文字颜色材质
	public Material get_text_color(int _color) {
		// Colour codes 1 to 6 map to Color_Material entries 0 to 5; any other value returns null.
		switch(_color)
		{
			case 1:
				return Color_Material[0];
			case 2:
				return Color_Material[1];
			case 3:
				return Color_Material[2];
			case 4:
				return Color_Material[3];
			case 5:
				return Color_Material[4];
			case 6:
				return Color_Material[5];
		}
		return null;
	}
	
	//武魂图片的坐标
	public int[] set_soul_pic(string soulString) {
		// Five known names return a fixed position pair. Any other string returns {0, 0}, so
		// callers always get two elements.
		int[] pos = null;
		
		switch(soulString)
		{
			case "BAIHU":
				pos = new int[]{1621, 730};
				break;
			case "QINGLONG":
				pos = new int[]{1702, 730};
				break;
			case "XUANWU":
				pos = new int[]{1459, 730};
				break;
			case "YANDI":
				pos = new int[]{1783, 730};
				break;
			case "ZHUQUE":
				pos = new int[]{1540, 730};
				break;
			default:
				pos = new int[2];
				break;
		}
		
		return pos;
	}
}
