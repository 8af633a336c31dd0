/*
 * Drives the start/change button of the hero point screen together with Click_Start_Laba. While
 * _IsStart is true, a press sends StartPoint and resets the five option slots. Otherwise it sends
 * ChangeHero with the slots' flags joined by commas, stores them in pa_str and clears the slots.
 * _IsStart turns false after every press, and Click_Start_Laba's reset_sta does the same, so only
 * the first press after Awake or reset_Start(true) is a start.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ChooseHero_Change_PointHero : MonoBehaviour
{
    private bool _IsStart;
    private haxe.lang.DynamicObject ev;
    /// <summary>
    /// Expected to hold at least five option slots, since the loops read indexes 0 to 4.
    /// </summary>
    public Transform[] item_t;

    private bool IsClick;
    public Transform _gre_btn;
    public Transform[] anim;
    public Transform laba;
    public Transform main_obj;
    private string pa_str;

    public virtual void Awake ()
    {
        // Five zeros, one per option slot, until a change press or set_pa_str replaces it.
        pa_str = "0,0,0,0,0";
        _IsStart = true;
        IsClick = true;
    }
    public virtual void on_release ()
    {
        ev = new haxe.lang.DynamicObject();
        // Overwritten in both branches below to StartPoint or ChangeHero.
        Reflect.setField(ev, "EventThingsName", "StartPoint");
        Reflect.setField(ev, "EventNode", "PointHero");
        Reflect.setField(ev, "EventType", "click");
        Reflect.setField(ev, "EventFrom", "UIPointHero");
        GuiButton guiButton = (GuiButton)laba.transform.GetComponent("GuiButton");

        if (_IsStart) {
            transform.localPosition = new Vector3(4.35698f, 4.750061f, 1.1f);
            _gre_btn.localPosition = new Vector3(3.255124f, 2.739966f, 1.1f);

            Reflect.setField(ev, "EventThingsName", "StartPoint");
            Reflect.setField(ev, "EventParam",null);
            Click_Start_Laba startLaba = (Click_Start_Laba)laba.GetComponent("Click_Start_Laba");
            // reset_btn marks the other button as already started, so its next press sends
            // ChangeHero.
            startLaba.reset_btn();

            for (int i = 0; i < 5; i++) {
                ChooseHero_option_image_accept option = (ChooseHero_option_image_accept)item_t[i].GetComponent(
                    "ChooseHero_option_image_accept");
                guiButton.MyClickLayer = 2;
                option.reset_Rel(true);
                option.set_flag(0);
            }
        }
        else {
            transform.localPosition = new Vector3(4.35698f, 4.750061f, 1.1f);
            _gre_btn.localPosition = new Vector3(3.255124f, 2.739966f, 1.1f);
            Reflect.setField(ev, "EventThingsName", "ChangeHero");
            string flags = null;
            ChooseHero_init chooseHeroInit = (ChooseHero_init)main_obj.GetComponent(
                "ChooseHero_init");
            chooseHeroInit.StartCoroutine_Auto(chooseHeroInit.set_anim_pos());

            for (int i = 0; i < 5; i++) {
                guiButton.MyClickLayer = 2;
                ChooseHero_option_image_accept option = (ChooseHero_option_image_accept)item_t[i].GetComponent(
                    "ChooseHero_option_image_accept");
                // Builds a string such as "1,0,0,1,0", where appending to the null string starts
                // from empty and only the last slot gets no trailing comma.
                if (i == 4)
                    flags += option.get_flag();
                else
                    flags += option.get_flag() + ",";
                // The flag is read before set_flag(0) clears it, and reversing the order would
                // send all zeros.
                option.reset_c();
                option.reset_Rel(false);
                option.set_flag(0);
            }
            pa_str = flags;

            Reflect.setField(ev, "EventParam",flags);
        }

        _IsStart = false;

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
    }

    public virtual void reset_Start (bool start)
    {
        _IsStart = start;
    }

    /// <summary>
    /// Moves this button into place and sets the tile to (811, 1133) on each slot whose flag is 1.
    /// </summary>
    public virtual void setImage ()
    {
        transform.localPosition = new Vector3(4.35698f, 4.750061f, 1.1f);

        for (int i = 0; i < 5; i++) {
            ChooseHero_option_image_accept option = (ChooseHero_option_image_accept)item_t[i].GetComponent(
                "ChooseHero_option_image_accept");

            if (option.get_flag() == 1) {
                The_2D_Tile_Sprite_MeshUV sprite = (The_2D_Tile_Sprite_MeshUV)item_t[i].GetComponent(
                    "The_2D_Tile_Sprite_MeshUV");
                sprite.SpriteX = 811;
                sprite.SpriteY = 1133;
                sprite.set_mesh_uv();
            }
        }
    }

    public virtual void reset_sta ()
    {
        _IsStart = false;
        IsClick = false;
    }

    public virtual void set_pa_str (string str)
    {
        pa_str = str;
    }

    public virtual string get_pa_str ()
    {
        return pa_str;
    }

    public virtual void Main()
    {
    }

}
