/*
 * Posts a page-turn event for the levels screen that carries the current chapter number;
 * ButtonName picks the direction.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevels_Button_TurnPages : UnityEngine.MonoBehaviour
{
    public string ButtonName;
    /// <summary>
    /// Stays 0 until getCurrentChapter is called; whatever it holds at release time is posted as
    /// EventParam.
    /// </summary>
    private int CurrentChapter;

    public virtual void on_release()
    {
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", ((object)(CurrentChapter)));
        // For example, NextPages with chapter 3 gives EventThingsName NextPages and EventParam 3.
        // Any other name leaves EventThingsName unset, and the event is still posted.
        if("BeforePages" == ButtonName)
            Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "BeforePages");
        else
        {
            if("NextPages" == ButtonName)
                Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "NextPages");
        }
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
    }
    public virtual void getCurrentChapter(int _num)
    {
        CurrentChapter = ((int)(_num));
    }
}
