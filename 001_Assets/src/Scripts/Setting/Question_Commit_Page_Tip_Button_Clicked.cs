/*
 * Listens to the tab broadcast on_tip_type_btn_clicked2. When its own TipNum is newly selected, it
 * posts system_setting_question_page_init with that number. For tab 2 it also starts a coroutine
 * that fetches the question list from the main server. A successful reply's content array is
 * reshaped into Question/Answer records and posted as a BugList event.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Question_Commit_Page_Tip_Button_Clicked : MonoBehaviour
{
	
	public int TipNum;
	
	/// <summary>
	/// The last tab number seen on the broadcast starts at 1, so a first press of tab 1 counts as a
	/// repeat and does nothing.
	/// </summary>
	private int NowType;
	
	public Question_Commit_Page_Tip_Button_Clicked()
	{
		this.TipNum = 1;
		this.NowType = 1;
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_tip_type_btn_clicked2");
	}
	
	private IEnumerator set_get_question_list_msg()
	{
		// Uses the same alphabetical key list as the commit signature minus content and type, with
		// the fixed suffix appended before upper-casing and MD5 hashing.
		string ss1 = WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId
			+ "&idfa=" + SignInOut_State_Machine.GetIDFA()
			+ "&mac=" + SignInOut_State_Machine.GetMacAddress()
			+ "&openid=" + SHUserInfo.NowPlatformAccountId
			+ "&pf=" + SHUserInfo.NowPlatform
			+ "&sessionid=" + SHUserInfo.sessionid
			+ "&user_id=" + SHUserInfo.UserId
			+ "SIGN_SALT_PLACEHOLDER");
		
		string encode_str = md5CS.Md5Sum(ss1.ToUpper());
		string urlstr2 = WWW.EscapeURL("{\"ServerData\":{\"user_id\":\"" + SHUserInfo.UserId 
			+ "\",\"pf\":\"" + SHUserInfo.NowPlatform 
			+ "\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA()
			+ "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress()
			+ "\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId
			+ "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId
			+ "\",\"sig\":\"" + encode_str
			+ "\",\"sessionid\":\"" + SHUserInfo.sessionid
			+ "\"},\"Code\":\"" + "1002_103" + "\"}");
		string set_check_link = SHUserInfo.MAIN_SERVER_LINK + urlstr2;
		
		WWW www
		= new WWW(set_check_link);
		while (!www.isDone && www.error == null)
			yield return www;
		if (www.error != null)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
		}
		else
		{
			DynamicObject _v = (DynamicObject)haxe.Json.parse(WWW.UnEscapeURL(www.text));
			// A ServerData.code of 0 means success; any other code goes to php_Error_code_handle
			// with isReconnect false.
			int _code = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "ServerData"), "code"));
			DynamicObject _data = null;
			if (_code == 0)
			{
				_data = new DynamicObject();
				Reflect.setField(_data, "EventFrom", "Feedback");
				Reflect.setField(_data, "EventThingsName", "BugList");
				Reflect.setField(_data, "EventParam", getCheckSample(Reflect.field(Reflect.field(_v, "ServerData"), "content")));
				NotificationCenter.DefaultCenter().PostNotification(this, "on_setting_page_message_come", _data);
			}
			else
			{
				DynamicObject _php_Error_data = new DynamicObject();
				Reflect.setField(_php_Error_data, "code", _code);
				Reflect.setField(_php_Error_data, "isReconnect", false);
				NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
			}
		}
	}
	
	public virtual void on_tip_type_btn_clicked2(Notification e)
	{
		Question_Commit_Page_Tip_Button_Clicked self = this;
		// Example: with NowType 1, a broadcast of 2 reaching the instance whose TipNum is 2
		// fetches the list and posts page 2. A second broadcast of 2 then fails the first test.
		if (!RuntimeServices.EqualityOperator(e.data, self.NowType) && RuntimeServices.EqualityOperator(e.data, self.TipNum))
		{
			if (self.TipNum == 2)
			{
				self.StartCoroutine(self.set_get_question_list_msg());
			}
			NotificationCenter.DefaultCenter().PostNotification(self, "system_setting_question_page_init", self.TipNum);
		}
		// Recorded for every broadcast, matching or not, so each instance tracks the current tab.
		self.NowType = RuntimeServices.UnboxInt32(e.data);
	}
	
	/// <summary>
	/// Copies each item's lowercase question and answer fields into a new record with Question and
	/// Answer keys; an empty array gives an empty list.
	/// </summary>
	private object getCheckSample(object _arr)
	{
		HaxeArray<DynamicObject> _curstList2 = new HaxeArray<DynamicObject>();
		Array list_arr = (Array)(_arr is Array ? _arr : RuntimeServices.Coerce(_arr, typeof(Array)));
		int len = HxArray.getLength(list_arr);
		DynamicObject tmpItem = null;
		DynamicObject leagueResult1 = null;
		for (int i = 0; i < len; i++)
		{
			object child = HxArray.getChildByIndex(list_arr, i);
			tmpItem = (DynamicObject)RuntimeServices.Coerce(child, typeof(DynamicObject));
			leagueResult1 = new DynamicObject();
			Reflect.setField(leagueResult1, "Question", Reflect.field(tmpItem, "question"));
			Reflect.setField(leagueResult1, "Answer", Reflect.field(tmpItem, "answer"));
			((Array<DynamicObject>)_curstList2).push(leagueResult1);
		}
		return _curstList2;
	}
}
