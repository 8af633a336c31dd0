/*
 * Handles a release on a button of the popup container. It posts ThingsName together with the
 * Container_v filled by Game_Container_Accept. For ViewEquip or Chat it also moves one window,
 * chosen by the stored WindId, to x 10.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Game_Container_Down : UnityEngine.MonoBehaviour
{
    public string ThingsName;
    /// <summary>
    /// Found by name in Awake, so an object named Game_Container with Game_Container_Accept must
    /// exist when this component wakes.
    /// </summary>
    private Game_Container_Accept s_p;

    public virtual void Awake()
    {
        s_p = (Game_Container_Accept)((Game_Container_Accept)((UnityEngine.Object)(((UnityEngine.Object)(((UnityEngine.GameObject)(UnityEngine.GameObject.Find("Game_Container"))).GetComponent("Game_Container_Accept"))))));
    }
    public virtual void on_release()
    {
        // The layer is reset to 1 before posting, so handlers see layer 1.
        ClickLayer.NowClickLayer = 1;
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameContainer");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameContainer");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", ((object)(ThingsName)));
        // EventParam carries the Id, Name and WindId stored by the most recent accept.
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", ((object)(((Game_Container_Accept)(s_p)).Container_v)));
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
        if(ThingsName == "ViewEquip" || ThingsName == "Chat")
        {
            // WindId must unbox as an int. 12 selects Ranking(Clone), 18 selects WarCamp(Clone), 6
            // selects FireFighting(Clone), and any other id moves nothing.
            var windId = RuntimeServices.UnboxInt32(Reflect.field(((object)(((Game_Container_Accept)(s_p)).Container_v)), "WindId"));
            if(windId == 12)
            {
                // The chosen object must exist under that name. Its position is copied, edited and
                // written back because Vector3 is a struct, so only x changes: (0, 2, 5) becomes
                // (10, 2, 5).
                var rankingPos = UnityEngine.GameObject.Find("Ranking(Clone)").transform.position;
                rankingPos.x = (float)(10);
                UnityEngine.GameObject.Find("Ranking(Clone)").transform.position = rankingPos;
            }
            else
            {
                if(windId == 18)
                {
                    var warCampPos = UnityEngine.GameObject.Find("WarCamp(Clone)").transform.position;
                    warCampPos.x = (float)(10);
                    UnityEngine.GameObject.Find("WarCamp(Clone)").transform.position = warCampPos;
                }
                else
                {
                    if(windId == 6)
                    {
                        var fireFightingPos = UnityEngine.GameObject.Find("FireFighting(Clone)").transform.position;
                        fireFightingPos.x = (float)(10);
                        UnityEngine.GameObject.Find("FireFighting(Clone)").transform.position = fireFightingPos;
                    }
                }
            }
        }
    }
}
