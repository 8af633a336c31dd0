/*
 * Submits a new role to the main server when its button is released. on_release first checks that
 * the name text is not empty and shows the loading screen. It then builds the request URL with
 * form_link and M1001_Model_Set and starts the create_role coroutine. That coroutine reads the URL
 * from the CreateRoleLink field, so form_link must run first. A zero result code stores the
 * returned user data in SHUserInfo and asks for the loading scene; any other outcome is passed on
 * as a notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;


[Serializable]
public class Create_Role_Btn_Clicked : MonoBehaviour
{
	private string CreateRoleLink;
	public GameObject NameObj;
	private TextMesh NameTextMesh;
	/// <summary>
	/// Stays 0 until set_sex is called; the value goes into both the signed string and the JSON
	/// body.
	/// </summary>
	private int HeroSex;
	public Create_Role_Btn_Clicked() {
		CreateRoleLink = "";
	}
	public virtual void Awake() {
		// Resets the shared click layer to 0 when the create screen wakes, so its buttons accept
		// input.
		ClickLayer.NowClickLayer = 0;
	}

	public virtual void Start() {
		NameTextMesh = (TextMesh)NameObj.GetComponent("TextMesh");
	}

	public virtual void on_release() {
		// An empty name posts a tip instead and sends no request.
		if (NameTextMesh.text != "") {
			DynamicObject _data1 = new DynamicObject();
			Reflect.setField(_data1, "State", "Show");
			Reflect.setField(_data1, "Screen", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", _data1);
			form_link();
			StartCoroutine(create_role());
		}
		else {
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>角色名字不能为空!");
		}
	}

	public virtual void set_sex(int _sex) {
		HeroSex = _sex;
	}

	public virtual void form_link() {
		CreateRoleLink = SHUserInfo.MAIN_SERVER_LINK;
		CreateRoleLink += M1001_Model_Set(SHUserInfo.NowPlatformAccountId);
	}

	public virtual string M1001_Model_Set(string openid) {
		// The signed string lists the fields as query pairs in alphabetical key order, adds a
		// fixed suffix and is URL-escaped. The escaped text is upper-cased before hashing, so the
		// digest depends on the escaped form of the name.
		string _unescode_string = 
			WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId + 
					"&idfa=" + SignInOut_State_Machine.GetIDFA() + 
					"&mac=" + SignInOut_State_Machine.GetMacAddress() + 
					"&nickname=" + NameTextMesh.text + 
					"&openid=" + openid + 
					"&pf=" + SHUserInfo.NowPlatform + 
					"&sessionid=" + SHUserInfo.sessionid + 
					"&sex=" + HeroSex + 
					"SIGN_SECRET_PLACEHOLDER");
		string _md5 = md5CS.Md5Sum(_unescode_string.ToUpper());
		// The JSON body repeats the same values, adds the digest as sig and CreateRoleCode as
		// Code, and is escaped as a whole so form_link can append it directly to MAIN_SERVER_LINK.
		return WWW.EscapeURL("{\"ServerData\":{\"nickname\":\"" + NameTextMesh.text + 
				"\",\"sex\":" + HeroSex + 
				",\"pf\":\"" + SHUserInfo.NowPlatform + 
				"\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + 
				"\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + 
				"\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId + 
				"\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + 
				"\",\"sig\":\"" + _md5 + 
				"\",\"sessionid\":\"" + SHUserInfo.sessionid + 
				"\"},\"Code\":\"" + SHUserInfo.CreateRoleCode + "\"}");
	}

	public virtual IEnumerator create_role() {
		WWW _www = new WWW((string)CreateRoleLink);
		// Keeps yielding until the request either finishes or reports an error; either condition
		// ends the wait.
		while (!(_www.isDone || _www.error != null)) {
			yield return _www;
		}
		// A transport error posts reconnect_server_show_tip, which Reconnect_Tip_Show observes to
		// open the reconnect window.
		if (_www.error != null) {
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
		}
		else {
			string _result_text = _www.text;
			DynamicObject _data = (DynamicObject)haxe.Json.parse(_result_text);
			DynamicObject _result = (DynamicObject)Reflect.field(_data, "ServerData");
			// The reply carries ServerData.code. A value of 0 means success; any other value is
			// forwarded to php_Error_code_handle.
			int _info = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_result, "code"));
			if (_info == 0) {
				DynamicObject user_info = (DynamicObject)Reflect.field(_result, "content");
				// The returned nickname, user id, platform, openid and area id overwrite the
				// SHUserInfo values that were used to build the request.
				SHUserInfo.UserName = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(user_info, "nickname"), typeof(string));
				SHUserInfo.UserId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(user_info, "user_id"));
				SHUserInfo.NowPlatform = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(user_info, "pf"), typeof(string));
				SHUserInfo.NowPlatformAccountId = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(user_info, "openid"), typeof(string));
				SHUserInfo.NowPlatformServerId = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(user_info, "areaId"), typeof(string));
				Bonjour.PostRoleInfo(true, 
						SHUserInfo.UserId.ToString(), 
						SHUserInfo.UserName, 
						SHUserInfo.NowPlatformServerId);
				DynamicObject _data2 = new DynamicObject();
				Reflect.setField(_data2, "NextScene", Game_Scence_Info.LoadingScenceNum);
				Reflect.setField(_data2, "IfDisconnect", true);
				NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", _data2);
			}
			else {
				DynamicObject _php_Error_data = new DynamicObject();
				Reflect.setField(_php_Error_data, "code", _info);
				Reflect.setField(_php_Error_data, "isReconnect", false);
				NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
				DynamicObject _data1 = new DynamicObject();
				Reflect.setField(_data1, "State", "Hide");
				// After a server error the loading screen is hidden again, so the player can edit
				// the name and retry.
				NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", _data1);
			}
		}
	}

	public virtual void Main() {
	}

}
