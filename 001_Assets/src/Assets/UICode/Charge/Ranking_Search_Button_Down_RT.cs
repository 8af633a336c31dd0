/*
 * Turns a release on the ranking search button into a search request. Awake caches the keyboard
 * input component on the scene object named Ranking_search_name. on_release posts a main_on_event
 * click notification carrying the typed text, but only when some text has been entered.
 */
using UnityEngine;
[System.Serializable]

public class Ranking_Search_Button_Down_RT : MonoBehaviour
{
    private Common_Show_KeyBoard Common_Show_KeyBoard_p;

    public virtual void  Awake()
    {
        Common_Show_KeyBoard_p = (Common_Show_KeyBoard) GameObject.Find("Ranking_search_name").GetComponent("Common_Show_KeyBoard");
    }

    public virtual void  on_release()
    {
        if (!string.IsNullOrEmpty(Common_Show_KeyBoard_p.InputString))
        {
            haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
            Reflect.setField(temp_data, "EventType", "click");
            Reflect.setField(temp_data, "EventNode", "Ranking");
            Reflect.setField(temp_data, "EventFrom", "UIRankingSearch");
            Reflect.setField(temp_data, "EventThingsName", "Search");
            Reflect.setField(temp_data, "EventParam", Common_Show_KeyBoard_p.InputString);
            
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
        }
    }

    public virtual void  Main()
    {
    }
}
