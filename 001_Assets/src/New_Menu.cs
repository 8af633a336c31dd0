/*
 * Runs a point-gift popup and holds the record type used for new-menu entries.
 * Game_Ponit_Git_Accept handles an "on_HxPointGift" notification in two steps: "Init" saves the
 * current click layer and fills the popup's texts and sprite cell, then "Show" raises the click
 * layer to 5, plays the show animation and moves the reward object into place.
 * Game_point_Git_Button_Down_RT closes the popup once, then restores the layer that "Init" saved,
 * so "Init" must come before a release. Game_Leveup_Time removes its own object after a delay, and
 * New_Menu is a plain data record.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections;

[Serializable]
public class Game_Leveup_Time : MonoBehaviour {
    /// <summary>
    /// Delay in seconds before the object is removed; it defaults to 1 and can be overridden in the
    /// Inspector before Awake reads it.
    /// </summary>
    public float timeOut;

    public Game_Leveup_Time(){
        timeOut = 1;
    }
    public virtual void Awake(){
        // The delay is scheduled once in Awake, so changing timeOut after that has no effect.
        Invoke("DestroyNow", timeOut);
    }
    public virtual void DestroyNow(){
        DestroyImmediate(gameObject);
    }

    public virtual void Main(){ }
}
[Serializable]
public class Game_Ponit_Git_Accept : MonoBehaviour {
    public Transform Game_Point_Gift_child;
    public Transform Game_Point_Gift_Pro;
    public int old_layer;

    public Game_Ponit_Git_Accept(){ }
    public virtual void Awake() {
        // Subscribes to the popup notification; each notification's data must carry
        // "EventThingsName" to pick the step and, for "Init", "EventParam" with the popup content.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPointGift");
    }

    private IEnumerator on_HxPointGift(Notification e) {
        System.Object things_name = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(things_name, "Init")) {
            // The layer saved here is the one the release button restores when the popup closes.
            old_layer = ClickLayer.NowClickLayer;
            on_HxPointGift_init(((haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(things_name, "Show")) {
            ClickLayer.NowClickLayer = 5;
            Game_Point_Gift_child.animation.Play("function_show");
            // Waits for the full length of the show clip so the reward object only moves after the
            // animation ends.
            yield return new WaitForSeconds(Game_Point_Gift_child.animation["function_show"].clip.length);
            System.Single base_y;
            Vector3 temp_trans;
            Vector3 _ = temp_trans = Game_Point_Gift_Pro.localPosition;
            // Sets only the local y to 0.184588 and keeps x and z as they were.
            _.y = (base_y = 0.184588f);
            Game_Point_Gift_Pro.localPosition = _;
        }
    }

    private void on_HxPointGift_init(haxe.lang.DynamicObject _v) {
        ColorTextMain dialog_in_text = null;
        dialog_in_text = ((ColorTextMain)Game_Point_Gift_child.FindChild("Game_Point_Gift_text1").GetComponent("ColorTextMain"));
        dialog_in_text.change_text(((string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_v, "Title"), typeof(string))));
        dialog_in_text = ((ColorTextMain)Game_Point_Gift_child.FindChild("Game_Point_Gift_text2").GetComponent("ColorTextMain"));
        dialog_in_text.change_text(((string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_v, "Tips"), typeof(string))));
        // "Point" is a nested object whose "X" and "Y" fields pick the cell that set_mesh_uv shows
        // on the reward button.
        haxe.lang.DynamicObject t_value = ((haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_v, "Point"), typeof(haxe.lang.DynamicObject)));
        The_2D_Tile_Sprite_MeshUV n_value = null;
        n_value = ((The_2D_Tile_Sprite_MeshUV)Game_Point_Gift_Pro.FindChild("Bag_frame_right_frame_button").GetComponent("The_2D_Tile_Sprite_MeshUV"));
        n_value.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(t_value, "X"));
        n_value.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(t_value, "Y"));
        n_value.set_mesh_uv();
    }

    public virtual void Main(){ }
}
[Serializable]
public class Game_point_Git_Button_Down_RT : MonoBehaviour {
    public Transform Game_Point_Gift;
    private Game_Ponit_Git_Accept Game_Ponit_Git_Accept_my;
    private System.Boolean r_flag;

    public Game_point_Git_Button_Down_RT(){}
    public virtual void Awake() {
        Game_Ponit_Git_Accept_my = ((Game_Ponit_Git_Accept)Game_Point_Gift.GetComponent("Game_Ponit_Git_Accept"));
        // True until the first release, which lets the close sequence run only once.
        r_flag = true;
    }
    public virtual IEnumerator on_release() {
        if (r_flag) {
            r_flag = false;
            Game_Ponit_Git_Accept_my.Game_Point_Gift_child.animation.Play("function_Hide");
            yield return new WaitForSeconds(0.8f);
            // Waits for the tween step to finish before the last short pause and the destroy.
            yield return StartCoroutine_Auto(HxTransRemove());
            yield return new WaitForSeconds(0.2f);
            // Removes the spawned popup by its clone name, then gives back the click layer saved
            // by the accept component's "Init".
            DestroyImmediate(GameObject.Find("Game_Point_Gift(Clone)"));
            ClickLayer.NowClickLayer = Game_Ponit_Git_Accept_my.old_layer;
        }
    }

    public virtual IEnumerator HxTransRemove() {
        TweenPositionObject temp_TP = new TweenPositionObject();
        temp_TP.tweenValue = GameObject.Find("Game_menu_v_Bag").transform.position;
        temp_TP.totalTime = 0.5f;
        (((UnityTween)Game_Ponit_Git_Accept_my.Game_Point_Gift_Pro.GetComponent("UnityTween"))).TweenPosition(temp_TP);
        yield return new WaitForSeconds(0.4f);
        System.Single base_y;
        Vector3 temp_trans;
        Vector3 _ = temp_trans = Game_Ponit_Git_Accept_my.Game_Point_Gift_Pro.localPosition;
        // After 0.4 s the reward object's local y jumps to -30, just before the 0.5 s tween would
        // end.
        _.y = (base_y = -30);
        Game_Ponit_Git_Accept_my.Game_Point_Gift_Pro.localPosition = _;
    }
    public virtual void Main(){}
}
[Serializable]
public class New_Menu {
    public System.Int32 Gmenu_type;
    public System.Int32 Gmenu_id;
    public System.Int32 Gmenu_insert;
    public Vector3 Gmenu_V;
    public System.Int32 x;
    public System.Int32 y;
    public System.Int32 width;
    public System.Int32 height;
    public System.Single scalex;
    public System.Single scaley;
    public System.Single IsCreat;
    public System.Boolean IsReadBefore;

    public New_Menu () {

    }
}
