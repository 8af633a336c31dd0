/*
 * Receives string callbacks, most of them "|"-separated with a status code in the first field, and
 * turns them into state changes and notifications. Login, account-switch and purchase results may
 * post load_scence_from_main_scence, which goes back through the loading scene with IfDisconnect
 * set. The login and account results also change flags on GameStart, SignInOut_State_Machine and
 * ClickLayer. null_check caches the GUI's SignInOut_State_Machine, but only while the
 * server-select scene is current, and several handlers reach it through GameStart_p. Update opens
 * or closes the quit page on Escape.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class AndroidMsgReceiver : MonoBehaviour
{
	/// <summary>
	/// Set outside this class; the buy-result handler acts only while it is true and clears it, so
	/// one result is handled per charge.
	/// </summary>
	public static bool IsCharging;
	private SignInOut_State_Machine GameStart_p;
	private Android_Ask_Quit_Page_Show Android_Ask_p;
	static AndroidMsgReceiver()
	{
		IsCharging = false;
	}
	
	public virtual void Awake()
	{
		Android_Ask_p = (Android_Ask_Quit_Page_Show) gameObject.GetComponent("Android_Ask_Quit_Page_Show");
	}
	
	/// <summary>
	/// Looks the state machine up only in the server-select scene and only while the cached
	/// reference is missing or destroyed; in other scenes GameStart_p keeps its last value, which
	/// may be null.
	/// </summary>
	public virtual void null_check()
	{
		if ( Game_Scence_Info.GameNowScence == Game_Scence_Info.ServerSelectScenceNum )
		{
			if ( !GameStart_p )
			{
				GameStart_p = (SignInOut_State_Machine) GameObject.Find("GUI").GetComponent("SignInOut_State_Machine");
			}
		}
	}
	
	public virtual void Hide_charge_loading()
	{
		DynamicObject tempComBaseP = new DynamicObject();
		Reflect.setField(tempComBaseP, "EventType", (System.Object)"click");
		Reflect.setField(tempComBaseP, "EventNode", (System.Object)"Loding_Send");
		Reflect.setField(tempComBaseP, "EventFrom", (System.Object)"UIChargeLoading");
		Reflect.setField(tempComBaseP, "EventThingsName", (System.Object)"Hide");
		Reflect.setField(tempComBaseP, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", (System.Object)tempComBaseP);
	}
	
	public virtual void kNdCPBuyResultNotification( string _data )
	{
		// Any result, whatever its fields, sends the game back through the loading scene with
		// IfDisconnect true.
		if ( IsCharging )
		{
			IsCharging = false;
			string[] val = new string[]{"|"};
			string[] send_json = _data.Split(val, System.StringSplitOptions.None);
			
			DynamicObject send_p = new DynamicObject();
			Reflect.setField(send_p, "NextScene", (System.Object)Game_Scence_Info.LoadingScenceNum);
			Reflect.setField(send_p, "IfDisconnect", (System.Object)true);
			NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", (System.Object)send_p);
		}
	}
	
	public virtual void anroid_91_U3dNdLogin( string _result )
	{
		string[] val_9 = new string[]{"|"};
		string[] send_json = _result.Split(val_9, System.StringSplitOptions.None);
		
		this.null_check();
		
		// Only field 0 is read, as in "true|..." or "false|...". An empty _data still splits into
		// one empty field, which matches neither branch, so nothing happens.
		string loginState = send_json[(0)];
		
		// The "true" branch uses GameStart_p with no null test, so it needs null_check to have
		// found the GUI object, which happens only in the server-select scene.
		if ( loginState == "false" )
		{
			//remove the logo
			if ( Bonjour.Get_community_f() )
			{
				//not login
				SHUserInfo.Game_Login_id = -1;
				// Marks the session as logged out: the login id becomes -1, the first-entry flag
				// is set, change-account state is entered, and set_all_to_no_login is broadcast
				// before the reload request.
				GameStart.GameFirstIn = true;
				ClickLayer.NowClickLayer = 0;
				SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
				NotificationCenter.DefaultCenter().PostNotification(this, "set_all_to_no_login", null);
				DynamicObject send_p = new DynamicObject();
				Reflect.setField(send_p, "NextScene", (System.Object)Game_Scence_Info.LoadingScenceNum);
				Reflect.setField(send_p, "IfDisconnect", (System.Object)true);
				NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", (System.Object)send_p);
			}
			// ClickLayer ends at 1 on every "false" result, since the 0 set inside the branch is
			// overwritten here.
			ClickLayer.NowClickLayer = 1;
			if ( GameStart_p )
			{
				GameStart_p.hide_loading();
			}
		}
		else if ( loginState == "true" )
		{
			//login server
			GameStart_p.ios_in_91_set_openid(Bonjour.getPlayerID());
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", (System.Object)(("<s:0.042><c:ffff00>") + "登陆成功"));
		}
	}
	
	public virtual void anroid_91_U3dNdCheckUpdate( string _data )
	{
	}
	
	/// <summary>
	/// Compares the whole string rather than a split field. "Done" hides the loading view if one is
	/// cached and calls Bonjour.login; anything else posts a tip text. It does not call null_check,
	/// so it relies on an earlier cache.
	/// </summary>
	public virtual void anroid_91_U3dNdInitSDK( string _result )
	{
		if ( _result == "Done" )
		{
			if ( GameStart_p )
			{
				GameStart_p.hide_loading();
			}
			Bonjour.login();
		}
		else
		{
			//make the tip for init failed
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", (System.Object)(("<s:0.042><c:ffff00>") + "平台初始化失败"));
		}
	}
	
	public virtual void anroid_91_U3dNdSwitchAccount( string _data )
	{
		this.null_check();
		
		string[] val_75 = new string[]{"|"};
		string[] send_json = _data.Split(val_75, System.StringSplitOptions.None);
		string switchState = send_json[(0)];
		
		// Code "1": in the main scene the game reloads through the loading scene in switch-account
		// state. In other scenes the loading view is hidden and the player id is passed on at
		// once.
		if ( switchState == "1" )
		{
			if ( Game_Scence_Info.is_in_main_scence() )
			{
				DynamicObject tempComBaseP = new DynamicObject();
				Reflect.setField(tempComBaseP, "NextScene", (System.Object)Game_Scence_Info.LoadingScenceNum);
				SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.SWITCH_ACCOUNT_STATE;
				Reflect.setField(tempComBaseP, "IfDisconnect", (System.Object)true);
				GameStart.GameFirstIn = true;
				NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", (System.Object)tempComBaseP);
			}
			else
			{
				//make the login loding hide
				GameStart_p.hide_loading();
				// send the openid
				GameStart_p.ios_in_91_set_openid(Bonjour.getPlayerID());
			}
		}
		else if ( switchState == "2" )
		{
			// Code "2": change-account state and the set_all_to_no_login broadcast happen in both
			// scenes, but only the main scene also reloads. Other codes are ignored.
			if ( Game_Scence_Info.is_in_main_scence() )
			{
				DynamicObject tempComBaseP_59 = new DynamicObject();
				Reflect.setField(tempComBaseP_59, "NextScene", (System.Object)Game_Scence_Info.LoadingScenceNum);
				SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
				NotificationCenter.DefaultCenter().PostNotification(this, "set_all_to_no_login", null);
				Reflect.setField(tempComBaseP_59, "IfDisconnect", (System.Object)true);
				GameStart.GameFirstIn = true;
				NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", (System.Object)tempComBaseP_59);
			}
			else
			{
				SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
				NotificationCenter.DefaultCenter().PostNotification(this, "set_all_to_no_login", null);
				GameStart_p.hide_loading();
			}
		}
	}
	
	public virtual void anroid_91_U3dNdExitPlatform( string _result )
	{
	}
	
	public virtual void anroid_oppo_RefreshBalance( string _result )
	{
		// Passes the raw result string on as the notification payload, without splitting it.
		NotificationCenter.DefaultCenter().PostNotification(this, "RefreshBalance_ForOppo", (System.Object)(_result));
	}
	
	//-------------------------Android --------------------
	
	public virtual void Update()
	{
		// Each Escape release calls the quit page's show method, which opens the page or, if it is
		// already open, closes it.
		if ( Input.GetKeyUp(KeyCode.Escape) )
		{
			//show the android exit page
			Android_Ask_p.android_ask_quit_page_show();
		}
	}
	
	public virtual void Main() {
	 	
	}
}
