/*
 * Routes before-battle-prepare messages by EventThingsName to narrower notifications. These cover
 * page-info init, show or hide, error tips, own hero or enemy info, and page updates. Names it
 * does not know are dropped silently.
 */
using UnityEngine;

[System.Serializable]
public class Before_Battle_Prepare_On_Msg_Come : MonoBehaviour{
	
	
	public  void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_on_msg_come");
	}
	
	public  void before_battle_prepare_on_msg_come ( Notification e  ){
		
		var _obj = e.data;
		var parameters = ((haxe.lang.DynamicObject)(_obj));
		var EventThingsName=Reflect.field(parameters, "EventThingsName") as string;
		if(EventThingsName == "Before_Battle_Prepare_PageInfoInit"){
			// Init and Update forward only EventParam.
			NotificationCenter.DefaultCenter().PostNotification(this, "before_battle_prepare_on_receive_page_info", 
				(object)Reflect.field(parameters, "EventParam"));
				
		}else if(EventThingsName == "Show" || EventThingsName == "Hide"){
		    // Show and Hide pass the whole event, since Before_Battle_Prepare_Show_Hide reads
		    // EventThingsName from it.
		    NotificationCenter.DefaultCenter().PostNotification(this, "on_hx_before_battle_prepare_show_close",
				 (object)parameters);
		}else if(EventThingsName == "ErrorHandling"){
			// Error events go to system_tip_show_text as the full event object.
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text",
				 (object)parameters);
		}else if(EventThingsName == "GetHeroInfo")
		{
			//得到一个HERO对象或者怪物
			var dic=((haxe.lang.DynamicObject)(Reflect.field(parameters, "EventParam")));
			// HeroType must be "Me" or "Enemy"; any other value posts nothing.
			var heroType=(string)(Reflect.field(dic, "HeroType"));
			if(heroType == "Me"){
				NotificationCenter.DefaultCenter().PostNotification(this, "before_battle_prepare_hero_info_return", 
					(object)dic);
			}else if(heroType == "Enemy"){
				NotificationCenter.DefaultCenter().PostNotification(this, "before_battle_prepare_enemy_info_return", (object)dic);
			}
		}else if(EventThingsName == "Update"){
			NotificationCenter.DefaultCenter().PostNotification(this, 
				"before_battle_prepare_on_refresh_page_info", 
				(object)Reflect.field(parameters, "EventParam"));
		}
		
	}
	
}
