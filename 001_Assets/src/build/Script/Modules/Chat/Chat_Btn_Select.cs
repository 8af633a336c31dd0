/*
 * A chat tab button that, when released, announces its ChatType as the chosen type and asks the
 * chat page to fetch content for that type. Every instance subscribes to the same selection
 * notification it posts, so each button compares the posted type with its own and switches between
 * highlighted and normal looks.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class Chat_Btn_Select : MonoBehaviour {
	public int ChatType = 1;
	public GameObject BtnClicked;
	public GameObject  BtnText;
	private TextMesh BtnTextMesh;
	public bool BtnIsClicked = false;
	
	private Common_Param_function Common_param_function;
	
	
	
	public virtual void Awake (){
		// BtnText must carry a TextMesh, since the highlight code swaps this mesh's material.
		BtnTextMesh = (TextMesh)BtnText.GetComponent("TextMesh");
		
		NotificationCenter.DefaultCenter().AddObserver(this, "on_chat_type_btn_clicked");
		Common_param_function = Common_Param_function.Instance();
	}
	
	public virtual void on_release (){
		
		// The type is set before the highlight notification goes out.
		NotificationCenter.DefaultCenter().PostNotification(this, "set_chat_type", ChatType);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_chat_type_btn_clicked", ChatType);
		// The click event nests the message type inside EventParam.
		DynamicObject _ev = new DynamicObject();
		DynamicObject _evParam = new DynamicObject();
		
		Reflect.setField(_evParam, "MsgType", ChatType);
		Reflect.setField(_ev, "EventType", "click");
		Reflect.setField(_ev, "EventNode", "Chat_Page");
		Reflect.setField(_ev, "EventFrom", "UIChat_Page");
		Reflect.setField(_ev, "EventThingsName", "Get_Chat_Content");
		Reflect.setField(_ev, "EventParam", _evParam);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _ev);
		
	}
	public virtual void on_chat_type_btn_clicked( Notification e ){
		// The data is the ChatType posted by the released button.
		int i = RuntimeServices.UnboxInt32(e.data);
		
		// Example: with tabs 1 and 2, pressing tab 2 turns its text yellow and shows BtnClicked
		// while hiding its own renderer, and tab 1 reverts to white.
		if (i == ChatType){
			BtnTextMesh.renderer.material = Common_param_function.get_text_color("Yellow");
			BtnClicked.renderer.enabled = true;
			gameObject.renderer.enabled =  false;
			BtnIsClicked = true;
		}else{
			BtnTextMesh.renderer.material = Common_param_function.get_text_color("White");
			BtnClicked.renderer.enabled = false;
			gameObject.renderer.enabled =  true;
			BtnIsClicked = false;
		}
		
	}
	

}
