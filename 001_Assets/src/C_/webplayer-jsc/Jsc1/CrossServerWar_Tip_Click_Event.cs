/*
 * Routes a button release by its ClickName string. CloseTip closes either the whole war window or
 * just the role tip. GoToStore closes the window and asks main_on_event to show the discount shop
 * menu. SignJoin and SendUp call sign-up and hero-submit on CrossServerWar_Data. RoleTip shows the
 * role tip. distroyMyself picks between the window-wide "hide" and the role-tip "RoleTipHide"
 * notification. setJsFunction fetches the data component from war_data_t just before each data
 * call. Unknown names do nothing.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_Tip_Click_Event : global::UnityEngine.MonoBehaviour
{
	
	public global::UnityEngine.Transform war_data_t;
	
	public string ClickName;
	
	/// <summary>
	/// Set per instance: true makes CloseTip hide the whole war window, false hides only the role
	/// tip.
	/// </summary>
	public bool IsDisstroy;
	
	private global::CrossServerWar_Data war_data_js;
	
	public CrossServerWar_Tip_Click_Event() {
	}
	
	public virtual void on_release(){
		global::haxe.lang.DynamicObject ev = new global::haxe.lang.DynamicObject();
		string clickName = this.ClickName;
		if (clickName == "CloseTip") {
			this.distroyMyself(this.IsDisstroy);
		}
		else if (clickName == "GoToStore") {
			// The war window is told to hide before the shop request is posted.
			this.distroyMyself(true);
			global::Reflect.setField(ev, "EventType", "click");
			global::Reflect.setField(ev, "EventNode", "Menu");
			global::Reflect.setField(ev, "EventFrom", "UIDiscountShop");
			global::Reflect.setField(ev, "EventThingsName", "Show");
			global::Reflect.setField(ev, "EventParam", null);
			global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		}
		else if (clickName == "SignJoin") {
			// war_data_t must be assigned, since setJsFunction looks the component up by type name
			// on it on every release.
			this.setJsFunction();
			this.war_data_js.SignInCrossWar();
		}
		else if (clickName == "SendUp") {
			this.setJsFunction();
			this.war_data_js.SubmitHeroSet();
		}
		else if (clickName == "RoleTip") {
			global::Reflect.setField(ev, "EventType", "click");
			global::Reflect.setField(ev, "EventNode", "CrossServerWar");
			global::Reflect.setField(ev, "EventFrom", "UICrossServerWar");
			global::Reflect.setField(ev, "EventThingsName", "RoleTipShow");
			global::Reflect.setField(ev, "EventParam", null);
			global::NotificationCenter.DefaultCenter().PostNotification(this, "RoleTipShowHide", ev);
		}
	}
	
	/// <summary>
	/// Both notifications carry the same click fields. Only the notification name and
	/// EventThingsName differ.
	/// </summary>
	public virtual void distroyMyself(bool isDis){
		global::haxe.lang.DynamicObject ev = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(ev, "EventType", "click");
		global::Reflect.setField(ev, "EventNode", "CrossServerWar");
		global::Reflect.setField(ev, "EventFrom", "UICrossServerWar");
		if (isDis) {
			global::Reflect.setField(ev, "EventThingsName", "hide");
			global::Reflect.setField(ev, "EventParam", null);
			global::NotificationCenter.DefaultCenter().PostNotification(this, "On_CrossServerWarShowHide", ev);
		}
		else {
			global::Reflect.setField(ev, "EventThingsName", "RoleTipHide");
			global::Reflect.setField(ev, "EventParam", null);
			global::NotificationCenter.DefaultCenter().PostNotification(this, "RoleTipShowHide", ev);
		}
	}
	
	public virtual void setJsFunction(){
		this.war_data_js = ((global::CrossServerWar_Data) this.war_data_t.GetComponent("CrossServerWar_Data") );
	}
	
	public virtual void Main(){
	}
	
}
