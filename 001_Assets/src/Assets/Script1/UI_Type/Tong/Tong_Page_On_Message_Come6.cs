/*
 * Handles escort messages forwarded as tong_page_on_message_come6 and routes them by
 * EventThingsName. EscortInit and Countdown are rebroadcast to child handlers such as
 * Tong_Escort_Car_Statu_Init. TipsShow becomes a TipShow notification for the explain window, and
 * Show asks the tab buttons to display page 6.
 */
using System;
using UnityEngine;
using haxe.lang;

public class Tong_Page_On_Message_Come6 : MonoBehaviour
{
    public Transform colorFont_T;
    ColorTextMain colorFont_txt;

    public virtual void Awake()
    {
        colorFont_txt = (ColorTextMain)colorFont_T.GetComponent(typeof(ColorTextMain));
    }

    public virtual void tong_page_on_message_come6(DynamicObject _data)
    {
        string str_t = null;
        var Data = Reflect.field(_data, "EventThingsName");
        if (object.Equals(Data, "EscortInit")) {
            // Data is reused to carry EventParam, which is passed whole to
            // tong_escort_carstatus_init_set.
            Data = Reflect.field(_data, "EventParam");
            BroadcastMessage("tong_escort_carstatus_init_set", Data);
        }
        else if (object.Equals(Data, "Countdown")) {
            str_t = ((string)Reflect.field(_data, "EventParam"));
            BroadcastMessage("tong_escort_countdown_time", str_t);
        }
        else if (object.Equals(Data, "TipsShow")) {
            DynamicObject data = new DynamicObject();
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "TongPanel");
            Reflect.setField(data, "EventFrom", "UIGangEscort");
            // The incoming name TipsShow is renamed TipShow, the value
            // Tong_Escort_Car_Explain_Show_Hide checks for.
            Reflect.setField(data, "EventThingsName", "TipShow");
            Reflect.setField(data, "EventParam", Reflect.field(_data, "EventParam"));
            NotificationCenter.DefaultCenter().PostNotification(this, "TongEscortExplain", data);
        }
        else if (object.Equals(Data, "Show")) {
            // The number 6 is compared with each Tong_Page_Tip_Btn_Clicked.PageNum, so only the
            // button page with PageNum 6 moves to the origin.
            NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 6);
            NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip6");
        }
    }
}
