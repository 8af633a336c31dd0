/*
 * Builds a click event for the turntable and posts it under "main_on_event". When time has been
 * set away from its -1 default, the event carries that value. The same press also lifts the
 * turn_now marker of the ActivityTurn_Thing_Cut found on Tattoo_turn_thing_T to a fixed height.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class ActivityTurn_Button_Down_RT : UnityEngine.MonoBehaviour {
    public ActivityTurn_Button_Down_RT() {
        // -1 means "no time"; on_release then sends a null EventParam and leaves the marker where
        // it is.
        this.time = -1;
    }
    public virtual void on_release() {
        DynamicObject tp_data = new DynamicObject();
        Reflect.setField(tp_data, "EventType", (object) "click");
        Reflect.setField(tp_data, "EventNode", (object) "TurnTable");
        Reflect.setField(tp_data, "EventFrom", (object) "UITurnTable");
        Reflect.setField(tp_data, "EventThingsName", (object) this.ThingsName);
        // Only this branch looks up the ActivityTurn_Thing_Cut component, so Tattoo_turn_thing_T
        // must carry one whenever time is not -1.
        if (this.time != -1) {
            ActivityTurn_Thing_Cut p = (ActivityTurn_Thing_Cut) ((UnityEngine.Component) this.Tattoo_turn_thing_T).GetComponent("ActivityTurn_Thing_Cut");
            Reflect.setField(tp_data, "EventParam", (object) this.time);
            UnityEngine.Vector3 turnPos = p.turn_now.position;
            // The same world y that ActivityTurn_Init uses when a "Start" event arrives.
            turnPos.y = 2.563953f;
            p.turn_now.position = turnPos;
        }
        else 
            Reflect.setField(tp_data, "EventParam", (object) null);
        NotificationCenter.DefaultCenter().PostNotification(((object) (this)), "main_on_event", ((object) (tp_data)));
    }
    public virtual void Main() {
    }
    public int time;
    public string ThingsName;
    public UnityEngine.Transform Tattoo_turn_thing_T;
}
