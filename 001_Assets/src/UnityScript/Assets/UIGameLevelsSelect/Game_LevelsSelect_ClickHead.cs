/*
 * Handles a release on one of three hero heads in the level select window. It reads the hero list
 * from the GameLevelsSelect component two levels up and uses ButtonName to pick entry 0, 1 or 2.
 * Mark then decides what happens. With 1, it replaces any earlier explanation panel with a new
 * copy and posts the hero's info, then posts a show request. With 2, it posts an Equip event that
 * carries only the index. Any other Mark posts nothing.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevlsSelect_ClickHead : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Prefab that is copied each time a head with Mark 1 is released.
    /// </summary>
    public UnityEngine.Transform GatherHero_HeroExplain;
    public string ButtonName;
    /// <summary>
    /// Chooses the path on release: 1 for the explanation, 2 for equip. Any other value performs
    /// the lookup and posts nothing.
    /// </summary>
    public int Mark;
    private haxe.lang.DynamicObject _v;
    /// <summary>
    /// Holds the latest explanation copy made by this component, so the next release can remove it
    /// before making another.
    /// </summary>
    private UnityEngine.Transform gatherHeroExplainTrans;

    public virtual void on_release()
    {
        // If ButtonName is none of EASY, NORMAL or HARD, these defaults stay: an empty
        // DynamicObject and index 0.
        var heroInfo = new haxe.lang.DynamicObject();
        var eventData = new haxe.lang.DynamicObject();
        var heroIndex = default(int);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventType", "click");
        // Assumes the grandparent transform carries a GameLevelsSelect component; its AllHeroInfo
        // is the list indexed below.
        var levelsSelect = (GameLevelsSelect)((GameLevelsSelect)((UnityEngine.Object)(((UnityEngine.Object)(((UnityEngine.Component)(((UnityEngine.Transform)(((UnityEngine.Transform)(this.transform.parent)).parent)))).GetComponent("GameLevelsSelect"))))));
        object allHeroInfo = levelsSelect.AllHeroInfo;
        if(ButtonName == "EASY")
        {
            object heroList = allHeroInfo;
            // AllHeroInfo is typed as object, so it is coerced to Array only when it isn't one
            // already; the element gets the same treatment for DynamicObject.
            if(!(heroList is Array))
                heroList = RuntimeServices.Coerce(heroList, typeof(Array));
            // EASY reads element 0, and NORMAL and HARD below read 1 and 2. heroIndex records the
            // same number for the Equip path.
            object hero = HxArray.getChildByIndex(((Array)(heroList)), 0);
            if(!(hero is haxe.lang.DynamicObject))
                hero = RuntimeServices.Coerce(hero, typeof(haxe.lang.DynamicObject));
            heroInfo = (haxe.lang.DynamicObject)(hero);
            heroIndex = 0;
        }
        else
        {
            if(ButtonName == "NORMAL")
            {
                object heroList = allHeroInfo;
                if(!(heroList is Array))
                    heroList = RuntimeServices.Coerce(heroList, typeof(Array));
                object hero = HxArray.getChildByIndex(((Array)(heroList)), 1);
                if(!(hero is haxe.lang.DynamicObject))
                    hero = RuntimeServices.Coerce(hero, typeof(haxe.lang.DynamicObject));
                heroInfo = (haxe.lang.DynamicObject)(hero);
                heroIndex = 1;
            }
            else
            {
                if(ButtonName == "HARD")
                {
                    object heroList = allHeroInfo;
                    if(!(heroList is Array))
                        heroList = RuntimeServices.Coerce(heroList, typeof(Array));
                    object hero = HxArray.getChildByIndex(((Array)(heroList)), 2);
                    if(!(hero is haxe.lang.DynamicObject))
                        hero = RuntimeServices.Coerce(hero, typeof(haxe.lang.DynamicObject));
                    heroInfo = (haxe.lang.DynamicObject)(hero);
                    heroIndex = 2;
                }
            }
        }
        if(Mark == 1)
        {
            Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GatherHero");
            Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGatherHero");
            Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "Explain");
            // The Unity object truth test is false for an unassigned or destroyed reference, so
            // the first release skips this. DestroyImmediate removes the old copy at once, before
            // the new one is made.
            if(gatherHeroExplainTrans)
                UnityEngine.Object.DestroyImmediate(((UnityEngine.Transform)(gatherHeroExplainTrans)).gameObject);
            Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", ((object)(heroInfo)));
            // The copy is created before the Explain event is posted, so it already exists when
            // that event is handled.
            gatherHeroExplainTrans = (UnityEngine.Transform)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(GatherHero_HeroExplain))));
            NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "on_HxGatherHeroExplain", ((object)(eventData)));
            var showEvent = default(haxe.lang.DynamicObject);
            Reflect.setField(((haxe.lang.DynamicObject)(showEvent = new haxe.lang.DynamicObject())), "EventType", "click");
            Reflect.setField(((haxe.lang.DynamicObject)(showEvent)), "EventNode", "GatherHero");
            Reflect.setField(((haxe.lang.DynamicObject)(showEvent)), "EventFrom", "UIGatherHeroExplain");
            Reflect.setField(((haxe.lang.DynamicObject)(showEvent)), "EventThingsName", "Show");
            // The show request goes out under its own notification name, after the explanation
            // content has been posted.
            NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "on_HxGatherHeroExplainShowClose", ((object)(showEvent)));
        }
        else
        {
            if(Mark == 2)
            {
                Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameLevelsSelect");
                Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameLevelsSelect");
                Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "Equip");
                // Only the index is sent here, not the hero object. For example, NORMAL with Mark
                // 2 posts EventParam 1.
                Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", ((object)(heroIndex)));
                NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
            }
        }
    }
}
