/// <summary>
/// Runs a discount shop and an exchange list by sending requests through HxMessageManager and
/// pushing UI updates to `root` as event objects with EventFrom, EventNode, EventParam and
/// EventThingsName fields. initDiscountShop records a mode in `state` and sends the init request;
/// DinitDiscountShop takes the reply, stores it with setGoodsData, and then opens the window (mode
/// 2), refreshes the list (mode 3) or pushes a menu (mode 1). UICreated sends the first list, sets
/// `isOpen` and registers with HxTimer. TimeRunning then counts down the per-good times in
/// `TimeArr` on each call and reloads the shop when one reaches zero. event_in turns UI events into
/// buy or exchange requests, whose replies DbuyDiscountGood and DexchangeGood handle, so `goods`,
/// `TimeArr`, `currentGoodId`, `state` and `isOpen` are shared across all these paths.
/// </summary>
public class HxDiscountShop : global::haxe.lang.HxObject {
    /// <summary>
    /// Single shared instance, created on the first call to instance() and returned unchanged on
    /// later calls.
    /// </summary>
    public static global::HxDiscountShop m_instance;

    /// <summary>
    /// One entry per element of goods, in the same order, copied from each good's lefttime by
    /// setGoodsData. TimeRunning lowers the entries in place and treats them as seconds: it
    /// multiplies by 1000 before formatting and subtracts whole seconds of the tick time.
    /// </summary>
    public global::Array TimeArr;

    /// <summary>
    /// Rebuilt on every TimeRunning call with one formatted time string per TimeArr entry, then
    /// handed to timeRefresh.
    /// </summary>
    public global::Array<object> arr;

    /// <summary>
    /// Loop index of TimeRunning, kept as a field, so the reflective getters and setters can also
    /// read and change it.
    /// </summary>
    public int i;

    /// <summary>
    /// True between UICreated and a "hide" event from UIDiscountShop; init also clears it. While
    /// false, TimeRunning sends no time refresh and does not reload the shop when a countdown
    /// reaches zero.
    /// </summary>
    public bool isOpen;

    /// <summary>
    /// Array of dynamic records taken straight from a server reply. Code here reads id, newprice,
    /// onsale, itemInfo, lefttime and exchangeDesc, and DataReady adds point, name, nameColor and
    /// level to each record.
    /// </summary>
    public global::Array goods;

    /// <summary>
    /// Receiver of every outgoing UI event through its event_out field. Only the reflective setters
    /// assign it here, so it has to be set that way before discountOut or timeRefresh runs.
    /// </summary>
    public object root;

    /// <summary>
    /// Mode chosen by the last initDiscountShop call; DinitDiscountShop branches on 1, 2 and 3 when
    /// the reply comes back.
    /// </summary>
    public int state;

    /// <summary>
    /// Scratch holder for the time string formatted in the current TimeRunning iteration.
    /// </summary>
    public string str;

    /// <summary>
    /// Set to -1 at the start of each TimeRunning pass and to 1 when any entry is still positive;
    /// if it stays -1, the object removes itself from HxTimer.
    /// </summary>
    public int timemark;

    /// <summary>
    /// Id of the good the UI last picked, set by the "buyPage" and "exchangeTips" events and read
    /// by the buy, exchange and tips paths.
    /// </summary>
    public string currentGoodId;

    /// <summary>
    /// __hx_ctor does nothing, so every field starts at its C# default: goods and TimeArr are null
    /// until init or setGoodsData gives them arrays.
    /// </summary>
    public HxDiscountShop() {
        global::HxDiscountShop.__hx_ctor(this);
    }

    /// <summary>
    /// Builds an instance without running __hx_ctor; __hx_createEmpty uses this overload.
    /// </summary>
    public HxDiscountShop(global::haxe.lang.EmptyObject empty) {
    }

    public static void __hx_ctor(global::HxDiscountShop __temp_me91) {
    }

    /// <summary>
    /// Creates the instance without calling init, so goods and TimeArr stay null until init or
    /// setGoodsData runs.
    /// </summary>
    public static global::HxDiscountShop instance() {
        if ((global::HxDiscountShop.m_instance == null)) {
            global::HxDiscountShop.m_instance = new global::HxDiscountShop();
        }
        return global::HxDiscountShop.m_instance;
    }

