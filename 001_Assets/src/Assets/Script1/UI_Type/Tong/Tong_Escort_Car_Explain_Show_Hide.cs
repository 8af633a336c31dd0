/*
 * Drives an escort explanation and tip window from TongEscortExplain notifications. ExplainShow
 * and TipShow both go through styleSet, which loads the colored text from EventParam, raises the
 * click layer and plays the show animation. The two differ in title, button placement and which
 * event name the sure button will carry. ExplainHide closes the window and restores its title and
 * click layer. JoinCar posts a JoinCar click from UIGangEscort to main_on_event.
 */
using System;
using UnityEngine;
using haxe.lang;

public class Tong_Escort_Car_Explain_Show_Hide : MonoBehaviour
{
    public Transform color_t;
    public Transform title_t;
    public Transform grop_t;
    TextMesh title_text;
    Tong_Escort_Car_Explain_ClickEvent sure_btn_t;
    ColorTextMain infotextJS;
    Transform btn_t;

    public virtual void Awake()
    {
        (NotificationCenter.DefaultCenter()).AddObserver(this, "TongEscortExplain");
        title_text = (TextMesh)title_t.GetComponent(typeof(TextMesh));
        // Awake needs this child path and its Tong_Escort_Car_Explain_ClickEvent to exist; the
        // handler uses both without checks.
        btn_t = this.transform.Find("Page6_Escort_Car_instruct_box/Page6_Escort_Car_instruct_sure_button");
        sure_btn_t = (Tong_Escort_Car_Explain_ClickEvent)btn_t.GetComponent("Tong_Escort_Car_Explain_ClickEvent");
    }
    public virtual void TongEscortExplain(Notification e)
    {
        var Data = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(Data, "ExplainShow")) {
            // The sure button is switched to ExplainHide here and to JoinCar in the TipShow
            // branch.
            sure_btn_t.EventThingsName = "ExplainHide";
            styleSet((DynamicObject)e.data);
            Slip page_slip_t26 = (Slip)grop_t.GetComponent(typeof(Slip));
            page_slip_t26.reset_page_pos();
            // The scroll end edge is the text height plus 0.2. This relies on styleSet having just
            // assigned infotextJS.
            page_slip_t26.set_end_edge_pos_dis(new Vector3(0, (infotextJS.FontTotalHeight + 0.2f), 0f));
            btn_t.localPosition = new Vector3(btn_t.localPosition.x, -1000f, btn_t.localPosition.z);
        }
        else if (object.Equals(Data, "TipShow")) {
            title_text.text = string.Empty;
            // The tip view resets the text to y = 0 and clears the title before loading new
            // content.
            color_t.localPosition = new Vector3(color_t.localPosition.x, 0f, color_t.localPosition.z);
            btn_t.localPosition = new Vector3(btn_t.localPosition.x, 3.802979f, btn_t.localPosition.z);
            sure_btn_t.EventThingsName = "JoinCar";
            styleSet((DynamicObject)e.data);
        }
        else if (object.Equals(Data, "ExplainHide")) {
            color_t.localPosition = new Vector3(color_t.localPosition.x, 0f, color_t.localPosition.z);
            title_text.text = "押镖说明";
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Hide");
        }
        else if (object.Equals(Data, "JoinCar")) {
            DynamicObject data = new DynamicObject();
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "GangEscort");
            Reflect.setField(data, "EventFrom", "UIGangEscort");
            Reflect.setField(data, "EventThingsName", "JoinCar");
            Reflect.setField(data, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
    }

    public virtual void styleSet(DynamicObject _data)
    {
        // The ColorTextMain is fetched anew on each call and kept in infotextJS for the
        // ExplainShow branch.
        infotextJS = (ColorTextMain)color_t.GetComponent("ColorTextMain");
        infotextJS.change_text(Reflect.field(_data, "EventParam") + (""));
        // Raises the click layer to 2; ExplainHide puts it back to 1.
        ClickLayer.NowClickLayer = 2;
        animation.Play("Windows_Show");
    }
}
