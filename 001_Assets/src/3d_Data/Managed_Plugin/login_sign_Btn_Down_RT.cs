/*
 * Logs a player in by posting the username and password from two keyboard input boxes to a login
 * endpoint. It runs either when the sign-in button is released or when an auto-login notification
 * arrives. Both entry points first resolve the boxes and two scene components through null_check,
 * then start the login_to_server coroutine with the type "auto" or "click". The coroutine signs
 * the form with an MD5 hash, parses the JSON reply, and on success stores the login id, saves the
 * credentials and posts the session parameters. Auto logins report only a true or false
 * "self_platform_auto_login_done" notification, while clicks drive the loading overlay, error
 * handling and game start.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;
using haxe.io;
using System;

[System.Serializable]
public class Login_sign_Btn_Down_RT : MonoBehaviour {

	public Transform sign_trans;
	
	private Common_Input_KeyBoard sign_in_name;

	private Common_Input_KeyBoard sign_in_screct;

	private Server_Select_On_Game_Start GameStart_p;

	private Login_Accept Login_Accept_p;

    public Login_sign_Btn_Down_RT() {
    }

    public virtual void Awake () {
        // Registers for the auto-login notification, which NotificationCenter delivers to the
        // method of the same name.
        NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_auto_login_start");
    }			

	/// <summary>
	/// Finds both input boxes under sign_trans by child name, plus components on the GUI and Login
	/// objects; it must run before any of these fields is read, so both entry points call it first.
	/// </summary>
	public virtual void null_check () {
		sign_in_name =(Common_Input_KeyBoard) sign_trans.FindChild("sign_in_box1").GetComponent("Common_Input_KeyBoard");
		sign_in_screct = (Common_Input_KeyBoard) sign_trans.FindChild("sign_in_box2").GetComponent("Common_Input_KeyBoard");
		GameStart_p = (Server_Select_On_Game_Start) GameObject.Find("GUI").GetComponent("Server_Select_On_Game_Start");
		Login_Accept_p = (Login_Accept) GameObject.Find("Login").GetComponent("Login_Accept");
	}
							
	public virtual void self_platform_auto_login_start (Notification e) {
		Login_sign_Btn_Down_RT self_ = this;
		null_check();
		// login_start runs before the fields are checked, so it is called even when the attempt
		// then fails at once.
		Login_Accept_p.login_start();
		// A null or empty username or password ends an auto login with a false result instead of
		// showing a tip.
		if (sign_in_name.InputString == null || sign_in_name.InputString ==	
			string.Empty) {
			self_.auto_login_fail();
			return;
		}
		if (sign_in_screct.InputString == null || sign_in_screct.InputString ==	
			string.Empty) {
			self_.auto_login_fail();
			return;
		}
		StartCoroutine (login_to_server("auto"));
	}
						
	private void auto_login_fail () {
		NotificationCenter.DefaultCenter().PostNotification(this, "self_platform_auto_login_done", false);
	}
			
	private void auto_login_success () {
		NotificationCenter.DefaultCenter().PostNotification(this, "self_platform_auto_login_done", true);
	}
			
	public virtual void on_release () {
		null_check();
		// Loading is shown before validation, so each failing branch below must hide it again.
		GameStart_p.show_loading();
		if (sign_in_name.InputString == null || sign_in_name.InputString == string.Empty) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>用户名不能为空");
			GameStart_p.hide_loading();
		} else if (sign_in_screct.InputString == null || sign_in_screct.InputString == string.Empty) {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>密码不能为空");
			GameStart_p.hide_loading();
		} else {
			StartCoroutine (login_to_server("click"));
		}
	}

	public virtual IEnumerator login_to_server (string _login_type) {
		string URL = SHUserInfo.php_login_charge + "user/login/";
		WWWForm form = new UnityEngine.WWWForm();
		form.AddField("username", sign_in_name.InputString);
		form.AddField("referer", SystemInfo.deviceModel);
		form.AddField("password", sign_in_screct.InputString);
		form.AddField("pf", SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX]);
		form.AddField("mac", SignInOut_State_Machine.GetMacAddress());
		form.AddField("idfa", SignInOut_State_Machine.GetIDFA());
		form.AddField("version", SHUserInfo.GameVersion);
		// The signature source repeats the form fields as a query string with keys in alphabetical
		// order, plus a fixed suffix. It is URL-escaped, upper-cased and MD5-hashed into sig, so
		// any change to a form field must be mirrored here.
		string ss = WWW.EscapeURL("idfa=" + SignInOut_State_Machine.GetIDFA() + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&password=" + sign_in_screct.InputString + "&pf=" + SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX] + "&referer=" + SystemInfo.deviceModel + "&username=" + sign_in_name.InputString + "&version=" + SHUserInfo.GameVersion + "SIGN_SALT_PLACEHOLDER");
		string sig = md5CS.Md5Sum((ss.ToUpper()));
		form.AddField("sig", sig);
		WWW w = new WWW(URL, form);
		// Keeps yielding until the request finishes or reports an error.
		while (w.isDone == false && w.error == null) {
			yield return w;
		}		
		// On a transport error a reconnect tip is shown, and an auto login also reports false.
		if (w.error != null) {
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
			if (_login_type == "auto") {
				auto_login_fail();
			}
			yield break; 
		}
		string Result = WWW.UnEscapeURL(w.text);
		object _parsed = haxe.Json.parse(Result);
		// Coerces the parsed reply to DynamicObject when needed, so that its code field can be
		// read.
		if (!(_parsed is DynamicObject)) _parsed = Boo.Lang.Runtime.RuntimeServices.Coerce(_parsed, typeof(DynamicObject));
		DynamicObject _v = ((DynamicObject) (_parsed));
		int code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "code"));
		// On a nonzero code an auto login just reports false, while a click passes the code on
		// with isReconnect false, hides loading and resets the button text.
		if (code != 0) {
			if (_login_type == "auto") {
				auto_login_fail();
				yield break; 
			}
			DynamicObject _php_Error_data = new DynamicObject();
			Reflect.setField(_php_Error_data, "code", code);
			Reflect.setField(_php_Error_data, "isReconnect", false);
			NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
			GameStart_p.hide_loading();
			NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:login_game");
			yield break; 
		}
		object _e = 
		Reflect.field(_v, "content");
		if (!(_e is DynamicObject)) _e = Boo.Lang.Runtime.RuntimeServices.Coerce(_e, typeof(DynamicObject));
		DynamicObject content = ((DynamicObject) (_e));
		// On success, content.id becomes the game login id and the credentials are written to
		// people.txt.
		SHUserInfo.Game_Login_id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(content, "id"));
		Login_Accept_p.writeFile_option("people.txt", sign_in_name.InputString, sign_in_screct.InputString);
		SHUserInfo.DeviceLogin = false;
		NotificationCenter.DefaultCenter().PostNotification(this, "login_button_text_change_to", "self:start_game");
		// Copies sessionid, pf and openid from the reply content into the
		// self_platform_set_params_done payload.
		DynamicObject _d = new DynamicObject();
		Reflect.setField(_d, "sessionid", Reflect.field(content, "sessionid"));
		Reflect.setField(_d, "pf", Reflect.field(content, "pf"));
		Reflect.setField(_d, "openid", Reflect.field(content, "openid"));
		NotificationCenter.DefaultCenter().PostNotification(this, "self_platform_set_params_done", _d);
		// An auto login stops after reporting true; only a click goes on to Game_Start_login.
		if (_login_type == "auto") {
			auto_login_success();
			yield break; 
		}
		GameStart_p.Game_Start_login();
	}

	public virtual void Main() {
	}
}
