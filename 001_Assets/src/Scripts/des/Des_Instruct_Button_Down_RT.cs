/*
 * Handles a button in the item description panel. set_Prop_param stores the item's Id, Index and
 * Side in a dynamic object and keeps its type. Awake finds the Des_Instruct_Aceept component.
 * on_release sets the click layer, builds a click event named by ThingsName with the stored object
 * as EventParam, and posts it as "main_on_event". If set_Prop_param was never called, p stays null
 * and the event carries a null EventParam.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Des_Instruct_Button_Down_RT : MonoBehaviour
{
    public string ThingsName;

    private DynamicObject p;
    private Des_Instruct_Aceept des;
    private string type;

    public Transform Bag_pop_frame;

    public void set_Prop_param(string _id, int _index, string Side, string type_t) {
        p = new DynamicObject();
        Reflect.setField(p, "Id", _id);
        Reflect.setField(p, "Index", _index);
        Reflect.setField(p, "Side", Side);
        type = type_t;
    }
    
    public void Awake() {
        des = (Des_Instruct_Aceept)GameObject.Find("Des_Instruct").GetComponent("Des_Instruct_Aceept");
    }

    public void on_release() {
        // Wear, Hide and UnWear return the click layer to old_layer as held by
        // Des_Instruct_Aceept; every other action sets layer 3.
        if (ThingsName == "Wear" || ThingsName == "Hide" || ThingsName == "UnWear")
            ClickLayer.NowClickLayer = des.old_layer;
        else ClickLayer.NowClickLayer = 3;

        DynamicObject ev = new DynamicObject();
        Reflect.setField(ev, "EventType", "click");
        Reflect.setField(ev, "EventNode", "DesInstruct");
        Reflect.setField(ev, "EventFrom", "UIDesInstruct");
        Reflect.setField(ev, "EventThingsName", ThingsName);
        Reflect.setField(ev, "EventParam", p);

        // Only when window id 7 is active, the selection marker moves to (-10,-10,9). Use, or
        // Combine on a type other than "Equip", then spawns a copy of Bag_pop_frame.
        if(Und3WindowId.Get_WIN_id() == 7) {
            GameObject.Find("Bag_frame_cut_select").transform.position = new Vector3(-10,-10,9);
            if(ThingsName=="Use" || ( ThingsName=="Combine" && type != "Equip"))
                Instantiate(Bag_pop_frame);
        }
        NotificationCenter.DefaultCenter().PostNotification(
            this,
            "main_on_event",
            ev);
    }
}
