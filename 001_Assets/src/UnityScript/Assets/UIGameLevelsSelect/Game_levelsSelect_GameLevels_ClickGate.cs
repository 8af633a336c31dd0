/*
 * Opens the level select window for a gate. It reads GateId from the GameLevels_Gate on the same
 * object, creates a copy of the GameLevelsSelect prefab, and posts a ShowSelectWin event with that
 * id.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevels_ClickGate : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform GameLevelsSelect;

    public virtual void on_release()
    {
        GameLevels_Gate gate;
        // Assumes a GameLevels_Gate component sits on this same object.
        gate = (GameLevels_Gate)((GameLevels_Gate)((UnityEngine.Object)(((UnityEngine.Object)(((UnityEngine.Component)(((UnityEngine.Component)(this)).gameObject)).GetComponent("GameLevels_Gate"))))));
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "ShowSelectWin");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", ((object)(((GameLevels_Gate)(gate)).GateId)));
        // The window copy is made before the post, so it is already in the scene when handlers of
        // the event run.
        UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.GameLevelsSelect)));
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
    }
}
