/*
 * Paired with ChooseHero_Change_PointHero as the other start/change button of the hero point
 * screen. Every press first calls that button's reset_sta. On the first press it sends StartPoint
 * and resets the five slots. On later presses it sends ChangeHero with the comma-joined slot flags
 * and passes the flags to set_pa_str. Each press plays the Take 001 animation and posts to
 * main_on_event.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Click_Start_Laba : MonoBehaviour
{
    /// <summary>
    /// False after Awake and set to true by the first press or by reset_btn, after which every
    /// press is a change.
    /// </summary>
    private bool isFirst;

    public Transform gray_btn;
    public Transform red_b;
    public Transform[] item_img;
    public Transform btn;
    public Transform main_ob;

    public virtual void Awake ()
    {
        isFirst = false;
    }

    public virtual void reset_first (bool first)
    {
        isFirst = first;
    }

    public virtual void on_release ()
    {
		haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject();

		Reflect.setField(ev, "EventType", "click");
		Reflect.setField(ev, "EventNode", "PointHero");
		Reflect.setField(ev, "EventFrom", "UIPointHero");
		Reflect.setField(ev, "EventParam", null);

        ChooseHero_Change_PointHero changeBtn = (ChooseHero_Change_PointHero)btn.GetComponent("ChooseHero_Change_PointHero");
        // Runs before either branch, so the paired button treats its next press as a change unless
        // reset_Start(true) is called.
        changeBtn.reset_sta();
        GuiButton guiButton = (GuiButton)transform.GetComponent("GuiButton");

        if (!isFirst) {
            isFirst = true;

            Reflect.setField(ev, "EventThingsName", "StartPoint");

            red_b.localPosition = new Vector3(4.48382f, 4.750061f, 1.1f);
            gray_btn.localPosition = new Vector3(3.255124f, 2.739966f, 1.1f);

            for (int i = 0; i < 5; i++) {
                ChooseHero_option_image_accept option = (ChooseHero_option_image_accept)item_img[i].GetComponent(
                    "ChooseHero_option_image_accept");
                option.reset_Rel(true);
                option.set_flag(0);
                guiButton.MyClickLayer = 2;
            }
        }
        else {

            Reflect.setField(ev, "EventThingsName", "ChangeHero");

            red_b.localPosition = new Vector3(4.48382f, 4.750061f, 1.1f);
            gray_btn.localPosition = new Vector3(3.255124f, 2.739966f, 1.1f);

            // Uses the same format as the paired button, such as "0,1,0,0,1", read before each
            // slot is cleared.
            string flags = null;
            ChooseHero_init chooseHeroInit = (ChooseHero_init)main_ob.GetComponent("ChooseHero_init");
            chooseHeroInit.StartCoroutine_Auto(chooseHeroInit.set_anim_pos());

            for (int i = 0; i < 5; i++) {
                ChooseHero_option_image_accept option = (ChooseHero_option_image_accept)item_img[i].GetComponent(
                    "ChooseHero_option_image_accept");
                if (i == 4)
                    flags += option.get_flag();
                else
                    flags += option.get_flag() + ",";
                guiButton.MyClickLayer = 2;
                option.reset_Rel(false);
                option.reset_c();
                option.set_flag(0);
            }

            // Keeps the paired button's pa_str in step with what this press sent.
            changeBtn.set_pa_str(flags);

            Reflect.setField(ev, "EventParam",flags);
        }

        animation.Play("Take 001");

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
    }

    public virtual void reset_btn ()
    {
        // Called by the paired button's start press, so both buttons agree that the start has been
        // sent.
        isFirst = true;
    }

    public virtual void Main()
    {
    }

}
