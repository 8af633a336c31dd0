/*
 * Drives the game's start-scene login flow as an integer state machine whose state and
 * per-platform data live in static fields. Awake and Start register notification handlers for
 * network status, platform SDK callbacks and button clicks. Most state changes go through
 * _change_signinout_state, which stores the new state and runs juge_state to act on it.
 * Per-platform data sits in parallel 16-slot arrays indexed by SELF_INDEX, FACKBOOK_INDEX,
 * SOHA_INDEX and ANDROID_INDEX, and the chosen slot is copied into SHUserInfo before the game
 * moves on. Server calls are WWW coroutines that send URL-escaped JSON to
 * SHUserInfo.MAIN_SERVER_LINK and choose the next state from the returned code.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[System.Serializable]

public class SignInOut_State_Machine:MonoBehaviour	{
	/// <summary>
	/// Values held in STATE_MACHINE. Each success variant is its wait value times 100 plus one, so
	/// MODULE_1002_7_WAIT_STATE 11 pairs with MODULE_1002_7_SUCCESS_STATE 1101. juge_state acts on
	/// only some of these values; the rest only mark where the flow is waiting.
	/// </summary>
	[System.NonSerialized] public static int LOGIN_INIT_STATE= 0;
	[System.NonSerialized] public static int LOGIN_WAIT_STATE= 1;
	[System.NonSerialized] public static int LASTLOGIN_WAIT_STATE= 2;
	[System.NonSerialized] public static int LASTLOGIN_SUCCESS_STATE= 3;
	[System.NonSerialized] public static int OUTSIDE_SDK_WAIT_STATE= 4;
	[System.NonSerialized] public static int SELF_SDK_GET_SESSION_WAIT_STATE= 5;
	[System.NonSerialized] public static int SELF_SDK_GET_SESSION_SUCCESSS_STATE= 501;
	[System.NonSerialized] public static int MODULE_1002_0_WAIT_STATE= 6;
	[System.NonSerialized] public static int MODULE_1002_0_SUCCESS_STATE= 601;
	[System.NonSerialized] public static int SELF_SDK_UID_LOGIN_WAIT_STATE= 7;
	[System.NonSerialized] public static int SELF_SDK_USER_LOGIN_STATE= 8;
	[System.NonSerialized] public static int SELF_SDK_USER_REG_STATE= 9;
	[System.NonSerialized] public static int MODULE_1002_3_WAIT_STATE= 10;
	[System.NonSerialized] public static int MODULE_1002_7_WAIT_STATE= 11;
	[System.NonSerialized] public static int MODULE_1002_7_SUCCESS_STATE= 1101;
	[System.NonSerialized] public static int CHANGE_ACCOUNT_STATE= 12;
	[System.NonSerialized] public static int SWITCH_ACCOUNT_STATE= 13;
	/// <summary>
	/// Shared by every instance because it is static. It starts at LOGIN_INIT_STATE, so the first
	/// network-ready scene init runs the version check.
	/// </summary>
	[System.NonSerialized] public static int STATE_MACHINE = LOGIN_INIT_STATE;
	/// <summary>
	/// At 200 it lies outside the 16-slot platform arrays, so _player_has_login_check tests for it
	/// before any array lookup.
	/// </summary>
	[System.NonSerialized] public static int SERVER_SELECT_INDEX= 200;
	[System.NonSerialized] public static int FACKBOOK_INDEX = 1;
	[System.NonSerialized] public static int SOHA_INDEX = 2;
	[System.NonSerialized] public static int ANDROID_INDEX = 3;
	[System.NonSerialized] public static int SELF_INDEX= 0;
	/// <summary>
	/// Last index passed to _game_start. It is -1 when the stored SHUserInfo login is used instead
	/// of a platform slot.
	/// </summary>
	[System.NonSerialized] public static int SELECT_INDEX;
	/// <summary>
	/// A platform counts as pending in get_last_loging_msg and is_last_login_check_done only when
	/// both this flag and PLATFORM_SIGNIN_CHECK are 1 for its slot.
	/// </summary>
	[System.NonSerialized] public static int[] PLATFORM_SDK_ACTIVE_CHECK= new int[16];//平台是否被激活,0未激活，1激活
	[System.NonSerialized] public static int[] PLATFORM_SIGNIN_CHECK= new int[16];//平台是否登录检测中,0未激活，1激活 判断是否已经发送登录消息
	/// <summary>
	/// _php_get_sessionid can overwrite this with the pf returned by the server.
	/// PLATFORM_SDK_PF_STATIC keeps the Awake value and is the one sent and signed in the sessionid
	/// request.
	/// </summary>
	[System.NonSerialized] public static string[] PLATFORM_SDK_PF= new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};//平台名称，用于激活时的标识
	[System.NonSerialized] public static string[] PLATFORM_SDK_PF_STATIC= new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};//平台名称，用于变弱的生成等
	[System.NonSerialized] public static string[] PLATFORM_SDK_OPENID= new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
	[System.NonSerialized] public static string[] PLATFORM_SDK_SESSIONID= new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
	/// <summary>
	/// Cache filled on the first GetMacAddress call that returns a non-empty value.
	/// </summary>
	[System.NonSerialized] public static string macAdress= string.Empty;
	
	
	public SignInOut_State_Machine()	{
	}
	/// <summary>
	/// SELF and ANDROID get the same pf name from Bonjour. Only the ANDROID slot starts with its
	/// sign-in flag at 1. If that slot is active, it stays pending until ios_in_91_set_openid or a
	/// successful session fetch clears the flag.
	/// </summary>
	public virtual void Awake()	{
		PLATFORM_SDK_ACTIVE_CHECK[SELF_INDEX] = 0;
		PLATFORM_SDK_PF[SELF_INDEX] = Bonjour.getGamePfName();
		PLATFORM_SDK_PF_STATIC[SELF_INDEX] = Bonjour.getGamePfName();
		
		PLATFORM_SDK_PF[ANDROID_INDEX] = Bonjour.getGamePfName();
		PLATFORM_SDK_PF_STATIC[ANDROID_INDEX] = Bonjour.getGamePfName();
		PLATFORM_SIGNIN_CHECK[SELF_INDEX] = 0;
		
		PLATFORM_SDK_ACTIVE_CHECK[FACKBOOK_INDEX] = 0;
		PLATFORM_SDK_PF[FACKBOOK_INDEX] = "facebook";
		PLATFORM_SDK_PF_STATIC[FACKBOOK_INDEX] = "facebook";
		PLATFORM_SIGNIN_CHECK[FACKBOOK_INDEX] = 0;
		
		PLATFORM_SDK_ACTIVE_CHECK[SOHA_INDEX] = 0;
		PLATFORM_SDK_PF[SOHA_INDEX] = "soha";
		PLATFORM_SDK_PF_STATIC[SOHA_INDEX] = "soha";
		PLATFORM_SIGNIN_CHECK[SOHA_INDEX] = 0;
		
		PLATFORM_SDK_ACTIVE_CHECK[ANDROID_INDEX] = 0;
		PLATFORM_SIGNIN_CHECK[ANDROID_INDEX] = 1;
		NotificationCenter.DefaultCenter().AddObserver(this, "on_load_over_scene_init");
	}
	public virtual void Start()	{
		// These observers are added in Start, after the scene-init observer added in Awake.
		NotificationCenter.DefaultCenter().AddObserver(this, "change_signinout_state");
		NotificationCenter.DefaultCenter().AddObserver(this, "php_get_sessionid");
		NotificationCenter.DefaultCenter().AddObserver(this, "server_select_game_start_btn_clicked");
		NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_auto_login_done");
		NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_set_params_done");
		NotificationCenter.DefaultCenter().AddObserver(this, "player_has_login_check");
		NotificationCenter.DefaultCenter().AddObserver(this, "set_all_to_no_login");
		NotificationCenter.DefaultCenter().AddObserver(this, "show_platform_login_window");
	}
	/// <summary>
	/// With a network connection, this runs whatever STATE_MACHINE already holds. Without one,
	/// STATE_MACHINE is left unchanged, so pressing retry can resume from the same state.
	/// </summary>
	public virtual void on_load_over_scene_init(Notification e)	{
		if (Bonjour.connectedToNetwork())	{
			_change_signinout_state(STATE_MACHINE);
		}
		else	{
			GameStart.GameFirstIn = true;
			haxe.lang.DynamicObject response = new haxe.lang.DynamicObject();
			Reflect.setField(response, "Title", "您还没有连接网络，请联网后重试");
			Reflect.setField(response, "BtnText", "重试");
			NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip_by_text",response);
		}
	}
	public virtual void show_platform_login_window(Notification e)	{
		// e.data must unbox to an int platform index.
		_show_platform_login_window(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data));
	}
	public virtual void _show_platform_login_window(int _PLAT_INDEX)	{
		sdk_common(_PLAT_INDEX,"show_login_window");
	}
	/// <summary>
	/// Passing false only copies the slot into SHUserInfo and sets SELECT_INDEX; no scene load is
	/// posted. Null data maps to -1, meaning the login already stored in SHUserInfo is used.
	/// </summary>
	public virtual void server_select_game_start_btn_clicked(Notification e)	{
		if (e.data != null)	{
			_game_start(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data),false);
		}
		else	{
			_game_start(-1,false);
		}
	}
	public virtual void set_all_to_no_login(Notification e)	{
		reset_platform_to_default_state();
		reset_user_info();
	}
	public virtual void player_has_login_check(Notification e)	{
		_player_has_login_check(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data));
	}
	/// <summary>
	/// Index 200 asks whether any user is logged in at all. Any other index is checked per platform
	/// slot, and a logged-in slot goes straight to scene loading.
	/// </summary>
	private void _player_has_login_check(int _PLAT_INDEX)	{
		if (_PLAT_INDEX == SERVER_SELECT_INDEX)	{
			if (is_user_logined())	{
				NotificationCenter.DefaultCenter().PostNotification(this,"server_select_change_server_btn_clicked",null);
			}
			else	{
				android_sdk("sign_in");
			}
		}
		else	{
			if (is_platfrom_logined(_PLAT_INDEX))	{
				_game_start(_PLAT_INDEX,true);
			}
			else	{
				// Asks that platform to sign in and drops to LOGIN_WAIT_STATE, which hides the
				// loading overlay.
				_change_plate_to_state_by_common(_PLAT_INDEX,"sign_in",LOGIN_WAIT_STATE);
			}
		}
	}
	/// <summary>
	/// All three strings must be non-empty. pf is set in Awake, openid by the ios_in_* callbacks or
	/// self_platform_set_params_done, and sessionid by a session fetch or
	/// self_platform_set_params_done.
	/// </summary>
	private bool is_platfrom_logined(int _PLAT_INDEX)	{
		return PLATFORM_SDK_PF[_PLAT_INDEX] != string.Empty && PLATFORM_SDK_OPENID[_PLAT_INDEX] != string.Empty && PLATFORM_SDK_SESSIONID[_PLAT_INDEX] != string.Empty;
	}
	public virtual bool is_user_logined()	{
		return SHUserInfo.NowPlatform != string.Empty && SHUserInfo.NowPlatformAccountId != string.Empty;
	}
	/// <summary>
	/// For -1 with a stored login, SHUserInfo is left unchanged and the method falls through to the
	/// optional next step.
	/// </summary>
	private void _game_start(int _PLAT_INDEX, bool _is_go_nextstep)	{
		SELECT_INDEX = _PLAT_INDEX;
		if (_PLAT_INDEX == -1)	{
			//直接用硬盘数据登录游戏
			if (!is_user_logined())	{
				//硬盘数据没有记录
				sdk_common(SELF_INDEX,"show_login_window");
				// Returns before the next-step check, so no scene load is posted even when
				// _is_go_nextstep is true.
				_change_signinout_state(LOGIN_WAIT_STATE);
				return ;
			}
		}
		else	{
			//正常更新游戏
			SHUserInfo.NowPlatform = PLATFORM_SDK_PF[_PLAT_INDEX];
			SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[_PLAT_INDEX];
			SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[_PLAT_INDEX];
			SHUserInfo.NowStateIndex = _PLAT_INDEX;
		}
		if (_is_go_nextstep)	_game_start_next_step();
	}
	private void _game_start_next_step()	{
		haxe.lang.DynamicObject response = new haxe.lang.DynamicObject();
		// The loading scene number is sent with IfDisconnect false.
		Reflect.setField(response, "NextScene", Game_Scence_Info.LoadingScenceNum);
		Reflect.setField(response, "IfDisconnect", false);
		NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",response);
	}
	public virtual void change_signinout_state(Notification e)	{
		_change_signinout_state(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data));
	}
	/// <summary>
	/// juge_state contains no yield, so its body runs during the juge_state() call itself, before
	/// StartCoroutine receives the empty enumerator. State changes made inside it, such as
	/// get_last_loging_msg falling back to LOGIN_WAIT_STATE, therefore happen synchronously and
	/// nested.
	/// </summary>
	private void _change_signinout_state(int _v)	{
		STATE_MACHINE = _v;
		StartCoroutine(juge_state());
	}
	/// <summary>
	/// Each call acts on at most one matching branch. States without a branch, such as
	/// LASTLOGIN_WAIT_STATE, do nothing.
	/// </summary>
	public virtual IEnumerator juge_state()	{
		if (STATE_MACHINE == CHANGE_ACCOUNT_STATE)	{
			reset_platform_to_default_state();
			reset_user_info();
		}
		else if (STATE_MACHINE == SWITCH_ACCOUNT_STATE)	{
			// Restarts the ANDROID slot login with Bonjour's current player id. See
			// ios_in_91_set_openid.
			ios_in_91_set_openid(Bonjour.getPlayerID());
		}
		else if (STATE_MACHINE == LOGIN_INIT_STATE)	{
			// The wait state is set before the request starts. A run of juge_state while the
			// request is in flight therefore matches no branch and starts no second check.
			STATE_MACHINE = MODULE_1002_7_WAIT_STATE;
			show_loading();
			StartCoroutine(php_check_version());
		}
		else if (STATE_MACHINE == MODULE_1002_7_SUCCESS_STATE)	{
			// All four SDKs are initialised first. The state is then set to LASTLOGIN_WAIT_STATE
			// before get_last_loging_msg, because the login callbacks only finish the last-login
			// check while that state is current.
			self_sdk("init");
			fackbook_sdk("init");
			soha_sdk("init");
			android_sdk("init");
			STATE_MACHINE = LASTLOGIN_WAIT_STATE;
			show_loading();
			get_last_loging_msg();
		}
		else if (STATE_MACHINE == LOGIN_WAIT_STATE)	{
			//登录压入
			hide_loading();
		}
		else if (STATE_MACHINE == MODULE_1002_0_WAIT_STATE)	{
			//获取连接
			show_loading();
		}
		else if (STATE_MACHINE == MODULE_1002_0_SUCCESS_STATE)	{
			hide_loading();
		}
		// Returns an enumerator that ends at once, so StartCoroutine has something to run.
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}
	public virtual void reset_platform_to_default_state()	{
		// Replaces the arrays with fresh ones rather than clearing them. PLATFORM_SDK_PF and
		// PLATFORM_SDK_ACTIVE_CHECK are not touched, so platform names and active flags survive.
		PLATFORM_SIGNIN_CHECK = new int[16];
		PLATFORM_SDK_OPENID = new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
		PLATFORM_SDK_SESSIONID = new string[]{string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
	}
	public virtual void reset_user_info()	{
		SHUserInfo.NowPlatform = string.Empty;
		SHUserInfo.NowPlatformAccountId = string.Empty;
		SHUserInfo.sessionid = string.Empty;
		// -100 matches none of the platform indices used in this file.
		SHUserInfo.NowStateIndex = -100;
		self_sdk("sign_out");
		fackbook_sdk("sign_out");
		soha_sdk("sign_out");
		android_sdk("sign_out");
	}
	private void show_loading()	{
		haxe.lang.DynamicObject response = new haxe.lang.DynamicObject();
		Reflect.setField(response, "State", "Show");
		Reflect.setField(response, "Screen", true);
		NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",response);
	}
	public virtual void hide_loading()	{
		haxe.lang.DynamicObject response = new haxe.lang.DynamicObject();
		Reflect.setField(response, "State", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",response);
	}
	/// <summary>
	/// If SELF is active and signing in, its auto-login is posted asynchronously. If any slot is
	/// active with its sign-in flag at 1, the method returns and waits for callbacks. For example,
	/// ACTIVE {1,0,0,1} with SIGNIN {0,0,0,1} waits on slot 3; with all flags at 0 it moves
	/// straight to LOGIN_WAIT_STATE.
	/// </summary>
	private void get_last_loging_msg()	{
		if (PLATFORM_SDK_ACTIVE_CHECK[SELF_INDEX] == 1 && PLATFORM_SIGNIN_CHECK[SELF_INDEX] == 1)	{
			//尝试登陆返回message
			NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this,"self_platform_auto_login_start",null));
		}
		for (int _PLAT_INDEX = 0; _PLAT_INDEX < PLATFORM_SDK_ACTIVE_CHECK.Length; _PLAT_INDEX++)	{
			if (PLATFORM_SDK_ACTIVE_CHECK[_PLAT_INDEX] == 1 && PLATFORM_SIGNIN_CHECK[_PLAT_INDEX] == 1)	{
				return ;
			}
		}
		_change_signinout_state(LOGIN_WAIT_STATE);
	}
	private bool is_last_login_check_done()	{
		for (int _PLAT_INDEX = 0; _PLAT_INDEX < PLATFORM_SDK_ACTIVE_CHECK.Length; _PLAT_INDEX++)	{
			if (PLATFORM_SDK_ACTIVE_CHECK[_PLAT_INDEX] == 1 && PLATFORM_SIGNIN_CHECK[_PLAT_INDEX] == 1)	{
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Runs when no slot is still pending. It copies the ANDROID slot into SHUserInfo whichever
	/// platform finished last. If that slot is empty, is_user_logined then returns false.
	/// </summary>
	private void change_outside_singin_check_state()	{
		if (is_last_login_check_done())	{
			//android = 3
			SHUserInfo.NowPlatform = PLATFORM_SDK_PF[ANDROID_INDEX];
			SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[ANDROID_INDEX];
			SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[ANDROID_INDEX];
			SHUserInfo.NowStateIndex = ANDROID_INDEX;
			_change_signinout_state(LOGIN_WAIT_STATE);
		}
	}
	private IEnumerator php_check_version()	{
		string version_check_link = SHUserInfo.MAIN_SERVER_LINK;
		// The version-check payload is the JSON object itself, URL-escaped and appended to the
		// server link rather than sent as a body.
		version_check_link = version_check_link + (WWW.EscapeURL("{\"ServerData\":{\"version\":\"" + SHUserInfo.GameVersion + "\",\"idfa\":\"" + GetIDFA() + "\",\"mac\":\"" + GetMacAddress() + "\",\"referer\":\"" + SystemInfo.deviceModel + "\",\"deviceid\":\"" + SystemInfo.deviceUniqueIdentifier + "\"},\"Code\":\"" + SHUserInfo.VersionCheckCode + "\"}"));
		WWW www = new WWW(version_check_link as string);
		// Yields the request back to Unity until it finishes or reports an error.
		while (!www.isDone && www.error == null)
		{
			yield return www;
		}
		if (www.error == null)
		{
			string _result = WWW.UnEscapeURL(www.text);
			object __1 = haxe.Json.parse(_result);
			haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)(__1 is haxe.lang.DynamicObject ? __1 : Boo.Lang.Runtime.RuntimeServices.Coerce(__1, typeof(haxe.lang.DynamicObject)));
			object __2 = Reflect.field(_data, "ServerData");
			haxe.lang.DynamicObject _server_data = (haxe.lang.DynamicObject)(__2 is haxe.lang.DynamicObject ? __2 : Boo.Lang.Runtime.RuntimeServices.Coerce(__2, typeof(haxe.lang.DynamicObject)));
			// content is read before the code is tested but is only used for -1003.
			int _code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_server_data, "code"));
			object __3 = Reflect.field(_server_data, "content");
			haxe.lang.DynamicObject _content = (haxe.lang.DynamicObject)(__3 is haxe.lang.DynamicObject ? __3 : Boo.Lang.Runtime.RuntimeServices.Coerce(__3, typeof(haxe.lang.DynamicObject)));
			if (_code == 0)
			{
				// The success state triggers SDK init and the last-login check in juge_state.
				_change_signinout_state(MODULE_1002_7_SUCCESS_STATE);
			}
			else if (_code == -1003)
			{
				object __4 = Reflect.field(_content, "url");
				string _url = (string)(__4 is string ? __4 : Boo.Lang.Runtime.RuntimeServices.Coerce(__4, typeof(string)));
				show_loading();
				// Hands the URL from content to Bonjour.checkUpdate, then parks the flow in
				// LOGIN_WAIT_STATE.
				Bonjour.checkUpdate(_url);
				_change_signinout_state(LOGIN_WAIT_STATE);
			}
			else
			{
				haxe.lang.DynamicObject _php_Error_data = new haxe.lang.DynamicObject();
				Reflect.setField(_php_Error_data, "code", _code);
				Reflect.setField(_php_Error_data, "isReconnect", true);
				// Any code other than 0 or -1003 goes to the shared error handler with isReconnect
				// set, and the flow drops to LOGIN_WAIT_STATE.
				NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
				_change_signinout_state(LOGIN_WAIT_STATE);
			}
		}
		else
		{
			_change_signinout_state(LOGIN_WAIT_STATE);
		}
	}
	public virtual void php_get_sessionid(Notification e)	{
		StartCoroutine_Auto(_php_get_sessionid(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data)));
	}
	/// <summary>
	/// Exchanges the stored openid for a session id using request Code 1002_0. The slot's openid
	/// must already be set by a platform callback.
	/// </summary>
	private IEnumerator _php_get_sessionid(int _PLAT_INDEX)	{
		string _openid = PLATFORM_SDK_OPENID[_PLAT_INDEX];
		string URL = SHUserInfo.MAIN_SERVER_LINK;
		// Keys are listed in alphabetical order, and each value must sit at the same position as
		// its key. The version value used for signing has an extra fixed suffix, while the JSON
		// version field below is sent without it.
		string sig = make_sign(new string[]{"deviceid", "idfa", "mac", "openid", "pf", "referer", "version"}, new string[]{SystemInfo.deviceUniqueIdentifier, GetIDFA(), GetMacAddress(), _openid, PLATFORM_SDK_PF_STATIC[_PLAT_INDEX], SystemInfo.deviceModel, SHUserInfo.GameVersion + "cyrirel3"});
		URL = URL + (WWW.EscapeURL("{\"ServerData\":{\"pf\":\"" + PLATFORM_SDK_PF_STATIC[_PLAT_INDEX] + "\",\"openid\":\"" + _openid + "\",\"sig\":\"" + sig + "\", \"deviceid\":\"" + SystemInfo.deviceUniqueIdentifier + "\",\"idfa\":\"" + GetIDFA() + "\",\"mac\":\"" + GetMacAddress() + "\",\"referer\":\"" + SystemInfo.deviceModel + "\",\"version\":\"" + SHUserInfo.GameVersion + "\"},\"Code\":\"1002_0\"}"));
		WWW www = new WWW(URL);
		while (!www.isDone && www.error == null)
		{
			yield return www;
		}
		if (www.error !=  null)
		{
			Debug.Log("www.error");
			NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
			// On a transport error, the platform button goes back to login and the flow drops to
			// LOGIN_WAIT_STATE; the slot's session id is left unchanged.
			_change_plate_to_state_by_common(_PLAT_INDEX,"login_button_text_change_login",LOGIN_WAIT_STATE);
		}
		else
		{
			string Result = WWW.UnEscapeURL(www.text);
			object __0 = haxe.Json.parse(Result);
			haxe.lang.DynamicObject _v = (haxe.lang.DynamicObject)(__0 is haxe.lang.DynamicObject ? (__0) : Boo.Lang.Runtime.RuntimeServices.Coerce(__0, typeof(haxe.lang.DynamicObject)));
			int _code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "ServerData"), "code"));
			if (_code != 0)
			{
				haxe.lang.DynamicObject _php_Error_data = new haxe.lang.DynamicObject();
				Reflect.setField(_php_Error_data, "code", _code);
				Reflect.setField(_php_Error_data, "isReconnect", true);
				NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
				_change_plate_to_state_by_common(_PLAT_INDEX,"login_button_text_change_login",LOGIN_WAIT_STATE);
				yield break;
			}
			// On code 0, sessionid, id and pf are read from ServerData.content. The returned pf
			// replaces PLATFORM_SDK_PF but not PLATFORM_SDK_PF_STATIC.
			object __1 = Reflect.field(Reflect.field(Reflect.field(_v, "ServerData"), "content"), "sessionid");
			PLATFORM_SDK_SESSIONID[_PLAT_INDEX] = (string)(__1 is string ? (__1) : Boo.Lang.Runtime.RuntimeServices.Coerce(__1, typeof(string)));
			SHUserInfo.Game_Login_id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(Reflect.field(_v, "ServerData"), "content"), "id"));
			object __2 = Reflect.field(Reflect.field(Reflect.field(_v, "ServerData"), "content"), "pf");
			PLATFORM_SDK_PF[_PLAT_INDEX] = (string)(__2 is string ? (__2) : Boo.Lang.Runtime.RuntimeServices.Coerce(__2, typeof(string)));
			// Clears the slot's sign-in flag and, during the last-login wait, may finish that
			// check.
			set_plate_last_login_done(_PLAT_INDEX);
		}
	}
	/// <summary>
	/// Unlike sdk_common, an unknown index still changes state; only the SDK command is skipped.
	/// </summary>
	private void _change_plate_to_state_by_common(int _PLAT_INDEX, string _COMMON, int _ChangeState)	{
		if (_PLAT_INDEX == SELF_INDEX)	{
			self_sdk(_COMMON);
			_change_signinout_state(_ChangeState);
		}
		else if (_PLAT_INDEX == FACKBOOK_INDEX)	{
			fackbook_sdk(_COMMON);
			_change_signinout_state(_ChangeState);
		}
		else if (_PLAT_INDEX == SOHA_INDEX)	{
			soha_sdk(_COMMON);
			_change_signinout_state(_ChangeState);
		}
		else if (_PLAT_INDEX == ANDROID_INDEX)	{
			android_sdk(_COMMON);
			_change_signinout_state(_ChangeState);
		}
		else	_change_signinout_state(_ChangeState);
	}
	/// <summary>
	/// Clears SELF's pending flag first so the last-login check can complete. A true result sets
	/// the button to start and NowClickLayer to 1. A false result sets it to login, sets
	/// NowClickLayer to 0, waits one second, then posts the login window.
	/// </summary>
	public virtual IEnumerator self_platform_auto_login_done(Notification e)	{
		PLATFORM_SIGNIN_CHECK[SELF_INDEX] = 0;
		change_outside_singin_check_state();
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(e.data))	{
			ClickLayer.NowClickLayer = 1;
			self_sdk("login_button_text_change_start");
		}
		else	{
			self_sdk("login_button_text_change_login");
			ClickLayer.NowClickLayer = 0;
			yield return new WaitForSeconds((float)1);
			self_sdk("sign_in");
		}
	}
	/// <summary>
	/// e.data must be a DynamicObject whose sessionid, pf and openid fields are strings. The direct
	/// casts are not coerced like elsewhere.
	/// </summary>
	public virtual void self_platform_set_params_done(Notification e)	{
		haxe.lang.DynamicObject _v = (haxe.lang.DynamicObject)e.data;
		PLATFORM_SDK_SESSIONID[SELF_INDEX] = (String)Reflect.field(_v, "sessionid");
		PLATFORM_SDK_PF[SELF_INDEX] = (String)Reflect.field(_v, "pf");
		PLATFORM_SDK_OPENID[SELF_INDEX] = (String)Reflect.field(_v, "openid");
		change_outside_singin_check_state();
	}
	private void show_tip(string _v)	{
		// Adds a fixed formatting prefix to the text before posting it.
		NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.03><c:00ff00>" + _v);
	}
	/// <summary>
	/// The pending flag is always cleared. The finish check runs only during LASTLOGIN_WAIT_STATE,
	/// so a later login does not reroute the flow.
	/// </summary>
	private void set_plate_last_login_done(int _PLAT_INDEX)	{
		PLATFORM_SIGNIN_CHECK[_PLAT_INDEX] = 0;
		if (SignInOut_State_Machine.STATE_MACHINE == SignInOut_State_Machine.LASTLOGIN_WAIT_STATE)	{
			change_outside_singin_check_state();
		}
    }
    /// <summary>
    /// An index with no matching platform does nothing here.
    /// </summary>
    public virtual void sdk_common(int _PLAT_INDEX, string _common)
    {
        if (_PLAT_INDEX == SELF_INDEX)
        {
            self_sdk(_common);
        }
        else if (_PLAT_INDEX == FACKBOOK_INDEX)
        {
            fackbook_sdk(_common);
        }
        else if (_PLAT_INDEX == SOHA_INDEX)
        {
            soha_sdk(_common);
        }
        else if (_PLAT_INDEX == ANDROID_INDEX)
        {
            android_sdk(_common);
        }
    }
    /// <summary>
    /// Only the listed commands act; "init" and "sign_out" return at once. Both "sign_in" and
    /// "show_login_window" post the same notification.
    /// </summary>
    public virtual void self_sdk(string _common)
    {
        if (_common == "init")
        {
            return;
        }
        else if (_common == "sign_in")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window", null);
        }
        else if (_common == "sign_out")
        {
            return;
        }
        else if (_common == "login_button_text_change_start")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:start_game");
        }
        else if (_common == "login_button_text_change_login")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:login_game");
        }
        else if (_common == "show_login_window")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "show_login_window", null);
        }
    }
    /// <summary>
    /// The string "null", not a null reference, marks a failed login. The flag is cleared before
    /// any session fetch, so the slot no longer counts as pending while that request runs.
    /// </summary>
    public virtual void ios_in_face_book_set_openid(string _open_id)
    {
        PLATFORM_SIGNIN_CHECK[FACKBOOK_INDEX] = 0;
        if (_open_id != "null")
        {
            PLATFORM_SDK_OPENID[FACKBOOK_INDEX] = _open_id;
            NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this, "php_get_sessionid", FACKBOOK_INDEX));
        }
        else
        {
            fackbook_sdk("login_button_text_change_login");
        }
        if (STATE_MACHINE == LASTLOGIN_WAIT_STATE)
        {
            change_outside_singin_check_state();
        }
    }
    public virtual void fackbook_sdk(string _common)
    {
    }
    public virtual void ios_in_soha_set_openid(string _open_id)
    {
        PLATFORM_SIGNIN_CHECK[SOHA_INDEX] = 0;
        if (_open_id != "null")
        {
            PLATFORM_SDK_OPENID[SOHA_INDEX] = _open_id;
            NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this, "php_get_sessionid", SOHA_INDEX));
        }
        else
        {
            soha_sdk("login_button_text_change_login");
        }
        if (STATE_MACHINE == LASTLOGIN_WAIT_STATE)
        {
            change_outside_singin_check_state();
        }
    }
    public virtual void soha_sdk(string _common)
    {
    }
    /// <summary>
    /// On success, it moves to LASTLOGIN_WAIT_STATE and leaves the ANDROID sign-in flag as it is;
    /// set_plate_last_login_done clears it after the session fetch. On "null", it empties the slot
    /// and SHUserInfo, then finishes the check directly.
    /// </summary>
    public virtual void ios_in_91_set_openid(string _open_id)
    {
        if (_open_id != "null")
        {
            STATE_MACHINE = LASTLOGIN_WAIT_STATE;
            show_loading();
            PLATFORM_SDK_OPENID[ANDROID_INDEX] = _open_id;
            NotificationCenter.DefaultCenter().StartCoroutine_Auto(NotificationCenter.DefaultCenter().AsynPostNotification(this, "php_get_sessionid", ANDROID_INDEX));
        }
        else
        {
            PLATFORM_SDK_PF[ANDROID_INDEX] = string.Empty;
            PLATFORM_SDK_OPENID[ANDROID_INDEX] = string.Empty;
            PLATFORM_SDK_SESSIONID[ANDROID_INDEX] = string.Empty;
            SHUserInfo.NowPlatformAccountId = string.Empty;
            SHUserInfo.NowPlatform = string.Empty;
            android_sdk("login_button_text_change_login");
            set_plate_last_login_done(ANDROID_INDEX);
        }
    }
    public virtual void android_sdk(string _common)
    {
        if (_common == "init")
        {
            // The debug call is made only when the Bonjour test flag is set, and always before
            // SDKInit.
            if (Bonjour.Get_testflag()) Bonjour.debugMode();
            Bonjour.SDKInit();
        }
        else if (_common == "sign_in")
        {
            // Only calls login when Bonjour reports no active login, so repeated sign_in requests
            // do not reopen it.
            if (Bonjour.isLogined() == false)
            {
                Bonjour.login();
            }
        }
        else if (_common == "sign_out")
        {
            Bonjour.loginOut();
        }
        else if (_common == "login_button_text_change_start")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "IOS91:start_game");
        }
        else if (_common == "login_button_text_change_login")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "IOS91:login_game");
        }
    }
    /// <summary>
    /// An empty result is not cached, so Bonjour is asked again on the next call.
    /// </summary>
    public static string GetMacAddress()
    {
        if (macAdress == string.Empty)
            macAdress = Bonjour.getMacAddress();

        return macAdress;
    }
    public static string GetIDFA()
    {
        return "idfa";
    }
    /// <summary>
    /// The texts are joined as key=value pairs separated by &amp;, then URL-escaped, upper-cased
    /// and passed to md5CS.Md5Sum. For example, keys {"a","b"} with values {"x","y"} give
    /// "a=x&amp;b=y" before escaping. _Value needs at least as many entries as _Key, or indexing
    /// throws.
    /// </summary>
    public static string make_sign(string[] _Key, string[] _Value)
    {
        string _src_text = string.Empty;
        for (int i = 0; i < _Key.Length; i++)
        {
            _src_text = _src_text + (_Key[i] + ("=" + _Value[i]));
            if (i != _Key.Length - 1)
                _src_text = _src_text + ("&");
        }
        _src_text = WWW.EscapeURL(_src_text);
        // Upper-casing comes after escaping, so both the letters and the escape sequences are
        // upper case when hashed.
        _src_text = md5CS.Md5Sum(_src_text.ToUpper());
        return _src_text;
    }
}
