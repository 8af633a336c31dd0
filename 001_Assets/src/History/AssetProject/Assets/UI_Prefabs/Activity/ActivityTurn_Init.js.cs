/*
 * Drives the turntable window from incoming notifications. Awake hands this component to the
 * shared NotificationCenter under two names, each matching a handler method below. It also caches
 * the ActivityTurn_Thing_Cut that does the actual spinning and list building. on_HxTurnTableAccept
 * branches on EventThingsName. It fills the table, starts a spin, shows the prize panel, updates
 * texts, or shows and hides the window, writing into that cached component's fields.
 * ClickLayer.NowClickLayer is set to 0 when the window closes, 1 while it is open, and 2 while the
 * tip or prize overlay is up.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class ActivityTurn_Init : UnityEngine.MonoBehaviour {
    public virtual void Awake() {
        NotificationCenter.DefaultCenter().AddObserver(((object) (this)), "on_HxTurnTableAccept");
        NotificationCenter.DefaultCenter().AddObserver(((object) (this)), "on_HxGoodGetShowClose");
        // My_Common is fetched here but nothing shown in this class reads it.
        this.My_Common = (Common_Param_function) Common_Param_function.Instance();
        // Every later handler goes through Table_turn_set_p, so Awake must run before any
        // notification arrives.
        this.Table_turn_set_p = (ActivityTurn_Thing_Cut) ((UnityEngine.Component) this.Table_turn_thing_T).GetComponent("ActivityTurn_Thing_Cut");
        // Only the first three select_s entries are moved; the array must hold at least three or
        // this throws IndexOutOfRangeException.
        for (int i = 0; i < 3; i++) {
            int Pos_Y = -20;
            UnityEngine.Vector3 selectPos = ((UnityEngine.Component) this.select_s[i]).transform.localPosition;
            selectPos.y = Pos_Y;
            ((UnityEngine.Component) this.select_s[i]).transform.localPosition = selectPos;
        }
    }
    /// <summary>
    /// Each EventThingsName value selects one branch. An unmatched name, or a null one, falls
    /// through every test and does nothing.
    /// </summary>
    public virtual void on_HxTurnTableAccept(Notification e) {
        object EventThingsName = Reflect.@field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Init")) {
            object initParam = Reflect.@field(e.data, "EventParam");
            if (!(initParam is DynamicObject))
                initParam = RuntimeServices.Coerce(initParam, typeof(DynamicObject));
            this.HxTableTurnInit((DynamicObject) initParam);
        }
        else 
            if (RuntimeServices.EqualityOperator(EventThingsName, "Start")) {
                // A missing or falsy EventParam skips reading Index and Type, but the spin below
                // still starts with the previous values.
                if (RuntimeServices.ToBool(Reflect.@field(e.data, "EventParam"))) {
                    object skillData = Reflect.@field(e.data, "EventParam");
                    // Index is applied only when RuntimeServices.ToBool accepts it, so a falsy
                    // Index keeps the old trunLastNum.
                    if (RuntimeServices.ToBool(Reflect.@field(skillData, "Index")))
                        this.Table_turn_set_p.trunLastNum = RuntimeServices.UnboxInt32(Reflect.@field(skillData, "Index"));
                    object turnType = Reflect.@field(skillData, "Type");
                    if (!(turnType is string))
                        turnType = RuntimeServices.Coerce(turnType, typeof(string));
                    this.Table_turn_set_p.trunType = (string) turnType;
                }
                // time_s is restarted before select_start is raised, so the spin timer begins from
                // zero.
                this.Table_turn_set_p.time_s = 0;
                this.Table_turn_set_p.select_start = true;
                UnityEngine.Vector3 turnPos = this.Table_turn_set_p.turn_now.position;
                turnPos.y = 2.563953f;
                this.Table_turn_set_p.turn_now.position = turnPos;
            }
            else 
                if (RuntimeServices.EqualityOperator(EventThingsName, "GoodGet")) {
                    object goodParam = Reflect.@field(e.data, "EventParam");
                    if (!(goodParam is DynamicObject))
                        goodParam = RuntimeServices.Coerce(goodParam, typeof(DynamicObject));
                    this.HxTableTurnGetInit((DynamicObject) goodParam);
                }
                else 
                    if (RuntimeServices.EqualityOperator(EventThingsName, "RefreshOwns")) {
                        ColorTextMain ct = (ColorTextMain) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.Find("ActivityTurn_Own")).GetComponent("ColorTextMain");
                        object owns = Reflect.@field(e.data, "EventParam");
                        if (!(owns is string))
                            owns = RuntimeServices.Coerce(owns, typeof(string));
                        ct.change_text((string) owns);
                    }
                    else 
                        if (RuntimeServices.EqualityOperator(EventThingsName, "IsVIP")) {
                            // Pushes the turn_now marker down to y = -20, the same height the
                            // GoodGet "Hide" path uses.
                            int hiddenY = -20;
                            UnityEngine.Vector3 turnPos = this.Table_turn_set_p.turn_now.position;
                            turnPos.y = hiddenY;
                            this.Table_turn_set_p.turn_now.position = turnPos;
                        }
                        else 
                            if (RuntimeServices.EqualityOperator(EventThingsName, "TipsShow")) {
                                // Layer 2 marks the tip overlay above the open window (layer 1).
                                ClickLayer.NowClickLayer = 2;
                                ColorTextMain ctb = (ColorTextMain) ((UnityEngine.Component) this.Table_turn_Tip_T.Find("ActivityTurn_SmallTipRect_ColorFont")).GetComponent("ColorTextMain");
                                // The style markup is prepended to whatever EventParam holds,
                                // using Boo string addition so a non-string value is still
                                // concatenated.
                                string tips = RuntimeServices.op_Addition("<s:0.048><c:ffffff>", Reflect.@field(e.data, "EventParam"));
                                ctb.change_text(tips);
                                // Moving the tip to local (0, 0, 5) is what makes it appear.
                                this.Table_turn_Tip_T.localPosition = new UnityEngine.Vector3(0f, 0f, 5f);
                            }
                            else 
                                if (RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
                                    ClickLayer.NowClickLayer = 1;
                                    ((UnityEngine.Component) (this)).animation.Play("Windows_Show");
                                }
                                else 
                                    if (RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
                                        ((UnityEngine.Component) (this)).animation.Play("Windows_Hide");
                                        // Table entries are cleared through Deleate_AllTableturn
                                        // before the parent object, and this component with it, is
                                        // destroyed at once. The hide animation therefore cannot
                                        // play out.
                                        ClickLayer.NowClickLayer = 0;
                                        this.Table_turn_set_p.Deleate_AllTableturn();
                                        UnityEngine.Object.DestroyImmediate((UnityEngine.Object) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.parent).gameObject);
                                    }
    }
    /// <summary>
    /// Shows or hides the prize panel table_turn_Get. Hide also lowers the turn_now marker and
    /// returns the click layer to 1, the open-window level.
    /// </summary>
    public virtual void on_HxGoodGetShowClose(Notification e) {
        object EventThingsName = Reflect.@field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
            ClickLayer.NowClickLayer = 2;
            ((UnityEngine.Component) (this.table_turn_Get)).animation.Play("Windows_Show");
        }
        else 
            if (RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
                int hiddenY = -20;
                UnityEngine.Vector3 turnPos = this.Table_turn_set_p.turn_now.position;
                turnPos.y = hiddenY;
                this.Table_turn_set_p.turn_now.position = turnPos;
                ((UnityEngine.Component) (this.table_turn_Get)).animation.Play("Windows_Hide");
                ClickLayer.NowClickLayer = 1;
            }
    }
    /// <summary>
    /// Writes the "info" text into the ActivityTurn_Own child, then passes each "itemList" entry
    /// with its index to the cached table's own HxTableTurnInit. For example, three entries produce
    /// calls with indices 0, 1 and 2.
    /// </summary>
    public virtual void HxTableTurnInit(DynamicObject _v) {
        ColorTextMain ct = (ColorTextMain) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.Find("ActivityTurn_Own")).GetComponent("ColorTextMain");
        object info = Reflect.@field(_v, "info");
        if (!(info is string))
            info = RuntimeServices.Coerce(info, typeof(string));
        ct.change_text((string) info);
        object itemList = Reflect.@field(_v, "itemList");
        // The list is coerced to Array on every pass to read its length; an empty list makes no
        // calls.
        for (int i = 0; i < HxArray.getLength((Array) RuntimeServices.Coerce(itemList, typeof(Array))); i++) {
            object items = itemList;
            if (!(itemList is Array))
                items = RuntimeServices.Coerce(items, typeof(Array));
            object item = HxArray.getChildByIndex((Array) items, i);
            if (!(item is DynamicObject))
                item = RuntimeServices.Coerce(item, typeof(DynamicObject));
            this.Table_turn_set_p.HxTableTurnInit(i, (DynamicObject) item);
        }
    }
    /// <summary>
    /// Acts only when Type is "Many"; any other Type leaves the table untouched.
    /// </summary>
    public virtual void HxTableTurnGetInit(DynamicObject _v) {
        object getType = Reflect.@field(_v, "Type");
        if (RuntimeServices.EqualityOperator(getType, "Many")) {
            this.Table_turn_set_p.time_s = 0;
            // Stops the spin and resets its timer, then drops Table_turn_select to world y = -10
            // before writing Desc into the panel text.
            this.Table_turn_set_p.select_start = false;
            int Pos_Y = -10;
            UnityEngine.Vector3 selectPos = this.Table_turn_set_p.Table_turn_select.position;
            selectPos.y = Pos_Y;
            this.Table_turn_set_p.Table_turn_select.position = selectPos;
            ColorTextMain ct = (ColorTextMain) ((UnityEngine.Component) this.table_turn_Get.FindChild("ActivityTurn_Get_Txt")).GetComponent("ColorTextMain");
            object desc = Reflect.@field(_v, "Desc");
            if (!(desc is string))
                desc = RuntimeServices.Coerce(desc, typeof(string));
            ct.change_text((string) desc);
        }
    }
    public virtual void Main() {
    }
    public UnityEngine.Transform table_turn_Get;
    private ActivityTurn_Thing_Cut Table_turn_set_p;
    public UnityEngine.Transform[] select_s;
    private Common_Param_function My_Common;
    public UnityEngine.Transform Table_turn_thing_T;
    public UnityEngine.Transform Table_turn_Tip_T;
}
