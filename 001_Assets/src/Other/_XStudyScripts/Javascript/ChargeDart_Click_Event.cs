/*
 * Turns a button release into a "main_on_event" click for the GangEscort node, choosing the action
 * by the inspector-set EventThingsName. Fight attaches FightId as the parameter, HitCar may spawn
 * a click effect, and Chat redirects the event to show the chat page after moving the escort UI
 * away.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class ChargeDart_Click_Event : MonoBehaviour
{
    public string EventThingsName;			//用来判断要做什么事情的
    public int FightId;					//战斗ID
    public Transform HitCarEffect_T;			//释放玩家点击效果的预制
    public Transform ChargeDart_P;			//护镖界面父物体的Transform

    private ChargeDart_Init ChargeDart_js;

    public virtual void on_release()
    {
        DynamicObject motherfuckerObj = new DynamicObject();
        Reflect.setField(motherfuckerObj, "EventType", "click");
        Reflect.setField(motherfuckerObj, "EventNode", "GangEscort");
        Reflect.setField(motherfuckerObj, "EventFrom", "UIGangEscort");
        Reflect.setField(motherfuckerObj, "EventThingsName", EventThingsName);
        Reflect.setField(motherfuckerObj, "EventParam", null);
        if (EventThingsName == "Fight")
        {
            Reflect.setField(motherfuckerObj, "EventParam", FightId);
        }
        else if (EventThingsName == "HitCar")
        {
            // The effect is spawned only when the escort window's ChargeDart_Init flag is set, but
            // the event is posted either way.
            ChargeDart_js = (ChargeDart_Init)(ChargeDart_P.GetComponent("ChargeDart_Init"));
            if (ChargeDart_js.isEffect)
            {
                Instantiate(HitCarEffect_T);
            }
        }
        else if (EventThingsName == "Chat")
        {
            // Posted before the main event, telling the chat page which window to return to.
            NotificationCenter.DefaultCenter().PostNotification(this, "chat_page_set_return_window_id", WIN_ID.UIGangEscort);
            Reflect.setField(motherfuckerObj, "EventNode", "Chat_Page");
            Reflect.setField(motherfuckerObj, "EventFrom", "UIChat_Page");
            Reflect.setField(motherfuckerObj, "EventThingsName", "Show");
            int x = -1000;
            // Only x changes: the transform three levels up is placed at x = -1000 and keeps its y
            // and z.
            Vector3 temp = transform.parent.parent.parent.position;
            temp.x = x;
            transform.parent.parent.parent.position = temp;
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", motherfuckerObj);
    }

    public virtual void Main() { }
}
