/*
 * Drives the bag window's item grid from notifications. Awake subscribes to three notification
 * names and caches a Bag_frame_Cut_set, which does the per-slot drawing. GoodsInit stores the
 * goods payload in a shared static and fills slots, and later page drags and sell-mode toggles
 * read that same payload. The grid is 60 slots in three page-sized bands: slots 0–19 hold the
 * previous page, 20–39 the current page and 40–59 the next page, so a drag can reveal a neighbour
 * that is already filled. Show and Hide events open and tear down the window and set the global
 * click layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Dralaren.Utils;
using Dralaren.Qevents;
using Dralaren.Structure;
using Dralaren.Effects;
using Dralaren.Events;
using Dralaren.Enumerators;
using Dralaren.PlayerData;
using Dralaren.UI;
using Dralaren.Network;
using Dralaren.SceneData;
using haxe.io;
using haxe.lang;

[System.Serializable]
public class Bag_frame_Accept : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Found by name in Awake. Every slot update goes through it, and its Sell_NUm_Can holds the
    /// count of goods used for paging and bounds checks.
    /// </summary>
    private Bag_frame_Cut_set my_Bag_frame_Cut_set;
    /// <summary>
    /// Slots per band. The grid spans three bands, so slot indices run from 0 to three times this
    /// value minus one.
    /// </summary>
    private int max_obj_per_page;
    /// <summary>
    /// Taken from the WinId of the latest Show event, or -1 when absent, and checked on Hide.
    /// </summary>
    public int windows_id;
    public bool TattooState_f;
    /// <summary>
    /// One-based current page. Goods for the current band start at (NowPage - StartPage) *
    /// max_obj_per_page.
    /// </summary>
    private int NowPage;
    private int StartPage;
    /// <summary>
    /// Ceiling of the goods count over max_obj_per_page, set in GoodsInit. It is 0 when there are
    /// no goods.
    /// </summary>
    private int TotalPage;
    [System.NonSerialized]
    public static DynamicObject all_goods_info;
    public GameObject Drag_Back;
    public GameObject Drag_Back_Orgin_Pos;
    public Transform[] Head_button_trans;

    public Bag_frame_Accept() {
        this.max_obj_per_page = 20;
        this.windows_id = -1;
        this.NowPage = 1;
        this.StartPage = 1;
    }

    public virtual void Awake() {
        // Observers are registered by method name, so each of these three names must match a
        // public method below.
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "on_HxBagFrameAccept");
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "on_HxSell");
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "on_HxBagFrameShowClose");
        this.my_Bag_frame_Cut_set = ((Bag_frame_Cut_set)(UnityEngine.GameObject.Find("Bag_frame_cut_thing").GetComponent("Bag_frame_Cut_set")));
    }

    public virtual void on_HxBagFrameAccept(Notification e) {
        object EventType = Reflect.field(e.data, "EventThingsName");
        // SelectInit and EquipInit are forwarded unchanged as other notifications, GoodsInit and
        // Status are handled here, and any other name is ignored.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "SelectInit")) {
            NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "on_HxPeoplePropertyPeople", e.data);
        }
        else {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "EquipInit")) {
                NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "on_HxPeoplePropertyCenter", e.data);
            }
            else {
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "GoodsInit")) {
                    this.HxBagFrameAccept_GoodsInit(((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
                }
                else {
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "Status")) {
                        this.HxBagFrameAccept_container(((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
                    }
                }
            }
        }
    }

    public virtual void HxBagFrameAccept_container(DynamicObject _v) {
        DynamicObject StatusInfo = new DynamicObject();
        Reflect.setField(StatusInfo, "name", "Bag_frame_value_txt_1");
        // One object is reused for all three broadcasts, with name and num changed before each.
        // BroadcastMessage reaches this GameObject and its children, so the receiver picks the
        // label by name.
        Reflect.setField(StatusInfo, "num", Boo.Lang.Runtime.RuntimeServices.op_Addition("背包容量 :", Reflect.field(_v, "BagContainer")));
        BroadcastMessage("set_TextMesh_gameobject", StatusInfo);
        Reflect.setField(StatusInfo, "name", "Bag_frame_value_txt_2");
        Reflect.setField(StatusInfo, "num", Reflect.field(_v, "Cooper"));
        BroadcastMessage("set_TextMesh_gameobject", StatusInfo);
        Reflect.setField(StatusInfo, "name", "Bag_frame_value_txt_3");
        Reflect.setField(StatusInfo, "num", Reflect.field(_v, "Gold"));
        BroadcastMessage("set_TextMesh_gameobject", StatusInfo);
    }

    public virtual void Set_page_num(int nowNUm,int totalNum) {
        Page_Drag_New my_Page_Drag_New = ((Page_Drag_New)(Drag_Back.GetComponent("Page_Drag_New")));
        // init_page_info takes the total before the current page, the reverse of this method's own
        // parameter order.
        my_Page_Drag_New.init_page_info(totalNum, nowNUm, 3.617188F);
    }

    public virtual IEnumerator on_HxBagFrameShowClose(Notification e) {
        object EventType = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "Show")) {
            DynamicObject EventObj = ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject))));
            // Opening raises the click layer to 1. Hide sets it back to 0 once the hide animation
            // has played.
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Show");
            // A missing WinId resets windows_id to -1, so an id from an earlier Show cannot
            // trigger the Hide branch below.
            if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(EventObj, "WinId"), null)) {
                this.windows_id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(EventObj, "WinId"));
            }
            else {
                this.windows_id = -1;
            }
            this.TattooState_f = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(EventObj, "TattooState"));
        }
        else {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "Hide")) {
                this.animation.Play("Windows_Hide");
                // Yields for the hide clip's length so teardown happens only after the animation.
                yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
                ClickLayer.NowClickLayer = 0;
                this.my_Bag_frame_Cut_set.Deleate_AllProp();
                UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find("Bag(Clone)"));
                // Runs only when the window was opened with WinId 14 and the current window id is
                // not 15. The click layer then goes back to 1, the id is set to 14 via SetId, and
                // Tattoo_turn(Clone) is moved to y = 0.
                if ((((int)Und3WindowId.Get_WIN_id()) != 15) && ((int)this.windows_id == 14)) {
                    ClickLayer.NowClickLayer = 1;
                    Und3WindowId.SetId(((int)Und3WindowId.Get_WIN_id()), 14);
                    Vector3 tt_turn_pos = UnityEngine.GameObject.Find("Tattoo_turn(Clone)").transform.position;
                    tt_turn_pos.y = 0;
                    UnityEngine.GameObject.Find("Tattoo_turn(Clone)").transform.position = tt_turn_pos;
                }
            }
        }
    }

    public virtual void on_HxSell(Notification e) {
        object EventType = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "Select")) {
            this.my_Bag_frame_Cut_set.HxBagFrameAccept_select(((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
        }
        else {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "Show")) {
                // Sell mode lives on the shared goods payload, so slots filled by later page drags
                // show the frame button in the same mode. This needs GoodsInit to have stored
                // all_goods_info first.
                Reflect.setField(Bag_frame_Accept.all_goods_info, "Sell", true);
                // Index 0 and NowPage are passed so the Cut_set can update the frame buttons for
                // the visible page.
                this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell_frame(0, "button_frame", true, "button_frame_p", this.NowPage);
            }
            else {
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventType, "Hide")) {
                    Reflect.setField(Bag_frame_Accept.all_goods_info, "Sell", false);
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell_frame(0, "button_frame", false, "button_frame_p", this.NowPage);
                    // Leaving sell mode also hides the select buttons, not only the frames.
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell_frame(0, "button_select", false, "button_select_p", this.NowPage);
                }
            }
        }
    }

    /// <summary>
    /// num is the tab index 0–3 into Head_button_trans. flag picks the highlighted sprite (x 2) or
    /// the normal one (x 116) on the same row, and set_mesh_uv applies the new coordinates.
    /// </summary>
    public virtual void HxBagFrameAccept_GoodsInit_Headd_Button(int num, bool flag) {
        The_2D_Tile_Sprite_MeshUV info_1 = ((The_2D_Tile_Sprite_MeshUV)(this.Head_button_trans[num].GetComponent("The_2D_Tile_Sprite_MeshUV")));
        if (flag) {
            info_1.SpriteX = 2;
            info_1.SpriteY = 304;
        }
        else {
            info_1.SpriteX = 116;
            info_1.SpriteY = 304;
        }
        info_1.set_mesh_uv();
    }

    public virtual void HxBagFrameAccept_GoodsInit(DynamicObject _v) {
        // A null payload is ignored, leaving the previous goods and page state in place.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_v, null)) {
            Bag_frame_Accept.all_goods_info = _v;
            object Obj = Reflect.field(_v, "Goods");
            // The goods count drives both the page count and the slot bounds checks.
            this.my_Bag_frame_Cut_set.Sell_NUm_Can = HxArray.getLength(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(Obj, typeof(Array)))));
            int add_level = -1;
            object Type = Reflect.field(_v, "Head");
            // Head maps All, Equip, Consume and Materia to tabs 0–3. Any other value leaves
            // add_level at -1, so no tab is highlighted.
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Type, "All")) {
                add_level = 0;
            }
            else {
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Type, "Equip")) {
                    add_level = 1;
                }
                else {
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Type, "Consume")) {
                        add_level = 2;
                    }
                    else {
                        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Type, "Materia")) {
                            add_level = 3;
                        }
                    }
                }
            }
            for (int i = 0; (i < 4); i++) {
                if ((i == add_level)) {
                    this.HxBagFrameAccept_GoodsInit_Headd_Button(i, true);
                }
                else {
                    this.HxBagFrameAccept_GoodsInit_Headd_Button(i, false);
                }
            }
            this.NowPage = 1;
            // Float division, then ceiling: 45 goods at 20 per page gives ceil(2.25) = 3 pages,
            // and 40 goods gives 2.
            this.TotalPage = ((int)UnityEngine.Mathf.Ceil(((float)(UnityBuiltins.parseFloat(System.Convert.ToString(this.my_Bag_frame_Cut_set.Sell_NUm_Can)) / UnityBuiltins.parseFloat(System.Convert.ToString(this.max_obj_per_page))))));
            this.Set_page_num(1, this.TotalPage);
            // Fills slots 20–59 with goods 0–39, which covers the current and next bands at once.
            // hide_page 1 blanks the previous band 0–19, since page 1 has none.
            this.my_Bag_frame_Cut_set_goods_nums(this.max_obj_per_page, (this.max_obj_per_page * 3), 1, ((this.NowPage - this.StartPage) * this.max_obj_per_page), true);
        }
    }

	/// <summary>
	/// Stops the drag tween keyed by Drag_Back's name before snapping it back to the origin, so a
	/// running tween cannot move it off again.
	/// </summary>
	private void reset_list_back_pos () {
		UnityTween drag_back_UnityTween = ((UnityTween)(this.Drag_Back.GetComponent(typeof(UnityTween))));
		drag_back_UnityTween.StopTweenById(this.Drag_Back.transform.name);
		this.Drag_Back.transform.position = this.Drag_Back_Orgin_Pos.transform.position;
	}

	/// <summary>
	/// Refills all three bands around the new NowPage. For NowPage 2 of 3, the previous band gets
	/// goods 0–19, the next band goods 40–59 and the current band goods 20–39. On page 1 the
	/// previous band is blanked, and on the last page the next band is blanked. goods_start_pos -1
	/// skips filling, so only the hide step runs.
	/// </summary>
	private void set_list_back_pos_after_drag () {
        this.reset_list_back_pos();
        if ((this.NowPage != 1)) {
            this.my_Bag_frame_Cut_set_goods_nums(0, this.max_obj_per_page, 0, ((this.NowPage - this.StartPage - 1) * this.max_obj_per_page), false);
        }
        else {
            this.my_Bag_frame_Cut_set_goods_nums(0, this.max_obj_per_page, 1, -1, false);
        }
        if ((this.NowPage != this.TotalPage)) {
            this.my_Bag_frame_Cut_set_goods_nums((this.max_obj_per_page * 2), (this.max_obj_per_page * 3), 0, ((this.NowPage - this.StartPage + 1) * this.max_obj_per_page), false);
        }
        else {
            this.my_Bag_frame_Cut_set_goods_nums((this.max_obj_per_page * 2), (this.max_obj_per_page * 3), 3, -1, false);
        }
        this.my_Bag_frame_Cut_set_goods_nums(this.max_obj_per_page, (this.max_obj_per_page * 2), 0, ((this.NowPage - this.StartPage) * this.max_obj_per_page), true);
	}

	public virtual void on_drag_over_page_change(string page_num_str) {
        // int.Parse throws if the string is not an integer.
        int _page_num = int.Parse(page_num_str);
        if (this.NowPage != _page_num) {
            this.NowPage = _page_num;
            this.set_list_back_pos_after_drag();
        } else {
            this.reset_list_back_pos();
        }
	}

    /// <summary>
    /// Slots from start_pos up to end_pos - 1 take goods in order from goods_start_pos, and a
    /// negative goods_start_pos skips filling. hide_page then blanks a band: -1 blanks all 60
    /// slots, 1 slots 0–19, 3 slots 40–59, and any other value nothing.
    /// </summary>
    private void my_Bag_frame_Cut_set_goods_nums(int start_pos, int end_pos, int hide_page, int goods_start_pos, bool if_init) {
        if ((goods_start_pos >= 0)) {
            {
                int i_2 = start_pos;
                for (; (i_2 < end_pos); i_2 += 1) {
                    // Slots past the last good are blanked: the frame, select and arrow buttons
                    // are hidden and the EmptyUV image is shown. With 45 goods on page 3, current
                    // slots 20–24 get goods 40–44 and slots 25–39 are blanked.
                    if (((goods_start_pos + (i_2 - start_pos)) < this.my_Bag_frame_Cut_set.Sell_NUm_Can)) {
                        // The frame button follows the shared Sell flag, so filled slots appear in
                        // sell mode if it is on.
                        this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_2, "button_frame", Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(Bag_frame_Accept.all_goods_info, "Sell")), "button_frame_p");
                        this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i_2, ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Bag_frame_Accept.all_goods_info, "Goods"), typeof(Array)))), (goods_start_pos + (i_2 - start_pos))), typeof(DynamicObject)))), ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Bag_frame_Accept.all_goods_info, "EmptyUV"), typeof(DynamicObject)))), true);
                    }
                    else {
                        this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_2, "button_frame", false, "button_frame_p");
                        this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_2, "button_select", false, "button_select_p");
                        this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_2, "Arrow", false, "Arrow_p");
                        this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i_2, null, ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Bag_frame_Accept.all_goods_info, "EmptyUV"), typeof(DynamicObject)))), false);
                    }
                }
            }
        }
        switch (hide_page) {
            case -1: {
                for (int i = 0; (i < (this.max_obj_per_page * 3)); i += 1) {
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "button_frame", false, "button_frame_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "button_select", false, "button_select_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i, "Arrow", false, "Arrow_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i, null, ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Bag_frame_Accept.all_goods_info, "EmptyUV"), typeof(DynamicObject)))), false);
                }
            } break;
            case 1: {
                for (int i_0 = 0; (i_0 < this.max_obj_per_page); i_0 += 1) {
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_0, "button_frame", false, "button_frame_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_0, "button_select", false, "button_select_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_0, "Arrow", false, "Arrow_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i_0, null, ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Bag_frame_Accept.all_goods_info, "EmptyUV"), typeof(DynamicObject)))), false);
                }
            } break;
            case 3: {
                for (int i_1 = (this.max_obj_per_page * 2); (i_1 < (this.max_obj_per_page * 3)); i_1 += 1) {
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_1, "button_frame", false, "button_frame_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_1, "button_select", false, "button_select_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods_Sell(i_1, "Arrow", false, "Arrow_p");
                    this.my_Bag_frame_Cut_set.HxBagFrameAccept_ALLGoods(i_1, null, ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Bag_frame_Accept.all_goods_info, "EmptyUV"), typeof(DynamicObject)))), false);
                }
            } break;
            default: {
            } break;
        }
    }
}
