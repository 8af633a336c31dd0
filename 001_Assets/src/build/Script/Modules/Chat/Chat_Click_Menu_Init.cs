/*
 * Moves a chat pop-up menu to the position a notification asks for, clamped so it never sits right
 * of or above a marker object. It then passes the notification's data to its child objects so they
 * can set up their buttons.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class Chat_Click_Menu_Init : MonoBehaviour {
	public GameObject ClickMenuShowPos;
	public Chat_Click_Menu_Init(){
	}
	public virtual void Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "chat_click_menu_show");
	}
	public virtual void Start (){
		if (ClickMenuShowPos == null){
			// When the marker is not set in the inspector, it is found by name.
			ClickMenuShowPos = GameObject.Find("Chat_Menu_Show_Pos");
		}
	}
	void chat_click_menu_init( DynamicObject _data ){
		// Children without a matching handler are skipped instead of raising an error.
		transform.BroadcastMessage("chat_menu_get_btn_info", _data, SendMessageOptions.DontRequireReceiver);
	}
	public virtual void chat_click_menu_show( Notification e ){
		DynamicObject _data = (DynamicObject)e.data;
		Vector3 _showPos = (Vector3)Reflect.field(_data,"Position");
		ClickLayer.NowClickLayer = 2;
		
		// Example: a request at (5, 8) with the marker at (3, 6) lands at (3, 6); there is no
		// lower bound.
		if (_showPos.y > ClickMenuShowPos.transform.position.y){
			_showPos.y = ClickMenuShowPos.transform.position.y;
		}
		if (_showPos.x > ClickMenuShowPos.transform.position.x){
			_showPos.x = ClickMenuShowPos.transform.position.x;
		}
		gameObject.transform.position = _showPos;
		
		chat_click_menu_init(_data);
		
	}

}
