/*
 * Runs the online-reward countdown and its window. init wires in the activity manager, MenuOpen
 * asks HxCreate for the window, and UICreated marks it open and starts the activity manager's gift
 * timer. checkTime registers this object with HxTimer when given a positive time, and each
 * TimeRunning tick lowers refreshTime and sends the formatted remainder while the window is open.
 * Window messages arrive in event_in, while outgoing ones reach root.event_out, called by name,
 * through toRewardNextTime and onlineGiftOut; onlineGiftOut also notifies the HxNewGuide tutorial.
 * One shared instance comes from instance(), and init must run before anything that uses
 * activityManager.
 */
using System;
using haxe.root;

namespace haxe.root {
    public class HxOnlineGift : global::haxe.lang.HxObject {
        /// <summary>
        /// Lazily created shared instance returned by instance().
        /// </summary>
        public static global::haxe.root.HxOnlineGift m_instance;
        /// <summary>
        /// Remaining time, lowered by each TimeRunning tick; dropping below zero ends the
        /// countdown.
        /// </summary>
        public double refreshTime;
        /// <summary>
        /// True from UICreated until a "Hide" event from the window. Countdown text is sent only
        /// while it is true.
        /// </summary>
        public bool isOpen;
        public global::HxOpenActivityManager activityManager;
        /// <summary>
        /// Receiver of outgoing events, held as a plain object and called by method name through
        /// Runtime.callField.
        /// </summary>
        public object root;
        public HxOnlineGift(){
            global::haxe.root.HxOnlineGift.__hx_ctor(this);
        }
        public HxOnlineGift(global::haxe.lang.EmptyObject empty){
        }
        /// <summary>
        /// Leaves every field at its default; init sets them.
        /// </summary>
        public static void __hx_ctor(global::haxe.root.HxOnlineGift __temp_me223){
        }
        
        /// <summary>
        /// Creates the instance on first call and returns the same one afterwards. init is not
        /// called here.
        /// </summary>
        public static global::haxe.root.HxOnlineGift instance(){
            if (global::haxe.root.HxOnlineGift.m_instance == null) {
                global::haxe.root.HxOnlineGift.m_instance = new global::haxe.root.HxOnlineGift();
            }
            
            return global::haxe.root.HxOnlineGift.m_instance;
        }
        
        public static object __hx_createEmpty(){
            return new global::haxe.root.HxOnlineGift(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public static object __hx_create(Array arr){
            return new global::haxe.root.HxOnlineGift();
        }
        
        /// <summary>
        /// Registers the online-gift loading entry, then asks HxCreate to build the window
        /// described by an object carrying this instance and the WIN_OnLinePackage window id.
        /// </summary>
        public virtual void MenuOpen(){
            global::HxLoading.Register(global::HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
            object v = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{((object) (this) )}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (global::HxWinIds.WIN_OnLinePackage) )}));
            global::HxCreate.Create(v, default(global::haxe.lang.Null<bool>));
        }
        
        /// <summary>
        /// Called back once the window exists; Mark is not read.
        /// </summary>
        public virtual void UICreated(object Mark){
            this.isOpen = true;
            this.activityManager.onlineGiftTime(true);
        }
        
        /// <summary>
        /// Ends the countdown only once refreshTime drops strictly below zero. Starting from 5 with
        /// ticks of 3, the first tick leaves 2 and sends the text; the second leaves -1, tells the
        /// activity manager to stop and releases this object from HxTimer. A value of exactly 0
        /// keeps running for one more tick.
        /// </summary>
        public virtual void TimeRunning(int _time){
            this.refreshTime -= ((double) (_time) );
            if (this.refreshTime < 0) {
                this.activityManager.onlineGiftTime(false);
                global::HxTimer.Release(((global::haxe.root.HxOnlineGift) (this) ));
            }
            else if (this.isOpen) {
                // The text is the formatted remaining time followed by the HxTEXT string with that
                // id.
                this.toRewardNextTime(global::haxe.lang.Runtime.concat(((object) (global::HxMainPromptBean.getFormatTime(this.refreshTime)) ), ((object) (global::HxTEXT.OneString(259)) )));
            }
            
        }
        
        /// <summary>
        /// Stores the new time and registers with HxTimer only when it is positive; zero or a
        /// negative value leaves the timer untouched.
        /// </summary>
        public virtual void checkTime(double time){
            this.refreshTime = time;
            if (this.refreshTime > 0) {
                global::HxTimer.Register(((global::haxe.root.HxOnlineGift) (this) ));
            }
            
        }
        
