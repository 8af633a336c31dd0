/*
 * Sends the feedback text held by a Question_Commit_Page_Show_KeyBoard, tagged with the selected
 * question type, to the main server as a signed, URL-escaped JSON query. It reports the outcome
 * through notifications. The selected type follows the check buttons'
 * question_commit_page_check_btn_clicked broadcasts. on_release is a coroutine that allows one
 * submission per 60 seconds and waits for the WWW request. It then posts either a reconnect tip,
 * or a result code handling plus a Commit event for Setting_Page_On_Message_Come.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using System.Collections;
using UnityEngine;

[Serializable]
public class Question_Commit_Page_Commit_Button_Clicked : MonoBehaviour
{
	
	public int now_select_type;
	
	public GameObject ShowKeyboardBtn;
	
	private Question_Commit_Page_Show_KeyBoard ShowKeyboard;
	
	/// <summary>
	/// Starts at -60 so that Time.time - LastCommitTime is at least 60 from the first frame,
	/// letting the first submit through at once.
	/// </summary>
	private float LastCommitTime;
	
	public Question_Commit_Page_Commit_Button_Clicked()
	{
		{
			this.now_select_type
			= 1;
			this.LastCommitTime
			= -60;
		}
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "question_commit_page_check_btn_clicked");
		// ShowKeyboardBtn must carry a Question_Commit_Page_Show_KeyBoard; its InputString is read
		// when a commit is sent.
		ShowKeyboard = (Question_Commit_Page_Show_KeyBoard)(this.ShowKeyboardBtn.GetComponent("Question_Commit_Page_Show_KeyBoard"));
	}
	
	public virtual IEnumerator on_release()
	{
		// Example: a commit at 100s sets LastCommitTime to 100. A press at 130s gives 30 < 60 and
		// only shows the wait tip, while a press at 160s sends again.
		if (Time.time - this.LastCommitTime >= 60)
		{
			DynamicObject _data;
			string _content = null;
			_content = ((Question_Commit_Page_Show_KeyBoard)ShowKeyboard).InputString;
			// Backslashes are doubled before quotes are escaped, so the backslashes added for
			// quotes are not doubled again; a"b becomes a\"b. Only the JSON body gets this escaped
			// text, while the signature string uses the raw _content.
			string _json_content = (_content == null) ? null : _content.Replace("\\", "\\\\").Replace("\"", "\\\"");
			// The signature input lists the fields in alphabetical key order with a fixed suffix
			// appended, and is then URL-escaped, upper-cased and MD5-hashed into the sig field.
			string ss1 = WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId + "&content=" + _content + "&idfa=" + SignInOut_State_Machine.GetIDFA() + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&openid=" + SHUserInfo.NowPlatformAccountId + "&pf=" + SHUserInfo.NowPlatform + "&sessionid=" + SHUserInfo.sessionid + "&type=" + this.now_select_type + "&user_id=" + SHUserInfo.UserId + "SIGN_SALT_PLACEHOLDER");
			string encode_str = md5CS.Md5Sum(ss1.ToUpper());
			
			string urlstr2
				=
			WWW.EscapeURL("{\"ServerData\":{\"user_id\":\"" + SHUserInfo.UserId + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId + "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + "\",\"sig\":\"" + encode_str + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\",\"type\":" + this.now_select_type + ",\"content\":\"" + _json_content + "\"},\"Code\":\"" + "1002_102" + "\"}");
			string set_commit_link = SHUserInfo.MAIN_SERVER_LINK + urlstr2;
			WWW www
			= new WWW(set_commit_link);
			// Yields until the request finishes or reports an error; the error branch posts
			// reconnect_server_show_tip.
			while (!www.isDone && www.error == null)
				yield return www;
			if (www.error != null)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
			}
			else
			{
				DynamicObject _v = (DynamicObject)haxe.Json.parse(WWW.UnEscapeURL(www.text));
				int _code = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "ServerData"), "code"));
				_data = new DynamicObject();
				Reflect.setField(_data, "EventFrom", "Feedback");
				Reflect.setField(_data, "EventThingsName", "Commit");
				if (_code == 0)
				{
					Reflect.setField(_data, "EventParam", true);
					NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", this.getTips(125));
				}
				else
				{
					Reflect.setField(_data, "EventParam", false);
					DynamicObject _php_Error_data = new DynamicObject();
					Reflect.setField(_php_Error_data, "code", _code);
					Reflect.setField(_php_Error_data, "isReconnect", false);
					NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
				}
				NotificationCenter.DefaultCenter().PostNotification(this, "on_setting_page_message_come", _data);
			}
			// Set after any finished attempt, including a network error, so a failed request also
			// starts the 60-second wait.
			this.LastCommitTime = Time.time;
		}
		else
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>您一分钟内只能提交一次，请稍后再试!");
		}
	}
	
	private string getTips(int index)
	{
		// Adds the same formatting tag prefix used by the wait message to text table entry index.
		return "<s:0.042><c:ffff00>" + HxTEXT.OneString(index);
	}
	
	private void question_commit_page_check_btn_clicked(Notification e)
	{
		// The broadcast TipNum becomes the type field of the next commit.
		this.now_select_type = RuntimeServices.UnboxInt32(e.data);
	}
}
