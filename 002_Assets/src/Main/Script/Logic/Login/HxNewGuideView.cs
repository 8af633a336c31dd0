/*
 * Drives the tutorial finger overlay by turning guide trigger nodes into a state object (GuideVo)
 * and sending display events through root.event_out. SetFinger builds three parts of that state: a
 * Circle label, an optional Move path and a Detail record for the finger tip. It passes each part
 * to GuideOut, which maps a numeric mode to an action name ("FingerTips", "Move", "Hide",
 * "MoveHead" or "MoveHide") and keeps the MoveShow flag in step, so a shown move gets hidden when
 * the tip is hidden or replaced by one without a move. HideFinger and ResumeFinger suspend and
 * replay the stored state, and RemoveFinger clears it. Init must run before SetFinger because it
 * creates GuideVo, and root must be assigned before any event is sent.
 */
using System;
using haxe.root;

namespace haxe.root {
    public class HxNewGuideView : global::haxe.lang.HxObject {
        /// <summary>
        /// Shared table of five points with X and Y, looked up by the hero's lineup position turned
        /// into a string. It stays null until the first instance is built normally, and each such
        /// construction replaces it with a new table.
        /// </summary>
        public static object ToPositions;
        /// <summary>
        /// While true, SetFinger still stores the new Detail but does not emit it. ResumeFinger
        /// replays what was stored and clears this flag.
        /// </summary>
        public bool Hide;
        /// <summary>
        /// Dynamic state bag holding Circle, Move, Detail and MoveShow. Init and RemoveFinger
        /// replace it with a fresh object whose MoveShow is false.
        /// </summary>
        public object GuideVo;
        /// <summary>
        /// Id of the node currently shown, where empty means none. SetFinger skips a node whose id
        /// equals it.
        /// </summary>
        public string GuideId;
        public global::haxe.root.HxMain root;
        public HxNewGuideView(){
            global::haxe.root.HxNewGuideView.__hx_ctor(this);
        }
        /// <summary>
        /// Builds an instance without running __hx_ctor, so ToPositions is not refreshed and every
        /// field keeps its default until Init.
        /// </summary>
        public HxNewGuideView(global::haxe.lang.EmptyObject empty){
        }
        static HxNewGuideView(){
            global::haxe.root.HxNewGuideView.ToPositions = null;
        }
        /// <summary>
        /// Runs for each normally constructed instance and rebuilds the static ToPositions table,
        /// so all instances read whichever table was created last.
        /// </summary>
        public static void __hx_ctor(global::haxe.root.HxNewGuideView __temp_me222){
            global::haxe.root.HxNewGuideView.ToPositions = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{48, 49, 51, 52, 54}), new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{6.686017, 1.707157})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{5.769268, 1.707157})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{6.686017, 2.631838})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{5.769268, 2.631838})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{6.686017, 3.556519}))}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
        }
        
        public static object __hx_createEmpty(){
            return new global::haxe.root.HxNewGuideView(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public static object __hx_create(Array arr){
            return new global::haxe.root.HxNewGuideView();
        }
        
        /// <summary>
        /// Replays the hidden state in the order circle, move, tip. This only happens if HideFinger
        /// was called and a Detail exists; the circle is skipped when it equals the empty string.
        /// Hide is cleared in every case, so a later SetFinger sends its tip directly.
        /// </summary>
        public virtual void ResumeFinger(){
            if (this.Hide && global::haxe.lang.Runtime.getField(this.GuideVo, "Detail", (int) (615765681), true) != null) {
                if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.GuideVo, "Circle", (int) (178382384), true), string.Empty)) {
                    this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), global::haxe.lang.Runtime.getField(this.GuideVo, "Circle", (int) (178382384), true));
                }
                
                if (global::haxe.lang.Runtime.getField(this.GuideVo, "Move", (int) (859442993), true) != null) {
                    this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5, true)) ), global::haxe.lang.Runtime.getField(this.GuideVo, "Move", (int) (859442993), true));
                }
                
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), global::haxe.lang.Runtime.getField(this.GuideVo, "Detail", (int) (615765681), true));
            }
            
            this.Hide = false;
        }
        
        /// <summary>
        /// Sets Hide before sending mode 4. The hide event, plus the MoveHide that mode 4 adds when
        /// MoveShow is true, goes out while GuideVo stays intact for ResumeFinger.
        /// </summary>
        public virtual void HideFinger(){
            this.Hide = true;
            this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), null);
        }
        
        public virtual void ShowNodeView(global::HxGuideTriggerNode node){
            this.SetFinger(node);
        }
        
        /// <summary>
        /// A null Id is treated as empty, and empty removes whatever guide is current. Any other Id
        /// acts only when it matches GuideId, so removing a guide that is not the one shown does
        /// nothing.
        /// </summary>
        public virtual void RemoveFinger(object Id){
            if (string.Equals(Id, ((string) (null) ))) {
                Id = string.Empty;
            }
            
            if (string.Equals(Id, string.Empty) || string.Equals(Id, this.GuideId)) {
                // The hide event is sent before GuideVo is replaced, so mode 4 still reads the old
                // MoveShow and can send MoveHide.
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), null);
                this.GuideVo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                this.GuideId = string.Empty;
                global::haxe.lang.Runtime.setField(this.GuideVo, "MoveShow", (int) (1220279502), ((object) (false) ));
            }
        }
        
        /// <summary>
        /// Shows one trigger node. The id check makes a repeated call for the node already shown do
        /// nothing, including no resend while hidden.
        /// </summary>
        public virtual void SetFinger(global::HxGuideTriggerNode Node){
            if (string.Equals(this.GuideId, Node.id)) {
                return;
            }
            
            // A circle left by the previous node is hidden first. Mode 4 may also send MoveHide if
            // a move was showing.
            if (global::haxe.lang.Runtime.getField(this.GuideVo, "Circle", (int) (178382384), true) != null && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.GuideVo, "Circle", (int) (178382384), true), string.Empty)) {
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), null);
            }
            
            // Only these node ids get a circle: each sends mode 2 with its label and stores that
            // label so ResumeFinger and the next SetFinger know a circle is up. Any other id
            // stores the empty string, which both of those treat as no circle.
            if (string.Equals(Node.id, "guidTask:50") || string.Equals(Node.id, "guidTask:18")) {
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), "Up");
                global::haxe.lang.Runtime.setField(this.GuideVo, "Circle", (int) (178382384), ((object) ("Up") ));
            }
            else if (string.Equals(Node.id, "guidTask:42")) {
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), "UpToMid");
                global::haxe.lang.Runtime.setField(this.GuideVo, "Circle", (int) (178382384), ((object) ("UpToMid") ));
            }
            else if (string.Equals(Node.id, "guidTask:70")) {
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), "Down");
                global::haxe.lang.Runtime.setField(this.GuideVo, "Circle", (int) (178382384), ((object) ("Down") ));
            }
            else {
                global::haxe.lang.Runtime.setField(this.GuideVo, "Circle", (int) (178382384), ((object) (string.Empty) ));
            }
            
            // MoveHeadPositions returns either null, meaning no move, or an array read at indices
            // 0 to 5 below, so it must hold at least six items.
            Array a = Node.MoveHeadPositions();
            int b;
            object c;
            if (a != null) {
                // The role hero's lineup position selects which ToPositions entry the start point
                // is compared against.
                b = global::Hx_Hero_HeroManager.instance().getRoleHero().hmodel.getLineupPos();
                c = global::haxe.root.Reflect.field(global::haxe.root.HxNewGuideView.ToPositions, global::haxe.root.Std.@string(((object) (b) )));
                // If the entry for the current lineup position has the same X and Y as a[2], a[3],
                // the start point is swapped for entry "0", or for entry "1" when the position
                // itself is 0. For example, with lineup position 3 and an entry "3" equal to
                // (a[2], a[3]), c becomes entry "0". With no entry or no match, c is a new point
                // (a[2], a[3]).
                if (c != null && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(c, "X", (int) (88), true), a[2]) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(c, "Y", (int) (89), true), a[3])) {
                    if (b != 0) {
                        c = global::haxe.lang.Runtime.getField(global::haxe.root.HxNewGuideView.ToPositions, "0", (int) (48), false);
                    }
                    else {
                        c = global::haxe.lang.Runtime.getField(global::haxe.root.HxNewGuideView.ToPositions, "1", (int) (49), false);
                    }
                }
                else {
                    c = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{88, 89}), new Array<object>(new object[]{a[2], a[3]}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                }
                
                // Move holds three points: c, the point (a[4], a[5]) and the point (a[0], a[1]).
                global::haxe.lang.Runtime.setField(this.GuideVo, "Move", (int) (859442993), ((object) (new global::haxe.lang.DynamicObject(new Array<int>(new int[]{18843, 19041, 781963658}), new Array<object>(new object[]{c, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{88, 89}), new Array<object>(new object[]{a[4], a[5]}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{88, 89}), new Array<object>(new object[]{a[0], a[1]}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) ));
            }
            else {
                // A null Move leaves MoveShow untouched here; the tip sent below then hides any
                // move still marked shown.
                global::haxe.lang.Runtime.setField(this.GuideVo, "Move", (int) (859442993), ((object) (null) ));
            }
            
            // Unlike the tip below, the move is sent even while Hide is true, and mode 5 also sets
            // MoveShow.
            if (global::haxe.lang.Runtime.getField(this.GuideVo, "Move", (int) (859442993), true) != null) {
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5, true)) ), global::haxe.lang.Runtime.getField(this.GuideVo, "Move", (int) (859442993), true));
            }
            
            // The Detail record copies the node's finger direction, position, circle flag,
            // alignment and text. It is stored even while hidden so ResumeFinger can send it
            // later.
            object d = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(d, "Type", (int) (937565914), ((object) (Node.fingerDir()) ));
            global::haxe.lang.Runtime.setField(d, "X", (int) (88), ((object) (Node.fingerX()) ));
            global::haxe.lang.Runtime.setField(d, "Y", (int) (89), ((object) (Node.fingerY()) ));
            global::haxe.lang.Runtime.setField(d, "IsShow", (int) (508431911), ((object) (Node.circle()) ));
            global::haxe.lang.Runtime.setField(d, "Align", (int) (884917925), ((object) (Node.align()) ));
            global::haxe.lang.Runtime.setField(d, "Content", (int) (1724429593), ((object) (Node.content()) ));
            // GuideId is set only after the circle and move steps, so those steps ran with the
            // previous node still counted as current.
            this.GuideId = Node.id;
            global::haxe.lang.Runtime.setField(this.GuideVo, "Detail", (int) (615765681), ((object) (d) ));
            if (!this.Hide) {
                this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), ((object) (d) ));
            }
        }
        
        /// <summary>
        /// Maps a mode to an event sent through root.event_out, carrying source "HxGuide", node
        /// "Guide", kind "click", the given param and an action name. A missing mode counts as 1,
        /// and modes other than 1, 2, 4, 5 and 6 do nothing.
        /// </summary>
        public virtual void GuideOut(global::haxe.lang.Null<int> __temp_mark221, object param){
            int __temp_mark220 = ((int) (__temp_mark221.hasValue ? __temp_mark221.value : 1) );
            int index = ((int) (__temp_mark220) );
            switch (index){
                case 1:
                {
                    this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "FingerTips"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
                    // After a tip, a move still marked shown but absent from GuideVo is hidden by
                    // a nested mode 6 call. For example, a node with a move followed by a node
                    // with neither move nor circle leaves MoveShow true and Move null, so the
                    // second tip triggers MoveHide.
                    if (this.GuideVo != null && global::haxe.lang.Runtime.getField(this.GuideVo, "Move", (int) (859442993), true) == null && ((bool) (global::haxe.lang.Runtime.getField(this.GuideVo, "MoveShow", (int) (1220279502), true)) )) {
                        this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(6, true)) ), null);
                    }
                    
                    break;
                }
                
                
                case 2:
                {
                    this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "Move"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
                    break;
                }
                
                
                case 4:
                {
                    this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
                    // Hiding the tip also hides a shown move, through the same nested mode 6 call.
                    if (this.GuideVo != null && ((bool) (global::haxe.lang.Runtime.getField(this.GuideVo, "MoveShow", (int) (1220279502), true)) )) {
                        this.GuideOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(6, true)) ), null);
                    }
                    
                    break;
                }
                
                
                case 5:
                {
                    // MoveShow is set before the event so later mode 1 and mode 4 calls know a
                    // move is on screen.
                    global::haxe.lang.Runtime.setField(this.GuideVo, "MoveShow", (int) (1220279502), ((object) (true) ));
                    this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "MoveHead"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
                    break;
                }
                
                
                case 6:
                {
                    this.root.event_out(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGuide", "Guide", "click", param, "MoveHide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
                    // Clearing MoveShow makes the nested calls from modes 1 and 4 fire at most
                    // once per shown move.
                    global::haxe.lang.Runtime.setField(this.GuideVo, "MoveShow", (int) (1220279502), ((object) (false) ));
                    break;
                }
                
            }
            
        }
        
        /// <summary>
        /// Resets the view to no guide and creates GuideVo with MoveShow false, because modes 1 and
        /// 4 cast that field to bool. It then registers this view with the HxNewGuide singleton,
        /// and must be called before SetFinger.
        /// </summary>
        public virtual void Init(){
            this.GuideId = string.Empty;
            this.GuideVo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(this.GuideVo, "MoveShow", (int) (1220279502), ((object) (false) ));
            this.Hide = false;
            global::HxNewGuide.instance().SetView(this);
        }
        
        /// <summary>
        /// Reflective double setter: only GuideVo is handled here, storing the number boxed as an
        /// object.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
            switch (hash){
                case 128865525:
                {
                    return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.GuideVo = value) ))) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective setter by field hash. GuideId goes through Runtime.toString, root is cast to
        /// HxMain and Hide is cast to bool.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties){
            switch (hash){
                case 1269755426:
                {
                    return this.root = ((global::haxe.root.HxMain) (value) );
                }
                
                
                case 128862615:
                {
                    return this.GuideId = global::haxe.lang.Runtime.toString(value);
                }
                
                
                case 128865525:
                {
                    return this.GuideVo = ((object) (value) );
                }
                
                
                case 803692770:
                {
                    return this.Hide = ((bool) (value) );
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective getter: data fields return their value, method names return a Closure bound
        /// to this instance, and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
            switch (hash){
                case 815032112:
                {
                    return new global::haxe.lang.Closure(this, "Init", (int) (815032112));
                }
                
                
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 819378002:
                {
                    return new global::haxe.lang.Closure(this, "GuideOut", (int) (819378002));
                }
                
                
                case 128862615:
                {
                    return this.GuideId;
                }
                
                
                case 128865525:
                {
                    return this.GuideVo;
                }
                
                
                case 803692770:
                {
                    return this.Hide;
                }
                
                
                case 133694667:
                {
                    return new global::haxe.lang.Closure(this, "SetFinger", (int) (133694667));
                }
                
                
                case 1035835181:
                {
                    return new global::haxe.lang.Closure(this, "RemoveFinger", (int) (1035835181));
                }
                
                
                case 1802253252:
                {
                    return new global::haxe.lang.Closure(this, "ShowNodeView", (int) (1802253252));
                }
                
                
                case 347363883:
                {
                    return new global::haxe.lang.Closure(this, "HideFinger", (int) (347363883));
                }
                
                
                case 777967958:
                {
                    return new global::haxe.lang.Closure(this, "ResumeFinger", (int) (777967958));
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
            switch (hash){
                case 128865525:
                {
                    return ((double) (global::haxe.lang.Runtime.toDouble(this.GuideVo)) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic call by method hash. GuideOut's first argument becomes a nullable int, so a null
        /// mode becomes mode 1, and RemoveFinger's argument is turned into a string first.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs){
            switch (hash){
                case 815032112:
                {
                    this.Init();
                    break;
                }
                
                
                case 819378002:
                {
                    this.GuideOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 133694667:
                {
                    this.SetFinger(((global::HxGuideTriggerNode) (dynargs[0]) ));
                    break;
                }
                
                
                case 1035835181:
                {
                    this.RemoveFinger(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                case 1802253252:
                {
                    this.ShowNodeView(((global::HxGuideTriggerNode) (dynargs[0]) ));
                    break;
                }
                
                
                case 347363883:
                {
                    this.HideFinger();
                    break;
                }
                
                
                case 777967958:
                {
                    this.ResumeFinger();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // Each handled method returns void, so a dynamic call yields null.
            return null;
        }
        
        
        /// <summary>
        /// Lists the four instance fields for reflection before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr){
            baseArr.push("root");
            baseArr.push("GuideId");
            baseArr.push("GuideVo");
            baseArr.push("Hide");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
    }
}