        /// <summary>
        /// Acts only on events whose EventNode is "OnlineReward" and EventFrom is "UIOnlineReward";
        /// everything else is ignored. "Hide" closes the window state and sends mark 3, while
        /// "GainReward" passes EventParam as a string to activityFinish. Any other EventThingsName
        /// does nothing.
        /// </summary>
        public virtual void event_in(object _v){
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", (int) (434762524), true), "OnlineReward") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", (int) (346197636), true), "UIOnlineReward")) {
                object a = global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true);
                if (global::haxe.lang.Runtime.eq(a, "Hide")) {
                    // isOpen is cleared first so later ticks stop sending countdown text while the
                    // timer keeps running.
                    this.isOpen = false;
                    this.onlineGiftOut((int) (3), null);
                }
                else if (global::haxe.lang.Runtime.eq(a, "GainReward")) {
                    this.activityManager.activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true)));
                }
                
            }
            
        }
        
        /// <summary>
        /// Sends the countdown text to root with action "refreshTime". The event object carries
        /// source "HxOnlineReward", node "OnlineReward", kind "click" and the param.
        /// </summary>
        public virtual void toRewardNextTime(object param){
            global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "refreshTime"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
        }
        
        /// <summary>
        /// Sends "Init", "Show" or "Hide" for marks 1 to 3. Show also reports PARAMS_NEXT and Hide
        /// reports PARAMS_BACK to the guide as custom conditions; any other mark does nothing.
        /// </summary>
        public virtual void onlineGiftOut(int mark, object param){
            int index = ((int) (mark) );
            switch (index){
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
                    break;
                }
                
                
                case 2:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
                    global::HxNewGuide.instance().listenerGuide(((int) (global::HxGuideCondition.PARAMS_CUSTOM) ), ((global::HxGuideCondition.PARAMS_NEXT) ));
                    break;
                }
                
                
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxOnlineReward", "OnlineReward", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
                    global::HxNewGuide.instance().listenerGuide(((int) (global::HxGuideCondition.PARAMS_CUSTOM) ), ((global::HxGuideCondition.PARAMS_BACK) ));
                    break;
                }
                
            }
            
        }
        
        /// <summary>
        /// Must run before UICreated, TimeRunning or event_in, since those call activityManager. It
        /// also resets the open flag and the remaining time to zero.
        /// </summary>
        public virtual void init(){
            this.activityManager = global::HxOpenActivityManager.instance();
            this.isOpen = false;
            this.refreshTime = ((double) (0) );
        }
        
        /// <summary>
        /// Double setters for root, which is stored boxed, and for refreshTime.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
            switch (hash){
                case 1269755426:
                {
                    return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.root = ((object) (value) )) ))) );
                }
                
                
                case 1100503944:
                {
                    return this.refreshTime = ((double) (value) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties){
            switch (hash){
                case 1269755426:
                {
                    return this.root = ((object) (value) );
                }
                
                
                case 326792286:
                {
                    return this.activityManager = ((global::HxOpenActivityManager) (value) );
                }
                
                
                case 1729808596:
                {
                    return this.isOpen = ((bool) (value) );
                }
                
                
                case 1100503944:
                {
                    return this.refreshTime = global::haxe.lang.Runtime.toDouble(value);
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reflective getter: data fields return their value, method hashes return a Closure bound
        /// to this instance, and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
            switch (hash){
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", (int) (1169898256));
                }
                
                
                case 326792286:
                {
                    return this.activityManager;
                }
                
                
                case 1729808596:
                {
                    return this.isOpen;
                }
                
                
                case 1100503944:
                {
                    return this.refreshTime;
                }
                
                
                case 2070882859:
                {
                    return new global::haxe.lang.Closure(this, "onlineGiftOut", (int) (2070882859));
                }
                
                
                case 2039958538:
                {
                    return new global::haxe.lang.Closure(this, "toRewardNextTime", (int) (2039958538));
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", (int) (1088435754));
                }
                
                
                case 551326965:
                {
                    return new global::haxe.lang.Closure(this, "checkTime", (int) (551326965));
                }
                
                
                case 1106357586:
                {
                    return new global::haxe.lang.Closure(this, "TimeRunning", (int) (1106357586));
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", (int) (944129524));
                }
                
                
                case 701820201:
                {
                    return new global::haxe.lang.Closure(this, "MenuOpen", (int) (701820201));
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
            switch (hash){
                case 1269755426:
                {
                    return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
                }
                
                
                case 1100503944:
                {
                    return this.refreshTime;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_invokeField(string field, int hash, Array dynargs){
            switch (hash){
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                
                case 2070882859:
                {
                    this.onlineGiftOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 2039958538:
                {
                    this.toRewardNextTime(dynargs[0]);
                    break;
                }
                
                
                case 1088435754:
                {
                    this.event_in(dynargs[0]);
                    break;
                }
                
                
                case 551326965:
                {
                    this.checkTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    break;
                }
                
                
                case 1106357586:
                {
                    this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
                    break;
                }
                
                
                case 944129524:
                {
                    this.UICreated(dynargs[0]);
                    break;
                }
                
                
                case 701820201:
                {
                    this.MenuOpen();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // The handled methods return nothing, so a dynamic call yields null.
            return null;
        }
        
        
        /// <summary>
        /// Lists the four instance fields for reflection, then the base class's.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr){
            baseArr.push("root");
            baseArr.push("activityManager");
            baseArr.push("isOpen");
            baseArr.push("refreshTime");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
    }
}
