/*
 * Drives the button on the reconnect tip window. While the window exists, the script holds the
 * shared click layer at 10. On release it resets the login state and asks for the loading scene in
 * disconnect mode.
 */
using System;
using haxe.lang;
using UnityEngine;


[Serializable]
public class Reconnect_Tip_Btn_Clicked : MonoBehaviour
{
	private int ReconnectClickLayer;
	private GuiButton GuiBtn;
	private bool IsClicked;
	public Reconnect_Tip_Btn_Clicked() {
		ReconnectClickLayer = 10;
	}
	public virtual void Awake() {
		IsClicked = false;
		GuiBtn = (GuiButton)gameObject.GetComponentInChildren(typeof(GuiButton));
	}

	public virtual void Update() {
		// Reassigned every frame, so any other code that lowers the layer is overridden while the
		// tip is present.
		ClickLayer.NowClickLayer = ReconnectClickLayer;
		// The camera is looked up by name only while GuiBtn has none.
		if (!(GuiBtn.cam)) GuiBtn.cam = UnityEngine.GameObject.Find("TipCamera").camera;
	}

	public virtual void on_release() {
		// IsClicked lets the reset run once per instance, even if the button is released again
		// before the scene changes.
		if (!IsClicked) {
			IsClicked = true;
			SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
			SHUserInfo.Game_Login_id = -1;
			GameStart.GameFirstIn = true;
			ClickLayer.NowClickLayer = 0;
			DynamicObject _data1 = new DynamicObject();
			Reflect.setField(_data1, "NextScene", Game_Scence_Info.LoadingScenceNum);
			Reflect.setField(_data1, "IfDisconnect", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", _data1);
		}
	}

	public virtual void Main() {
	}

}
