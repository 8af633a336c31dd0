/*
 * On release, builds a ReceiveReward click event, resets the first five option images referenced
 * by init_xy, posts the event as main_on_event, and then calls reset_Start(true) on the
 * ChooseHero_Change_PointHero component on re_btn. The option images are reset before the
 * notification goes out, and reset_Start runs only after it.
 */
using System;
using System.Linq;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
using Array = System.Array;
using Enumerable = System.Linq.Enumerable;

[System.Serializable]
public class ChooseHero_GetRewards_accept : UnityEngine.MonoBehaviour
{
    private haxe.lang.DynamicObject ev;
    /// <summary>
    /// Must hold at least five transforms, and each must carry a ChooseHero_option_image_accept
    /// component, because the loop reads indices 0 through 4.
    /// </summary>
    public Transform[] init_xy;
    /// <summary>
    /// Must carry a ChooseHero_Change_PointHero component, because on_release uses it last.
    /// </summary>
    public Transform re_btn;
    public Transform gr_btn;

    public ChooseHero_GetRewards_accept()
    {
    }

    public virtual void on_release()
    {
        this.ev = new haxe.lang.DynamicObject();
        Reflect.setField((object) this.ev, "EventThingsName", (object) "ReceiveReward");
        Reflect.setField((object) this.ev, "EventNode", (object) "PointHero");
        Reflect.setField((object) this.ev, "EventType", (object) "click");
        Reflect.setField((object) this.ev, "EventFrom", (object) "UIPointHero");
        Reflect.setField((object) this.ev, "EventParam", (object) null);
        for (int x = 0; x < 5; x += 1)
        {
            ChooseHero_option_image_accept chooseHero_option_image_accept;
            // The component is looked up by its type name as a string; if it is missing, the call
            // on the next line throws.
            chooseHero_option_image_accept = (ChooseHero_option_image_accept) (Component)((Component)this.init_xy[x]).GetComponent("ChooseHero_option_image_accept");
            chooseHero_option_image_accept.reset_xy();
            chooseHero_option_image_accept.slect_ani_pos1();
            chooseHero_option_image_accept.set_flag(2);
        }

        NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) this.ev);
        ChooseHero_Change_PointHero chooseHero_Change_PointHero;
        chooseHero_Change_PointHero = (ChooseHero_Change_PointHero) (Component)((Component)this.re_btn).GetComponent("ChooseHero_Change_PointHero");
        chooseHero_Change_PointHero.reset_Start(true);
    }

    public virtual void Main()
    {
    }
}