    public static new object __hx_createEmpty() {
        // Reflective factory that goes through the EmptyObject constructor.
        return new global::HxDiscountShop(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }

    public static new object __hx_create(global::Array arr) {
        // Reflective factory that goes through the normal constructor.
        return new global::HxDiscountShop();
    }

    /// <summary>
    /// Scans goods in order and returns the newprice of the first record whose id equals goodId, or
    /// -1 when nothing matches or goods is empty. For example, with goods
    /// [{id:"a",newprice:50},{id:"b",newprice:80}], "b" gives 80 and "c" gives -1. The number
    /// passed beside each field name is the hash that __hx_getField and __hx_setField switch on.
    /// </summary>
    public virtual int getNowPrice(string goodId) {
        int nowPrice = -1;
        int _g1 = 0;
        int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.goods) ), "length", ((int) (520590566) ), true)) );
        while (( _g1 < _g )) {
            // The counter is increased first and i is taken one lower, so i runs from 0 to
            // length-1.
            _g1 = ( _g1 + 1 );
            int i = ( _g1 - 1 );
            if (global::haxe.lang.Runtime.eq(goodId, global::haxe.lang.Runtime.getField(this.goods[i], "id", ((int) (23515) ), true))) {
                // Runtime.toInt converts the dynamic newprice value; the break keeps the first
                // match when ids repeat.
                nowPrice = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.goods[i], "newprice", ((int) (1487413801) ), true));
                break;
            }
        }
        return nowPrice;
    }

    /// <summary>
    /// Called with the elapsed tick time in _time. Each entry is formatted before it is lowered, so
    /// the UI shows the value from the start of the tick. Worked example: an entry of 90 with _time
    /// 2500 is formatted as 90000 ms and then lowered by floor(2.5) = 2 to 88. A _time below 1000
    /// subtracts 0, but the entry still counts as running.
    /// </summary>
    public virtual void TimeRunning(int _time) {
        // i, timemark and arr are reset at the start of every pass because they are fields shared
        // between calls.
        this.i = 0;
        this.timemark = -1;
        this.arr = new global::Array<object>(new object[]{});
        while ((global::haxe.lang.Runtime.compare(this.i, ((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", ((int) (520590566) ), true)) )) < 0)) {
            this.str = global::HxMainPromptBean.getFormatTime(( ((double) (global::haxe.lang.Runtime.toDouble(this.TimeArr[this.i])) ) * 1000 ));
            this.arr.push(this.str);
            // A positive entry keeps the countdown alive by setting timemark to 1.
            if ((global::haxe.lang.Runtime.compare(this.TimeArr[this.i], ((int) (0) )) > 0)) {
                global::Array a = this.TimeArr;
                int b = this.i;
                a[b] = (global::haxe.lang.Runtime.toDouble(a[b]) - ((int) (global::System.Math.Floor((((double) (_time) ) / 1000.0))) ));
                this.timemark = 1;
            }
            else if ((global::haxe.lang.Runtime.eq(this.TimeArr[this.i], ((int) (0) )) && this.isOpen)) {
                // An entry already at exactly zero, while the window is open, sends a fresh init
                // request in mode 3. Its reply goes through setGoodsData, which rebuilds TimeArr
                // from the new lefttime values.
                this.initDiscountShop(3);
            }
            this.i = ( this.i + 1 );
        }
        // With no positive entry left, as when TimeArr is empty or all zeros, the object removes
        // itself from HxTimer. setGoodsData or UICreated registers it again.
        if ((this.timemark == -1)) {
            global::HxTimer.Release(((global::HxDiscountShop) (this) ));
        }
        // The formatted times reach the UI only while it is open; the countdown itself continues
        // while the window is closed.
        if (this.isOpen) {
            this.timeRefresh(this.arr);
        }
    }

    /// <summary>
    /// Adds display fields to every goods record from the item data that HxDataManager holds for
    /// its id. It relies on that data being available for each id; setGoodsData is what stores it
    /// or asks for it. The records are changed in place, so the GoodList sent afterwards carries
    /// the new fields.
    /// </summary>
    public virtual void DataReady() {
        object a;
        object b;
        int in1 = 0;
        int len = ((int) (global::haxe.lang.Runtime.getField_f(this.goods, "length", ((int) (520590566) ), true)) );
        while ((in1 < len)) {
            int index = ( in1++ );
            a = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            b = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            // Looks up the item record by the good's id converted to a string.
            a = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.goods[index], "id", ((int) (23515) ), true)));
            // The item's goodPoint is a JSON string, and it is parsed into a structured value
            // before being stored as point.
            global::haxe.lang.Runtime.setField(this.goods[index], "point", ((int) (1183822928) ), global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "goodPoint", ((int) (154956243) ), true))));
            global::haxe.lang.Runtime.setField(this.goods[index], "name", ((int) (1224700491) ), global::haxe.lang.Runtime.getField(a, "name", ((int) (1224700491) ), true));
            // The item's quality is used as an index into HxConstant.getEColorbyIndex.
            global::haxe.lang.Runtime.setField(this.goods[index], "nameColor", ((int) (1141980952) ), ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(a, "quality", ((int) (1145832639) ), true)))) ));
            // The range check is inclusive at both ends, from GTYPE_DRUG_HP to GTYPE_DRUG_GESTE.
            if (((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(a, "itemType", ((int) (704997741) ), true), ((object) (global::Hx_Goods_GoodsType.GTYPE_DRUG_HP) )) >= 0) && (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(a, "itemType", ((int) (704997741) ), true), ((object) (global::Hx_Goods_GoodsType.GTYPE_DRUG_GESTE) )) <= 0))) {
                // level is parsed from the last two characters of the item id. For example, id
                // "x1207" has length 5, so substr(3, 2) gives "07" and parseInt gives 7.
                global::haxe.lang.Runtime.setField(this.goods[index], "level", ((int) (1919096196) ), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(a, "id", ((int) (23515) ), true), "substr", ((int) (436924209) ), new global::Array<object>(new object[]{( ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(a, "id", ((int) (23515) ), true), "length", ((int) (520590566) ), true))) ) - 2 ), 2})))).toDynamic());
            }
        }
    }

    /// <summary>
    /// Handles the reply to a discount purchase by its code. On 0 it updates purse and bag from
    /// content, shows notice 121 and reloads the list. Each listed negative code shows its own text
    /// id, and -3 also opens charging. Any other code does nothing.
    /// </summary>
    public virtual void DbuyDiscountGood(object msg) {
        object _g1 = global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true);
        if (global::haxe.lang.Runtime.eq(_g1, ((int) (0) ))) {
            // content.purse goes to HxRoleUser.refreshPurse as it arrives.
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "purse", ((int) (1250808991) ), true));
            // content.items is cast to Array for HxBagControl.updateBagList.
            global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "items", ((int) (1108126720) ), true)) ));
            global::HxMessageManager.Notice(global::HxTEXT.OneString(121), default(global::haxe.lang.Null<int>));
            // The Common loading indicator is registered before the mode-3 reload request;
            // DinitDiscountShop releases it in both its success and failure branches for mode 3.
            global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
            this.initDiscountShop(3);
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -3)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<int>));
            // Only code -3 on this path calls HxCharge.CallCharge after the notice.
            global::HxCharge.CallCharge();
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -6)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(131), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -4)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(132), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -5)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(133), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -2)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(134), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -1)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(135), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -7)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(136), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -8)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(137), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -9)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(138), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -10)) {
            // Codes outside 0 and -1 to -10 match no branch and leave the UI unchanged.
            global::HxMessageManager.Notice(global::HxTEXT.OneString(139), default(global::haxe.lang.Null<int>));
        }
    }

    /// <summary>
    /// Handles the reply to the init request and branches on state as it was set when the request
    /// was sent. On code 0 it stores the goods first, so every mode works on the new list. On any
    /// other code, mode 2 releases the Store indicator and shows notice 732, and mode 3 releases
    /// Common.
    /// </summary>
    public virtual void DinitDiscountShop(object _v) {
        string s = string.Empty;
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", ((int) (1103409453) ), true), ((int) (0) ))) {
            // s holds the menu string only on the success path; the mode-1 pushMenu below passes s
            // as it stands.
            s = "DiscountStores,53";
            // setGoodsData also rebuilds TimeArr and registers the timer when the list is
            // non-empty.
            this.setGoodsData(((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true)) ));
            if ((this.state == 2)) {
                // The window-creation parameter holds this under one hash and the
                // WIN_DiscountStores id, as a double, under another. The DynamicObject takes
                // parallel arrays of hashes and values, split into object and double fields.
                object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_DiscountStores) )}));
                // Mode 2 does not release the Store indicator that MenuOpen registered; on this
                // path UICreated is where it is released.
                global::HxCreate.Create(param, default(global::haxe.lang.Null<bool>));
            }
            else if ((this.state == 3)) {
                // Mode 3 enriches the records before sending them, unlike mode 2, where UICreated
                // sends goods as stored.
                this.DataReady();
                object param1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(param1, "GoodList", ((int) (218594395) ), this.goods);
                global::haxe.lang.Runtime.setField(param1, "OwnGold", ((int) (1861100518) ), ((object) (global::HxRoleUser.instance().getgold()) ));
                global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
                // Mark 7 sends the list to the UI as a "refresh" event.
                this.discountOut(7, param1);
                // The early return skips the mode-1 menu check, which could not match in mode 3
                // anyway.
                return;
            }
        }
        else if ((this.state == 2)) {
            // Releases the Store indicator that MenuOpen registered, so a failed open does not
            // leave it showing.
            global::HxLoading.Release(global::HxLoading.Store, default(global::haxe.lang.Null<bool>));
            global::HxMessageManager.Notice(global::HxTEXT.OneString(732), default(global::haxe.lang.Null<int>));
        }
        else if ((this.state == 3)) {
            global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
        }
        if ((this.state == 1)) {
            // Mode 1 pushes menu 1 with s whether or not the reply succeeded.
            global::HxMainMenu.instance().pushMenu(1, s);
        }
    }

    /// <summary>
    /// Finds the record whose "id" equals currentGoodId through HxArraySort.GetArrayIndex and
    /// returns its exchangeDesc, or an empty string when the index is -1.
    /// </summary>
    public virtual string getExchangeGoodTips() {
        string des = string.Empty;
        int index = global::HxArraySort.GetArrayIndex(this.goods, ((object) (this.currentGoodId) ), ((object) ("id") ));
        if ((index != -1)) {
            des = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.goods[index], "exchangeDesc", ((int) (1970805268) ), true));
        }
        return des;
    }

    /// <summary>
    /// Keeps the given array as goods and rebuilds TimeArr with one lefttime per record, so
    /// TimeArr[k] always matches goods[k]. Records with onsale 2 carry their own itemInfo, which is
    /// stored in HxDataManager. The ids of all other records are collected for one batch load. For
    /// example, three records with onsale 2, 1 and 0 store one item directly, request two ids, give
    /// TimeArr length 3 and register the timer.
    /// </summary>
    public virtual void setGoodsData(global::Array content) {
        this.goods = content;
        this.TimeArr = new global::Array<object>(new object[]{});
        global::Array id = new global::Array<object>(new object[]{});
        int _g1 = 0;
        int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.goods) ), "length", ((int) (520590566) ), true)) );
        while (( _g1 < _g )) {
            _g1 = ( _g1 + 1 );
            int i = ( _g1 - 1 );
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[i], "onsale", ((int) (67002150) ), true), ((int) (2) ))) {
                // Stores the item data that the record carries, so DataReady can find it by id
                // without a load.
                global::HxDataManager.instance().setItemSO(global::haxe.lang.Runtime.getField(this.goods[i], "itemInfo", ((int) (582463265) ), true));
            }
            else {
                object obj = null;
                object a = global::haxe.lang.Runtime.getField(this.goods[i], "id", ((int) (23515) ), true);
                // Wraps the id in a one-field object under hash 23515, the same hash the code
                // pairs with "id" elsewhere.
                obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{a}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.callField(((object) (id) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{obj}));
            }
            // lefttime is pushed for every record, whatever its onsale value, which keeps the
            // indices aligned.
            global::haxe.lang.Runtime.callField(((object) (this.TimeArr) ), "push", ((int) (1247875546) ), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.goods[i], "lefttime", ((int) (1763632020) ), true)}));
        }
        // The batch load runs once after the loop, even when the id list is empty, with an options
        // object holding the string "Discount".
        global::HxDataManager.instance().loadGoodByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Discount"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ), id);
        // TimeArr gains one entry per record, so this registers the timer exactly when goods is
        // non-empty.
        if ((global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", ((int) (520590566) ), true)) ), ((int) (0) )) > 0)) {
            global::HxTimer.Register(((global::HxDiscountShop) (this) ));
        }
    }

    /// <summary>
    /// Handles the reply to an exchange request. It releases the Common indicator first, with the
    /// same argument event_in used to register it, so every code clears it. On 0 it updates purse
    /// and bag, shows notice 946 and requests the exchange list again.
    /// </summary>
    public virtual void DexchangeGood(object msg) {
        global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
        object _g1 = global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true);
        if (global::haxe.lang.Runtime.eq(_g1, ((int) (0) ))) {
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "purse", ((int) (1250808991) ), true));
            global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "items", ((int) (1108126720) ), true)) ));
            global::HxMessageManager.Notice(global::HxTEXT.OneString(946), default(global::haxe.lang.Null<int>));
            this.getExchangeList();
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -2)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(134), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -5)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(133), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -6)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(131), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -8)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(929), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -9)) {
            // On this path the charge prompt follows code -9, whereas the purchase reply uses -3.
            global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<int>));
            global::HxCharge.CallCharge();
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -10)) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(132), default(global::haxe.lang.Null<int>));
        }
        else if (global::haxe.lang.Runtime.eq(_g1, -11)) {
            // Codes outside 0, -2, -5, -6, -8, -9, -10 and -11 do nothing beyond the release
            // above.
            global::HxMessageManager.Notice(global::HxTEXT.OneString(139), default(global::haxe.lang.Null<int>));
        }
    }

    /// <summary>
    /// Handles the exchange-list reply. On code 0 it loads the records through setGoodsData and
    /// DataReady, sends them with the player's gold as an "exchangeInit" event (mark 8) and
    /// releases Common. On any other code it only releases Common. The exchange list replaces goods
    /// and TimeArr just as the discount list does.
    /// </summary>
    public virtual void DgetExchangeList(object _v) {
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", ((int) (1103409453) ), true), ((int) (0) ))) {
            this.setGoodsData(((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", ((int) (427265337) ), true)) ));
            this.DataReady();
            object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(param, "GoodList", ((int) (218594395) ), this.goods);
            global::haxe.lang.Runtime.setField(param, "OwnGold", ((int) (1861100518) ), ((object) (global::HxRoleUser.instance().getgold()) ));
            global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
            this.discountOut(8, param);
        }
        else {
            global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
        }
    }

    /// <summary>
    /// A null count becomes 1. The JSON body is built by concatenation: goodId "g7" with count 3
    /// gives {"goodid":"g7","count":3}.
    /// </summary>
    public virtual void exchangeGood(string goodId, global::haxe.lang.Null<int> __temp_count89) {
        int count = ( __temp_count89.hasValue ? __temp_count89.value : ((int) (1) ) );
        global::HxMessage msg = new global::HxMessage();
        msg.code = global::HxMessageCode.D_EXCHANGEGOOD;
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"goodid\":\"", ((string) (goodId) )), "\",\"count\":"), global::haxe.lang.Runtime.toString(((object) (count) ))), "}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// Sends the exchange-list request with no payload; DgetExchangeList handles the reply.
    /// </summary>
    public virtual void getExchangeList() {
        global::HxMessage msg = new global::HxMessage();
        msg.code = global::HxMessageCode.D_EXCHANGELIST;
        global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// Builds the same {"goodid","count"} body as exchangeGood, with count defaulting to 1, but
    /// sends it under the discount-purchase code.
    /// </summary>
    public virtual void buyDiscountGood(string goodId, global::haxe.lang.Null<int> __temp_count90) {
        int count = ( __temp_count90.hasValue ? __temp_count90.value : ((int) (1) ) );
        global::HxMessage msg = new global::HxMessage();
        msg.code = global::HxMessageCode.D_BUY_DISCOUNTGOOD;
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"goodid\":\"", ((string) (goodId) )), "\",\"count\":"), global::haxe.lang.Runtime.toString(((object) (count) ))), "}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// state must be set before sending, because DinitDiscountShop reads it when the reply arrives.
    /// MenuOpen passes 2, and the "openDiscount" event, the zero-countdown reload in TimeRunning
    /// and a successful purchase pass 3.
    /// </summary>
    public virtual void initDiscountShop(int _v) {
        this.state = _v;
        global::HxMessage msg = new global::HxMessage();
        msg.code = global::HxMessageCode.D_INIT_DISCOUNTGOOD;
        global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
    }

    /// <summary>
    /// Registers the Store loading indicator and then requests the shop in mode 2; UICreated or the
    /// failure branch of DinitDiscountShop releases it.
    /// </summary>
    public virtual void MenuOpen() {
        global::HxLoading.Register(global::HxLoading.Store, default(global::haxe.lang.Null<bool>));
        this.initDiscountShop(2);
    }

    /// <summary>
    /// Releases the Store indicator, tells the guide the custom step is finished, sends the stored
    /// goods and the player's gold as "init" (mark 1), then "show" (mark 2). Only after that does
    /// it mark the window open and register with HxTimer, so tick refreshes start once the UI has
    /// its list.
    /// </summary>
    public virtual void UICreated(object Mark) {
        global::HxLoading.Release(global::HxLoading.Store, default(global::haxe.lang.Null<bool>));
        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
        object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        global::haxe.lang.Runtime.setField(param, "GoodList", ((int) (218594395) ), this.goods);
        global::haxe.lang.Runtime.setField(param, "OwnGold", ((int) (1861100518) ), ((object) (global::HxRoleUser.instance().getgold()) ));
        this.discountOut(1, param);
        this.discountOut(2, default(object));
        this.isOpen = true;
        global::HxTimer.Register(((global::HxDiscountShop) (this) ));
    }

    /// <summary>
    /// Only events whose EventNode is "DiscountShop" are handled. The source is chosen by EventFrom
    /// (UIDiscountShop, UIDiscountInfo or UIExchangeInfo) and the action by EventThingsName.
    /// Unknown sources or names are ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "DiscountShop")) {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIDiscountShop")) {
                object _g1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true);
                if (global::haxe.lang.Runtime.eq(_g1, "buyPage")) {
                    // Remembers the chosen id, so the later "buy" event from UIDiscountInfo knows
                    // which good to buy.
                    this.currentGoodId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                    // HxStore.getBuyGoods gets the current price from getNowPrice, which is -1
                    // when the id is not in goods. Its result goes to the UI as "discountInfo"
                    // (mark 4), and then the info panel is shown (mark 5).
                    this.discountOut(4, ((object) (global::HxStore.getBuyGoods(this.currentGoodId, new global::haxe.lang.Null<int>(this.getNowPrice(this.currentGoodId), true))) ));
                    this.discountOut(5, default(object));
                }
                else if (global::haxe.lang.Runtime.eq(_g1, "showTips")) {
                    // EventParam is parsed into a goods object through Hx_Goods_GoodsParser and
                    // shown as a tip.
                    object gs = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                    global::HxDes.CreateTips(gs, default(global::haxe.lang.Null<int>), default(string));
                }
                else if (global::haxe.lang.Runtime.eq(_g1, "hide")) {
                    // Clearing isOpen stops the time refreshes and zero-countdown reloads. The
                    // timer stays registered until TimeRunning finds no positive entry.
                    this.isOpen = false;
                    this.discountOut(3, default(object));
                    global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_BACK);
                }
                else if (global::haxe.lang.Runtime.eq(_g1, "openExchange")) {
                    // Common is registered here and released by DgetExchangeList on either
                    // outcome.
                    global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
                    this.getExchangeList();
                }
                else if (global::haxe.lang.Runtime.eq(_g1, "openDiscount")) {
                    global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
                    // Common is registered here and released by the mode-3 branches of
                    // DinitDiscountShop.
                    this.initDiscountShop(3);
                }
                else if (global::haxe.lang.Runtime.eq(_g1, "exchangeTips")) {
                    this.currentGoodId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
                    // Sends the exchangeDesc of the chosen good, or an empty string when it is not
                    // found, as "exchangeTips" (mark 9).
                    this.discountOut(9, this.getExchangeGoodTips());
                }
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIDiscountInfo")) {
                object _g11 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true);
                if (global::haxe.lang.Runtime.eq(_g11, "buy")) {
                    this.discountOut(6, default(object));
                    // Hides the info panel (mark 6) and then buys currentGoodId. The count comes
                    // from EventParam, and a null value falls back to 1 inside buyDiscountGood.
                    this.buyDiscountGood(this.currentGoodId, global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)));
                }
                else if (global::haxe.lang.Runtime.eq(_g11, "hide")) {
                    this.discountOut(6, default(object));
                }
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIExchangeInfo")) {
                object _g12 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true);
                if (global::haxe.lang.Runtime.eq(_g12, "exchange")) {
                    this.discountOut(11, default(object));
                    // Registers Common with the same argument that DexchangeGood later passes to
                    // Release, after hiding the exchange panel (mark 11).
                    global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
                    this.exchangeGood(this.currentGoodId, global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)));
                }
                else if (global::haxe.lang.Runtime.eq(_g12, "hide")) {
                    this.discountOut(11, default(object));
                }
            }
        }
    }

    /// <summary>
    /// Sends the formatted countdown strings to root as a "timerefresh" event from
    /// "HxDiscountShop".
    /// </summary>
    public virtual void timeRefresh(object param) {
        global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "timerefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
    }

    /// <summary>
    /// Turns a mark number into one UI event on root. Marks 1, 2, 3, 4, 7, 8 and 9 come from
    /// "HxDiscountShop" as init, show, hide, discountInfo, refresh, exchangeInit and exchangeTips.
    /// Marks 5 and 6 show and hide "HxDiscountInfo", and marks 10 and 11 show and hide
    /// "HxExchangeInfo". Any other mark sends nothing. Each event's parallel arrays pair the
    /// EventFrom, EventNode, EventParam and EventThingsName hashes, as paired in event_in, with
    /// their values, plus a fifth field set to "click".
    /// </summary>
    public virtual void discountOut(int mark, object param) {
        int wmark = mark;
        switch (wmark) {
            case 1:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 2:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 3:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 4:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "discountInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 5:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountInfo", "DiscountShop", "click", param, "show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 6:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountInfo", "DiscountShop", "click", param, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 7:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 8:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "exchangeInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 9:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "exchangeTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 10:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxExchangeInfo", "DiscountShop", "click", param, "show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 11:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxExchangeInfo", "DiscountShop", "click", param, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            default:
            {
                break;
            }
            
        }
    }

    /// <summary>
    /// Gives goods and TimeArr empty arrays and clears isOpen, so the length reads in getNowPrice,
    /// DataReady and TimeRunning have an array before any reply arrives. state, root and
    /// currentGoodId are left unchanged.
    /// </summary>
    public virtual void init() {
        this.goods = new global::Array<object>(new object[]{});
        this.TimeArr = new global::Array<object>(new object[]{});
        this.isOpen = false;
    }

    public virtual void destory() {
    }

    /// <summary>
    /// Numeric reflective setter for root, state, i and timemark; the int fields truncate the
    /// value, so 3.9 is stored as 3. Other hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
        switch (hash) {
            case 1269755426:
            {
                return global::haxe.lang.Runtime.toDouble(this.root = value);
            }
            
            case 67859985:
            {
                return ((double) (this.state = ((int) (value) )) );
            }
            
            case 105:
            {
                return ((double) (this.i = ((int) (value) )) );
            }
            
            case 2111739546:
            {
                return ((double) (this.timemark = ((int) (value) )) );
            }
            
            default:
            {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            
        }
    }

    /// <summary>
    /// Reflective setter keyed by field hash. goods and TimeArr take the value as an Array, arr is
    /// cast to Array&lt;object&gt;, and state, i and timemark convert through Runtime.toInt. Hashes
    /// that match no case go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        switch (hash) {
            case 1269755426:
            {
                this.root = value;
                return value;
            }
            
            case 402194582:
            {
                this.goods = ((global::Array) (value) );
                return value;
            }
            
            case 639981620:
            {
                this.TimeArr = ((global::Array) (value) );
                return value;
            }
            
            case 1162076049:
            {
                this.currentGoodId = global::haxe.lang.Runtime.toString(value);
                return value;
            }
            
            case 67859985:
            {
                this.state = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            case 105:
            {
                this.i = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            case 4849249:
            {
                this.arr = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
                return value;
            }
            
            case 2111739546:
            {
                this.timemark = global::haxe.lang.Runtime.toInt(value);
                return value;
            }
            
            case 5744817:
            {
                this.str = global::haxe.lang.Runtime.toString(value);
                return value;
            }
            
            case 1729808596:
            {
                // The value is unboxed directly, so it has to be a boxed bool, or C# throws
                // InvalidCastException.
                this.isOpen = ((bool) (value) );
                return value;
            }
            
            default:
            {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
            
        }
    }

    /// <summary>
    /// Reflective getter keyed by field hash. Data fields are returned as stored. Each method is
    /// returned as a Closure holding this, its name and its hash, so a later call on it goes
    /// through __hx_invokeField.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        switch (hash) {
            case 612624596:
            {
                return new global::haxe.lang.Closure(this, "destory", ((int) (612624596) ));
            }
            
            case 1269755426:
            {
                return this.root;
            }
            
            case 1169898256:
            {
                return new global::haxe.lang.Closure(this, "init", ((int) (1169898256) ));
            }
            
            case 149813837:
            {
                return new global::haxe.lang.Closure(this, "discountOut", ((int) (149813837) ));
            }
            
            case 1601601870:
            {
                return new global::haxe.lang.Closure(this, "timeRefresh", ((int) (1601601870) ));
            }
            
            case 1088435754:
            {
                return new global::haxe.lang.Closure(this, "event_in", ((int) (1088435754) ));
            }
            
            case 944129524:
            {
                return new global::haxe.lang.Closure(this, "UICreated", ((int) (944129524) ));
            }
            
            case 701820201:
            {
                return new global::haxe.lang.Closure(this, "MenuOpen", ((int) (701820201) ));
            }
            
            case 1026154887:
            {
                return new global::haxe.lang.Closure(this, "initDiscountShop", ((int) (1026154887) ));
            }
            
            case 60203780:
            {
                return new global::haxe.lang.Closure(this, "buyDiscountGood", ((int) (60203780) ));
            }
            
            case 498019799:
            {
                return new global::haxe.lang.Closure(this, "getExchangeList", ((int) (498019799) ));
            }
            
            case 2004570368:
            {
                return new global::haxe.lang.Closure(this, "exchangeGood", ((int) (2004570368) ));
            }
            
            case 108665363:
            {
                return new global::haxe.lang.Closure(this, "DgetExchangeList", ((int) (108665363) ));
            }
            
            case 2124195652:
            {
                return new global::haxe.lang.Closure(this, "DexchangeGood", ((int) (2124195652) ));
            }
            
            case 941639134:
            {
                return new global::haxe.lang.Closure(this, "setGoodsData", ((int) (941639134) ));
            }
            
            case 938751118:
            {
                return new global::haxe.lang.Closure(this, "getExchangeGoodTips", ((int) (938751118) ));
            }
            
            case 402194582:
            {
                return this.goods;
            }
            
            case 639981620:
            {
                return this.TimeArr;
            }
            
            case 1162076049:
            {
                return this.currentGoodId;
            }
            
            case 99461579:
            {
                return new global::haxe.lang.Closure(this, "DinitDiscountShop", ((int) (99461579) ));
            }
            
            case 67859985:
            {
                return this.state;
            }
            
            case 1818332992:
            {
                return new global::haxe.lang.Closure(this, "DbuyDiscountGood", ((int) (1818332992) ));
            }
            
            case 1316815289:
            {
                return new global::haxe.lang.Closure(this, "DataReady", ((int) (1316815289) ));
            }
            
            case 105:
            {
                return this.i;
            }
            
            case 4849249:
            {
                return this.arr;
            }
            
            case 2111739546:
            {
                return this.timemark;
            }
            
            case 5744817:
            {
                return this.str;
            }
            
            case 1729808596:
            {
                return this.isOpen;
            }
            
            case 1106357586:
            {
                return new global::haxe.lang.Closure(this, "TimeRunning", ((int) (1106357586) ));
            }
            
            case 832567369:
            {
                return new global::haxe.lang.Closure(this, "getNowPrice", ((int) (832567369) ));
            }
            
            default:
            {
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }

    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        switch (hash) {
            case 1269755426:
            {
                return global::haxe.lang.Runtime.toDouble(this.root);
            }
            
            case 67859985:
            {
                return ((double) (this.state) );
            }
            
            case 105:
            {
                return ((double) (this.i) );
            }
            
            case 2111739546:
            {
                return ((double) (this.timemark) );
            }
            
            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            
        }
    }

    /// <summary>
    /// Calls a method by its hash, converting the dynamic arguments with toInt, toString or
    /// Null.ofDynamic, so a null count still reaches the default of 1. Only getExchangeGoodTips and
    /// getNowPrice return their results; the other cases break and return null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        switch (hash) {
            case 612624596:
            {
                this.destory();
                break;
            }
            
            case 1169898256:
            {
                this.init();
                break;
            }
            
            case 149813837:
            {
                this.discountOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
                break;
            }
            
            case 1601601870:
            {
                this.timeRefresh(dynargs[0]);
                break;
            }
            
            case 1088435754:
            {
                this.event_in(dynargs[0]);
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
            
            case 1026154887:
            {
                this.initDiscountShop(global::haxe.lang.Runtime.toInt(dynargs[0]));
                break;
            }
            
            case 60203780:
            {
                this.buyDiscountGood(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                break;
            }
            
            case 498019799:
            {
                this.getExchangeList();
                break;
            }
            
            case 2004570368:
            {
                this.exchangeGood(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                break;
            }
            
            case 108665363:
            {
                this.DgetExchangeList(dynargs[0]);
                break;
            }
            
            case 2124195652:
            {
                this.DexchangeGood(dynargs[0]);
                break;
            }
            
            case 941639134:
            {
                this.setGoodsData(((global::Array) (dynargs[0]) ));
                break;
            }
            
            case 938751118:
            {
                return this.getExchangeGoodTips();
            }
            
            case 99461579:
            {
                this.DinitDiscountShop(dynargs[0]);
                break;
            }
            
            case 1818332992:
            {
                this.DbuyDiscountGood(dynargs[0]);
                break;
            }
            
            case 1316815289:
            {
                this.DataReady();
                break;
            }
            
            case 1106357586:
            {
                this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
                break;
            }
            
            case 832567369:
            {
                return this.getNowPrice(global::haxe.lang.Runtime.toString(dynargs[0]));
            }
            
            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
        // Methods without a result leave the switch and return null.
        return default(object);
    }

    /// <summary>
    /// Lists the ten instance data fields for reflection before the base class adds its own;
    /// methods and the static m_instance are not listed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("root");
        baseArr.push("goods");
        baseArr.push("TimeArr");
        baseArr.push("currentGoodId");
        baseArr.push("state");
        baseArr.push("i");
        baseArr.push("arr");
        baseArr.push("timemark");
        baseArr.push("str");
        baseArr.push("isOpen");
        base.__hx_getFields(baseArr);
    }
}
