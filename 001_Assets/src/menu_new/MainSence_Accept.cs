/*
 * Lays out up to three new-menu entries in a popup and works out where each one belongs in the
 * game menu. On an "Init" notification it saves and raises the click layer, then for each entry in
 * the payload array it sets the wrapped description text, places the entry along x according to
 * the entry count, sets the atlas image, and stores a New_Menu record with the position returned
 * by Game_Accept. On "Show" it plays the popup animation and then pins each entry's paired object
 * just below and left of its text. function_trans slots 0–2 hold the TextWarp texts and slots 3–5
 * their paired objects. array_length is shared state: "Init" sets it and "Show" reads it, so
 * "Init" must come first.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections;

[Serializable]
public class MainSence_Accept : MonoBehaviour {
    /// <summary>
    /// World-space offsets: in "Show" each paired object is placed h_c below and w_c left of its
    /// text.
    /// </summary>
    [NonSerialized]
    private static System.Single h_c = 0.73f;
    [NonSerialized]
    private static System.Single w_c = 0.24f;
    private System.Single[] arry_pos;
    public Transform[] function_trans;
    public Transform Game_new_animation;
    public Game_Accept Game_Accept_my;
    public System.Int32 array_length;
    /// <summary>
    /// One New_Menu per filled slot, in slot order, cleared on each "Init"; a later entry can read
    /// the previous one's Gmenu_V.
    /// </summary>
    public System.Collections.ArrayList New_Menu_trans;
    public System.Int32 old_layer;

    public MainSence_Accept(){}
    public virtual void Awake() {
        // Local x positions grouped by entry count: index 0 for one entry, 1–2 for two entries,
        // 3–5 for three, so two entries sit at -0.9 and 1.1.
        arry_pos = new float[] {0, -0.9f, 1.1f, -1.2f, 0.1f, 1.4f};
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameNewMenuAccept");
        Game_Accept_my = ((Game_Accept)GameObject.Find("Game").GetComponent("Game_Accept"));
        New_Menu_trans = new System.Collections.ArrayList();
    }

    public virtual IEnumerator on_HxGameNewMenuAccept(Notification e) {
        System.Object things_name = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(things_name, "Init")) {
            // Clears the previous entries and saves the current click layer before forcing it to
            // 5, so the layer can be restored later.
            New_Menu_trans.Clear();
            old_layer = ClickLayer.NowClickLayer;
            ClickLayer.NowClickLayer = 5;
            array_length = 0;
            on_HxGameNewMenuAccept_init(Reflect.field(e.data, "EventParam"));
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(things_name, "Show")) {
            Game_new_animation.animation.Play("function_show");
            yield return new WaitForSeconds(Game_new_animation.animation["function_show"].clip.length);
            ClickLayer.NowClickLayer = 5;
            System.Int32 i;
            i = 0;
            while (i < array_length) {
                System.Single base_x;
                Vector3 temp_trans;
                // Places each paired object at its text's world position minus (w_c, h_c), then
                // sets its local z to 8.
                Vector3 _ = temp_trans = function_trans[(3 + i)].position;
                _.x = (base_x = (function_trans[i].position.x - w_c));
                function_trans[(3 + i)].position = _;
                System.Single base_y;
                Vector3 _2 = temp_trans = function_trans[(3 + i)].position;
                _2.y = (base_y = (function_trans[i].position.y - h_c));
                function_trans[(3 + i)].position = _2;
                System.Single base_z;
                Vector3 _3 = temp_trans = function_trans[(3 + i)].localPosition;
                _3.z = (base_z = 8);
                function_trans[(3 + i)].localPosition = _3;
                i++;
            }
        }
    }
    public virtual void on_HxGameNewMenuAccept_init (System.Object t_v) {
        TextWarp n_value;
        n_value = null;
        Vector3 Game_Accept_Gmenu_V;
        Game_Accept_Gmenu_V = new Vector3();
        // The payload is coerced to an array, and its length drives the text wrap width, the x
        // layout and which slots count as filled.
        array_length = HxArray.getLength(((System.Array)Boo.Lang.Runtime.RuntimeServices.Coerce(t_v, typeof(System.Array))));
        System.Int32 i;
        i = 0;
        // All three slots are always visited, so any slot past the entry count is blanked.
        while (i < 3) {
            n_value = ((TextWarp)function_trans[i].GetComponent(typeof(TextWarp)));
            haxe.lang.DynamicObject m_value = null;
            System.Int32 m_value2 = 0;
            if (i < array_length) {
                m_value = ((haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((System.Array)Boo.Lang.Runtime.RuntimeServices.Coerce(t_v, typeof(System.Array))), i), typeof(haxe.lang.DynamicObject)));
                if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(m_value, "des"))) {
                    n_value.or_text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.field(m_value, "des"));
                    // The wrap width shrinks as more entries share the row: 3 for one entry, 1.6
                    // for two, 1.1 for three.
                    m_value2 = array_length;
                    if (m_value2 == 1) {
                        n_value.warp_len = 3;
                    } else if (m_value2 == 2) {
                        n_value.warp_len = (1.6f);
                    } else if (m_value2 == 3) {
                        n_value.warp_len = (1.1f);
                    }
                    n_value.fomat_text();
                }
                else {
                    n_value.or_text = string.Empty;
                    n_value.fomat_text();
                }
                System.Single base_y;
                Vector3 temp_trans;
                Vector3 _ = temp_trans = function_trans[i].localPosition;
                // Every filled text is reset to local y 0 before its x is taken from arry_pos.
                _.y = (base_y = 0);
                function_trans[i].localPosition = _;
                System.Int32 m_value3 = array_length;
                if (m_value3 == 1) {
                    if (i == 0) {
                        System.Single base_x;
                        Vector3 temp_trans2;
                        Vector3 _2 = temp_trans2 = function_trans[i].localPosition;
                        _2.x = (base_x = arry_pos[0]);
                        function_trans[i].localPosition = _2;
                    }
                }
                else if (m_value3 == 2) {
                    if (i == 0) {
                        System.Single base_x2;
                        Vector3 temp_trans3;
                        Vector3 _3 = temp_trans3 = function_trans[i].localPosition;
                        _3.x = (base_x2 = arry_pos[1]);
                        function_trans[i].localPosition = _3;
                    }
                    else if (i == 1) {
                        System.Single base_x3;
                        Vector3 temp_trans4;
                        Vector3 _4 = temp_trans4 = function_trans[i].localPosition;
                        _4.x = (base_x3 = arry_pos[2]);
                        function_trans[i].localPosition = _4;
                    }
                }
                else if (m_value3 == 3) {
                    if (i == 0) {
                        System.Single base_x4;
                        Vector3 temp_trans5;
                        Vector3 _5 = temp_trans5 = function_trans[i].localPosition;
                        _5.x = (base_x4 = arry_pos[3]);
                        function_trans[i].localPosition = _5;
                    }
                    else if (i == 1) {
                        System.Single base_x5;
                        Vector3 temp_trans6;
                        Vector3 _6 = temp_trans6 = function_trans[i].localPosition;
                        _6.x = (base_x5 = arry_pos[4]);
                        function_trans[i].localPosition = _6;
                    }
                    else if (i == 2) {
                        System.Single base_x6;
                        Vector3 temp_trans7;
                        Vector3 _7 = temp_trans7 = function_trans[i].localPosition;
                        _7.x = (base_x6 = arry_pos[5]);
                        function_trans[i].localPosition = _7;
                    }
                }
                New_Menu temp_Menu;
                temp_Menu = new New_Menu();
                temp_Menu.x = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(m_value, "x"));
                temp_Menu.y = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(m_value, "y"));
                temp_Menu.width = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(m_value, "w"));
                temp_Menu.height = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(m_value, "h"));
                temp_Menu.scalex = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(m_value, "scalseX"));
                temp_Menu.scaley = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(m_value, "scalseY"));
                temp_Menu.IsCreat = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(m_value, "IsCreat"));
                temp_Menu.IsReadBefore = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(m_value, "IsReadBefore"));
                // Maps the payload's atlas rectangle and scale onto the "Bg" child of the paired
                // object in slot 3+i.
                Game_Accept_my.Game_set_UV_scale(function_trans[(3 + i)].FindChild("Bg"), temp_Menu.x, temp_Menu.y, temp_Menu.width, temp_Menu.height, temp_Menu.scalex, temp_Menu.scaley);
                // Game_Accept looks up this id and fills Game_Accept_param_my, and the next three
                // lines copy type, id and insert slot from it.
                Game_Accept_my.on_HxGameMenuAccept_Game_Accept_param(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(m_value, "id")));
                temp_Menu.Gmenu_type = Game_Accept_my.Game_Accept_param_my.Gmenu_type;
                temp_Menu.Gmenu_id = Game_Accept_my.Game_Accept_param_my.Gmenu_id;
                temp_Menu.Gmenu_insert = Game_Accept_my.Game_Accept_param_my.Gmenu_insert;
                System.Int32 m_value4;
                m_value4 = default(System.Int32);
                // The insert index drops by one unless the id is not 13 and IsCreat is nonzero;
                // for example, Gmenu_insert 4 with IsCreat 0 gives 3, and with IsCreat 1 gives 4.
                if (temp_Menu.Gmenu_id != 13) {
                    if (temp_Menu.IsCreat != 0) {
                        m_value4 = temp_Menu.Gmenu_insert;
                    }
                    else {
                        m_value4 = (temp_Menu.Gmenu_insert - 1);
                    }
                }
                else {
                    m_value4 = (temp_Menu.Gmenu_insert - 1);
                }
                // A read-before entry takes the previous entry's Gmenu_V as its base vector; the
                // local keeps that value for later entries in this call.
                if (temp_Menu.IsReadBefore) {
                    New_Menu temp_New_Menu;
                    temp_New_Menu = New_Menu_trans[(New_Menu_trans.Count - 1)] as New_Menu;
                    Game_Accept_Gmenu_V = temp_New_Menu.Gmenu_V;
                }
                // The stored position comes from Game_Accept, which receives the type, the
                // adjusted insert index, the read-before flag and the base vector.
                temp_Menu.Gmenu_V = Game_Accept_my.on_HxGameMenuAccept_index_pos(temp_Menu.Gmenu_type, m_value4, temp_Menu.IsReadBefore, Game_Accept_Gmenu_V);
                New_Menu_trans.Add(temp_Menu);
            }
            else {
                // An empty slot gets blank text, and its paired object is moved to local y -30.
                n_value.or_text = string.Empty;
                n_value.fomat_text();
                System.Single base_y2;
                Vector3 temp_trans8;
                Vector3 _8 = temp_trans8 = function_trans[(3 + i)].localPosition;
                _8.y = (base_y2 = -30);
                function_trans[(3 + i)].localPosition = _8;
            }
            i++;
        }
    }
    public virtual void Main(){}
}
