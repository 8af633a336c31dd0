/*
 * Forwards mission list button clicks: a mission_btn_click notification is reposted as a
 * main_on_event click from UIMission, carrying the button's LinkType and LinkValue, but only when
 * the Slip on Mission_List_Drag_Back allows a click.
 */
using UnityEngine;

//任务列表下按钮的点击事件
[System.Serializable]
public class MissionBtnEvent : MonoBehaviour {
	public GameObject DragBackObj;
	private Slip BackSlip;
	// Use this for initialization
	//广播类如果自己已经发送过消息了，自己是接受不到消息的，所以改成这样
	public void Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this,"mission_btn_click");
	}
	
	public void Start () {
		DragBackObj = GameObject.Find("Mission_List_Drag_Back");
		// mission_btn_click depends on this lookup having run, and the object is found by name, so
		// Mission_List_Drag_Back must exist in the scene when Start runs.
		BackSlip = (Slip)DragBackObj.GetComponent("Slip");
	}
	
	public void mission_btn_click (Notification e) {
		if(BackSlip.is_btn_on_back_can_click()){
			haxe.lang.DynamicObject data = (haxe.lang.DynamicObject)e.data;
			haxe.lang.DynamicObject UpData = new haxe.lang.DynamicObject();
			//转发事件
			Reflect.setField(UpData,"EventType","click");
			Reflect.setField(UpData,"EventNode","Mission");
			Reflect.setField(UpData,"EventFrom","UIMission");
			Reflect.setField(UpData,"EventThingsName",Reflect.field(data, "LinkType"));
			Reflect.setField(UpData,"EventParam",Reflect.field(data, "LinkValue"));
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",UpData);
		}
	}
}
