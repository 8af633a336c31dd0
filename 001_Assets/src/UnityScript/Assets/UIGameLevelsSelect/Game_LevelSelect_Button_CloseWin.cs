/*
 * Resets the shared click layer to 1, then posts a main_on_event click asking the level select
 * window to hide.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsSelect_Button_CloseWin : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        // The layer is set before the post, so every handler of main_on_event already sees layer
        // 1.
        ClickLayer.NowClickLayer = 1;
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameLevelsSelect");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "Hide");
        // EventParam is stored as a null string so the field exists even though hiding takes no
        // argument.
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", default(string));
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
    }
}
