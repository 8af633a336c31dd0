/*
 * Shows the reconnect tip window in response to three notifications: a plain disconnect, a
 * disconnect with caller-supplied title and button text, and a relogin notice with fixed text. The
 * first time, each handler raises the click layer to 10 and instantiates the ReconnectTip prefab,
 * unless a window named Reconnect_Tip(Clone) already exists. Every handler also sets
 * SHUserInfo.DisconnectServer. WindowHasCreated is never cleared here, so later notifications only
 * update the texts.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class Reconnect_Tip_Show : MonoBehaviour
{
	public GameObject ReconnectTip;
	private int ReconnectClickLayer;
	private bool WindowHasCreated;
	public Reconnect_Tip_Show() {
		ReconnectClickLayer = 10;
	}
	public virtual void Awake() {
		WindowHasCreated = false;
		NotificationCenter.DefaultCenter().AddObserver(this, "reconnect_server_show_tip");
		NotificationCenter.DefaultCenter().AddObserver(this, "relogin_page_show_tip");
		NotificationCenter.DefaultCenter().AddObserver(this, "reconnect_server_show_tip_by_text");
	}

	public virtual void reconnect_server_show_tip() {
		if (!WindowHasCreated) {
			ClickLayer.NowClickLayer = ReconnectClickLayer;
			// Instantiate names the copy with a (Clone) suffix, which is the name this lookup
			// matches.
			if (!(UnityEngine.GameObject.Find("Reconnect_Tip(Clone)"))) UnityEngine.Object.Instantiate(ReconnectTip);
			WindowHasCreated = true;
		}
		SHUserInfo.DisconnectServer = true;
	}

	public virtual void reconnect_server_show_tip_by_text(Notification e) {
		// e.data is expected to hold Title and BtnText fields.
		DynamicObject _tip_data = (DynamicObject)e.data;
		string _tip_title = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_tip_data, "Title"), typeof(string));
		string _tip_btn_text = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_tip_data, "BtnText"), typeof(string));
		// Looked up before the creation step, so an existing window is reused and only its texts
		// change.
		GameObject _find_reconnect_window = UnityEngine.GameObject.Find("Reconnect_Tip(Clone)");
		if (!WindowHasCreated) {
			ClickLayer.NowClickLayer = ReconnectClickLayer;
			if (!(_find_reconnect_window)) _find_reconnect_window = (GameObject)UnityEngine.Object.Instantiate(ReconnectTip);
			WindowHasCreated = true;
		}
		// Both child objects are read by fixed names, so they must exist under the window.
		Transform _title_title = _find_reconnect_window.transform.Find("Reconnect_Tip_Text");
		Transform _title_btn_text = _find_reconnect_window.transform.Find("Reconnect_Tip_Button_Txt");
		((TextMesh)_title_title.GetComponent(typeof(TextMesh))).text = _tip_title;
		((TextMesh)_title_btn_text.GetComponent(typeof(TextMesh))).text = _tip_btn_text;
		SHUserInfo.DisconnectServer = true;
	}

	/// <summary>
	/// Follows the same path as the text variant, but writes a fixed relogin message and button
	/// label.
	/// </summary>
	public virtual void relogin_page_show_tip() {
		GameObject _find_reconnect_window = UnityEngine.GameObject.Find("Reconnect_Tip(Clone)");
		if (!WindowHasCreated) {
			ClickLayer.NowClickLayer = ReconnectClickLayer;
			if (!(_find_reconnect_window)) _find_reconnect_window = (GameObject)UnityEngine.Object.Instantiate(ReconnectTip);
			WindowHasCreated = true;
		}
		Transform _title_title = _find_reconnect_window.transform.Find("Reconnect_Tip_Text");
		Transform _title_btn_text = _find_reconnect_window.transform.Find("Reconnect_Tip_Button_Txt");
		((TextMesh)_title_title.GetComponent(typeof(TextMesh))).text = "您的账号已经在其他地点上线,请重新登录!";
		((TextMesh)_title_btn_text.GetComponent(typeof(TextMesh))).text = "重新登录";
		SHUserInfo.DisconnectServer = true;
	}

	public virtual void Main() {
	}

}
