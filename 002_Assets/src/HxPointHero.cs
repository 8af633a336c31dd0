/*
 * Drives a point-hero window as a lazily created singleton that sits between server messages,
 * loaded sample tables and a UI object held in root. initPointHero sends the init request.
 * DinitPointHero stores the reply through setServerData and then either asks HxDataManager to load
 * the sample tables, whose arrival DataReady records, or opens the window at once through
 * MenuOpen. When the window reports UICreated, the state is pushed to root through pointHeroOut as
 * Init, RewardInit and Show events. UI clicks return through event_in and become start, change or
 * reward requests, and their replies refresh the state and send it again.
 */
using System;
using System.IO;
using System.Runtime;
using haxe.lang;
using UnityEngine;

public class HxPointHero : HxObject
{
    /// <summary>
    /// Full constructor: it runs __hx_ctor, which is empty, so every field stays at its default
    /// until init and setServerData fill it.
    /// </summary>
    public HxPointHero()
    {
        unchecked
        {
            HxPointHero.__hx_ctor(this);
        }
    }

    /// <summary>
    /// Bypass constructor for the runtime's empty-object path; it skips __hx_ctor entirely.
    /// </summary>
    public HxPointHero(haxe.lang.EmptyObject empty)
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Gives the runtime an instance built without running __hx_ctor.
    /// </summary>
    public new static object __hx_createEmpty()
    {
        unchecked
        {
            return new HxPointHero(haxe.lang.EmptyObject.EMPTY);
        }
    }

    /// <summary>
    /// Ignores arr and always builds a new fully constructed instance, separate from the singleton
    /// held in m_instance.
    /// </summary>
    public new static object __hx_create(Array arr)
    {
        unchecked
        {
            return new HxPointHero();
        }
    }

    /// <summary>
    /// Numeric field write by name hash. root is stored as given, while residue and expendGolds are
    /// narrowed with an int cast that truncates toward zero, so 3.9 stores 3. Any other hash falls
    /// through to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.root = value);
                    }

                case 1667414091:
                    {
                        return this.residue = ((int) (value));
                    }

                case 1513799061:
                    {
                        return this.expendGolds = ((int) (value));
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
            }
        }
    }

    /// <summary>
    /// Boxed field write for all seven fields listed in __hx_getFields. generalNums is cast to
    /// Array and then re-cast to Array&lt;object&gt;, and residue and expendGolds go through
    /// Runtime.toInt. The assigned value is returned as the result.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return this.root = value;
                    }

                case 31627602:
                    {
                        return this.generalsample = ((Array) (value));
                    }

                case 793529904:
                    {
                        return this.generalpattersample = ((Array) (value));
                    }

                case 467397301:
                    {
                        return this.generalNums = ((global::Array<object>) (((Array) (value)).cast<object >()));
                    }

                case 1667414091:
                    {
                        return this.residue = ((int) (global::haxe.lang.Runtime.toInt(value)));
                    }

                case 1513799061:
                    {
                        return this.expendGolds = ((int) (global::haxe.lang.Runtime.toInt(value)));
                    }

                case 248544133:
                    {
                        return this.rewardFixed = global::haxe.lang.Runtime.toString(value);
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
            }
        }
    }

    /// <summary>
    /// Field read by name hash. Data fields return their current value, and each method name
    /// returns a Closure bound to this instance that carries the same name and hash, so a caller
    /// can invoke it later. Hashes not matched here are resolved by the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 315606716:
                    {
                        return new global::haxe.lang.Closure(this, "getRewardArr", 315606716);
                    }

                case 1283309292:
                    {
                        return new global::haxe.lang.Closure(this, "DstartPointHero", 1283309292);
                    }

                case 1939350254:
                    {
                        return new global::haxe.lang.Closure(this, "DreceiveReward", 1939350254);
                    }

                case 1266051190:
                    {
                        return new global::haxe.lang.Closure(this, "DinitPointHero", 1266051190);
                    }

                case 1037176086:
                    {
                        return new global::haxe.lang.Closure(this, "DchangePointHero", 1037176086);
                    }

                case 944129524:
                    {
                        return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                    }

                case 1316815289:
                    {
                        return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
                    }

                case 310126799:
                    {
                        return new global::haxe.lang.Closure(this, "setServerData", 310126799);
                    }

                case 701998038:
                    {
                        return new global::haxe.lang.Closure(this, "sendUIdatainit", 701998038);
                    }

                case 359416634:
                    {
                        return new global::haxe.lang.Closure(this, "initPointHero", 359416634);
                    }

                case 701820201:
                    {
                        return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
                    }

                case 1088435754:
                    {
                        return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                    }

                case 31627602:
                    {
                        return this.generalsample;
                    }

                case 793529904:
                    {
                        return this.generalpattersample;
                    }

                case 313554500:
                    {
                        return new global::haxe.lang.Closure(this, "pointHeroOut", 313554500);
                    }

                case 713238846:
                    {
                        return new global::haxe.lang.Closure(this, "getPointHeroData", 713238846);
                    }

                case 1032715698:
                    {
                        return new global::haxe.lang.Closure(this, "receiveReward", 1032715698);
                    }

                case 467397301:
                    {
                        return this.generalNums;
                    }

                case 1269755426:
                    {
                        return this.root;
                    }

                case 612624596:
                    {
                        return new global::haxe.lang.Closure(this, "destory", 612624596);
                    }

                case 967266216:
                    {
                        return new global::haxe.lang.Closure(this, "startPointHero", 967266216);
                    }

                case 1169898256:
                    {
                        return new global::haxe.lang.Closure(this, "init", 1169898256);
                    }

                case 1667414091:
                    {
                        return this.residue;
                    }

                case 1426530522:
                    {
                        return new global::haxe.lang.Closure(this, "changePointHero", 1426530522);
                    }

                case 1513799061:
                    {
                        return this.expendGolds;
                    }

                case 248544133:
                    {
                        return this.rewardFixed;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }
    }

    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.root);
                    }

                case 1667414091:
                    {
                        return ((double) (this.residue));
                    }

                case 1513799061:
                    {
                        return ((double) (this.expendGolds));
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }
    }

    /// <summary>
    /// Dynamic call by name hash, with arguments taken by position from dynargs, so pointHeroOut
    /// needs two entries and each one-argument method needs one. Only getRewardArr and
    /// getPointHeroData produce a value; every void method breaks out of the switch and the call
    /// returns null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        unchecked
        {
            switch (hash)
            {
                case 315606716:
                    {
                        return this.getRewardArr();
                    }

                case 1283309292:
                    {
                        this.DstartPointHero(((object) (dynargs[0])));
                        break;
                    }

                case 1939350254:
                    {
                        this.DreceiveReward(((object) (dynargs[0])));
                        break;
                    }

                case 1266051190:
                    {
                        this.DinitPointHero(((object) (dynargs[0])));
                        break;
                    }

                case 1037176086:
                    {
                        this.DchangePointHero(((object) (dynargs[0])));
                        break;
                    }

                case 944129524:
                    {
                        this.UICreated(((object) (dynargs[0])));
                        break;
                    }

                case 1316815289:
                    {
                        this.DataReady(((object) (dynargs[0])));
                        break;
                    }

                case 310126799:
                    {
                        this.setServerData(((object) (dynargs[0])));
                        break;
                    }

                case 701998038:
                    {
                        this.sendUIdatainit();
                        break;
                    }

                case 359416634:
                    {
                        this.initPointHero();
                        break;
                    }

                case 701820201:
                    {
                        this.MenuOpen();
                        break;
                    }

                case 1088435754:
                    {
                        this.event_in(((object) (dynargs[0])));
                        break;
                    }

                case 313554500:
                    {
                        // The first argument is converted with Runtime.toInt because pointHeroOut
                        // switches on an int mark.
                        this.pointHeroOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1])));
                        break;
                    }

                case 713238846:
                    {
                        return this.getPointHeroData();
                    }

                case 1032715698:
                    {
                        this.receiveReward();
                        break;
                    }

                case 612624596:
                    {
                        this.destory();
                        break;
                    }

                case 967266216:
                    {
                        this.startPointHero();
                        break;
                    }

                case 1169898256:
                    {
                        this.init();
                        break;
                    }

                case 1426530522:
                    {
                        this.changePointHero(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }

            return null;
        }
    }

    /// <summary>
    /// Adds the seven data field names and then lets the base class append its own; method names
    /// are not listed.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        unchecked
        {
            baseArr.push("root");
            baseArr.push("generalsample");
            baseArr.push("generalpattersample");
            baseArr.push("generalNums");
            baseArr.push("residue");
            baseArr.push("expendGolds");
            baseArr.push("rewardFixed");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }

    /// <summary>
    /// Lazy singleton: the first call constructs the instance and later calls return that same
    /// object. init is not called here, so the sample arrays stay null until something calls it.
    /// </summary>
    public static HxPointHero instance()
    {
        unchecked
        {
            if (global::HxPointHero.m_instance == null)
            {
                global::HxPointHero.m_instance = new global::HxPointHero();
            }
        }


        return global::HxPointHero.m_instance;
    }

    public static void __hx_ctor(HxPointHero __temp_me240)
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Handles data-load notifications, where EventThingsName.Id gives the load kind and EventParam
    /// carries the loaded array. A general sample load only stores its array. A pattern sample load
    /// stores its array and also opens the menu, so the window waits for that table. Any other Id
    /// is ignored.
    /// </summary>
    public virtual void DataReady(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_Generalsample))
            {
                this.generalsample = ((Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_Generalpatternsample))
            {
                this.generalpattersample = ((Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                this.MenuOpen();
            }
        }
    }

    /// <summary>
    /// Runs once the window exists, and the order matters. The Init payload and the RewardInit
    /// reward list reach root first, then the loading indicator is released, and Show is sent last.
    /// The Mark argument is not read.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        unchecked
        {
            this.sendUIdatainit();
            this.pointHeroOut(4, this.getRewardArr());
            global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
            this.pointHeroOut(2, default(object));
        }
    }

    /// <summary>
    /// Builds a dynamic object that holds this instance and the WIN_PointHero id under two fixed
    /// field hashes, and hands it to HxCreate.Create.
    /// </summary>
    public virtual void MenuOpen()
    {
        unchecked
        {
            object data = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{((object) (this))}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_PointHero}));
            global::HxCreate.Create(data, default(global::haxe.lang.Null<bool>));
        }
    }

    /// <summary>
    /// Picks the Init payload shape from generalNums. When it is empty, a bare object gets Type 1;
    /// otherwise getPointHeroData supplies the full state with Type 2. Residue is added in both
    /// cases. generalNums must already be set by setServerData or DreceiveReward, since its length
    /// is read with no null check.
    /// </summary>
    public virtual void sendUIdatainit()
    {
        unchecked
        {
            object objdata = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
            if (this.generalNums.length == 0)
            {
                global::haxe.lang.Runtime.setField(objdata, "Type", 937565914, 1);
            }
            else
            {
                objdata = this.getPointHeroData();
                global::haxe.lang.Runtime.setField(objdata, "Type", 937565914, 2);
            }

            global::haxe.lang.Runtime.setField(objdata, "Residue", 817094699, this.residue);
            this.pointHeroOut(1, objdata);
        }
    }

    /// <summary>
    /// Maps each pattern sample, in order, to an object whose RewardName, RewardDesc, RewardCopper
    /// and RewardGeste are copied from resName, desc, copper and geste. An empty
    /// generalpattersample yields an empty array, and nothing is filtered out.
    /// </summary>
    public virtual Array getRewardArr()
    {
        unchecked
        {
            Array rewardArr = new global::Array<object>(new object[]{});
            {
                int patIndex = 0;
                Array patterns = this.generalpattersample;
                // The length is read by reflection on every pass because generalpattersample is
                // typed as the untyped Array.
                while (global::haxe.lang.Runtime.compare(patIndex, ((int) (global::haxe.lang.Runtime.getField_f(((object) (patterns)), "length", 520590566, true)))) < 0)
                {
                    object pat = patterns[patIndex];
                    ++patIndex;
                    object rewardobj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                    global::haxe.lang.Runtime.setField(rewardobj, "RewardName", 96969082, global::haxe.lang.Runtime.getField(pat, "resName", 1367844811, true));
                    global::haxe.lang.Runtime.setField(rewardobj, "RewardDesc", 2133757312, global::haxe.lang.Runtime.getField(pat, "desc", 1114005073, true));
                    global::haxe.lang.Runtime.setField(rewardobj, "RewardCopper", 1807872008, global::haxe.lang.Runtime.getField(pat, "copper", 1227642649, true));
                    global::haxe.lang.Runtime.setField(rewardobj, "RewardGeste", 62983991, global::haxe.lang.Runtime.getField(pat, "geste", 291501382, true));
                    global::haxe.lang.Runtime.callField(((object) (rewardArr)), "push", 1247875546, new Array<object>(new object[]{rewardobj}));
                }
            }


            return rewardArr;
        }
    }

    /// <summary>
    /// Builds the full UI state. For each id in generalNums it scans every general sample and adds
    /// a position object for each sample whose id equals that id, so a repeated id gives repeated
    /// entries and an unmatched id adds nothing. It then finds the fixed reward by id among the
    /// pattern samples and copies its fields, along with RewardIndex, HeroArr and CostGold.
    /// </summary>
    public virtual object getPointHeroData()
    {
        unchecked
        {
            object pointHeroData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
            Array heroArr = new Array<object>(new object[]{});
            {
                int numIndex = 0;
                global::Array<object> nums = this.generalNums;
                // The outer loop decides the HeroArr order. With generalNums ["7","3"], the
                // position of sample "7" is pushed before that of sample "3", whatever their order
                // in generalsample.
                while (numIndex < nums.length)
                {
                    // Each id is turned into a string first, so a match depends on Runtime.eq
                    // between the sample's id field and that string.
                    string num = global::haxe.lang.Runtime.toString(nums[numIndex]);
                    ++numIndex;
                    {
                        int sampleIndex = 0;
                        Array samples = this.generalsample;
                        while (global::haxe.lang.Runtime.compare(sampleIndex, ((int) (global::haxe.lang.Runtime.getField_f(((object) (samples)), "length", 520590566, true)))) < 0)
                        {
                            object gene = samples[sampleIndex];
                            ++sampleIndex;
                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gene, "id", 23515, true), num))
                            {
                                object geneObj = default(object);
                                object _posX = global::haxe.lang.Runtime.getField(gene, "posX", 1247577156, true);
                                object _posY = global::haxe.lang.Runtime.getField(gene, "posY", 1247577157, true);
                                // The position object keeps posX and posY as read, under two fixed
                                // field hashes, with no conversion.
                                geneObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{88, 89}), new Array<object>(new object[]{_posX, _posY}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                                global::haxe.lang.Runtime.callField(((object) (heroArr)), "push", 1247875546, new Array<object>(new object[]{geneObj}));
                            }
                        }
                    }
                }
            }


            // patIdx is where HxArraySort.GetArrayIndex finds the pattern sample whose id matches
            // rewardFixed. It indexes generalpattersample directly in the lines below and is also
            // sent to the UI as RewardIndex.
            int patIdx = global::HxArraySort.GetArrayIndex(this.generalpattersample, this.rewardFixed, "id");
            global::haxe.lang.Runtime.setField(pointHeroData, "RewardName", 96969082, global::haxe.lang.Runtime.getField(this.generalpattersample[patIdx], "resName", 1367844811, true));
            global::haxe.lang.Runtime.setField(pointHeroData, "RewardDesc", 2133757312, global::haxe.lang.Runtime.getField(this.generalpattersample[patIdx], "desc", 1114005073, true));
            global::haxe.lang.Runtime.setField(pointHeroData, "RewardCopper", 1807872008, global::haxe.lang.Runtime.getField(this.generalpattersample[patIdx], "copper", 1227642649, true));
            global::haxe.lang.Runtime.setField(pointHeroData, "RewardGeste", 62983991, global::haxe.lang.Runtime.getField(this.generalpattersample[patIdx], "geste", 291501382, true));
            global::haxe.lang.Runtime.setField(pointHeroData, "RewardIndex", 813020419, patIdx);
            global::haxe.lang.Runtime.setField(pointHeroData, "HeroArr", 22240871, heroArr);
            global::haxe.lang.Runtime.setField(pointHeroData, "CostGold", 1959453613, this.expendGolds);
            return pointHeroData;
        }
    }

    /// <summary>
    /// Copies server state into the fields. generalNums and residue are always overwritten.
    /// expendGolds and rewardFixed change only when the content carries them, so a missing key
    /// leaves the earlier value in place.
    /// </summary>
    public virtual void setServerData(object content)
    {
        unchecked
        {
            this.generalNums = ((global::Array<object>) (((Array) (global::haxe.lang.Runtime.getField(content, "generalNums", 467397301, true))).cast<object >()));
            this.residue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "residue", 1667414091, true));
            if (global::haxe.lang.Runtime.getField(content, "expendGolds", 1513799061, true) != null)
            {
                this.expendGolds = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "expendGolds", 1513799061, true));
            }


            if (global::haxe.lang.Runtime.getField(content, "rewardFixed", 248544133, true) != null)
            {
                this.rewardFixed = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "rewardFixed", 248544133, true));
            }
        }
    }

    /// <summary>
    /// Reply to the reward request, and the loading indicator is released first on every reply. On
    /// code 0 the purse is refreshed, rewardFixed takes the server's new value, and notices show
    /// HxTEXT entry 628 followed by the pattern's copper and geste amounts with their suffix texts.
    /// Any other code shows entry 39.
    /// </summary>
    public virtual void DreceiveReward(object _v)
    {
        unchecked
        {
            global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
            {
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
                this.rewardFixed = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardFixed", 248544133, true));
                int patIdx = global::HxArraySort.GetArrayIndex(this.generalpattersample, this.rewardFixed, "id");
                global::HxMessageManager.Notice(global::HxTEXT.OneString(628), default(global::haxe.lang.Null<double>));
                // Copper and geste are read from the pattern found for the new rewardFixed, so the
                // amounts shown follow the server's reply and not the reward held before it.
                global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(this.generalpattersample[patIdx], "copper", 1227642649, true)), global::HxTEXT.OneString(43)), default(global::haxe.lang.Null<double>));
                global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(this.generalpattersample[patIdx], "geste", 291501382, true)), global::HxTEXT.OneString(44)), default(global::haxe.lang.Null<double>));
                // Clearing generalNums sends sendUIdatainit down its Type 1 branch, so after a
                // reward the UI receives only Type and Residue.
                this.generalNums = new global::Array<object>(new object[]{});
                this.sendUIdatainit();
            }
            else
            {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(39), default(global::haxe.lang.Null<double>));
            }
        }
    }

    /// <summary>
    /// Reply to the change request. On code 0 the content replaces the state, the purse is
    /// refreshed from that same content and the UI payload is sent again. Code -2 shows entry 130
    /// and opens HxCharge.CallCharge, code -3 shows entry 953, and any other failing code shows
    /// nothing.
    /// </summary>
    public virtual void DchangePointHero(object _v)
    {
        unchecked
        {
            global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
            {
                this.setServerData(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
                this.sendUIdatainit();
            }
            else
            {
                object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
                if (global::haxe.lang.Runtime.eq(code, -2))
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<double>));
                    global::HxCharge.CallCharge();
                }
                else if (global::haxe.lang.Runtime.eq(code, -3))
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(953), default(global::haxe.lang.Null<double>));
                }
            }
        }
    }

    /// <summary>
    /// Reply to the start request. Code 0 stores the content and sends the Init payload again; code
    /// -1 shows entry 926, and other failures are silent.
    /// </summary>
    public virtual void DstartPointHero(object _v)
    {
        unchecked
        {
            global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
            {
                this.setServerData(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
                this.sendUIdatainit();
            }
            else
            {
                object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
                if (global::haxe.lang.Runtime.eq(code, -1))
                {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(926), default(global::haxe.lang.Null<double>));
                }
            }
        }
    }

    /// <summary>
    /// Reply to the init request. On success it leaves the loading indicator registered, so the
    /// release falls to UICreated. When the pattern table is still empty it asks HxDataManager to
    /// load the samples, and DataReady opens the menu once that table arrives; otherwise the menu
    /// opens at once. The emptiness test needs init to have created generalpattersample.
    /// </summary>
    public virtual void DinitPointHero(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
            {
                this.setServerData(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
                if (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.generalpattersample)), "length", 520590566, true))) == 0)
                {
                    global::HxDataManager.instance().loadGeneralsample();
                }
                else
                {
                    this.MenuOpen();
                }
            }
            else
            {
                // On failure the indicator registered by initPointHero is released here and entry
                // 594 is shown.
                global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
                global::HxMessageManager.Notice(global::HxTEXT.OneString(594), default(global::haxe.lang.Null<double>));
            }
        }
    }

    /// <summary>
    /// Sends POINTHERO_REWARD with no server data; event_in registers the loading indicator before
    /// calling this.
    /// </summary>
    public virtual void receiveReward()
    {
        unchecked
        {
            global::HxMessage hmsg = new global::HxMessage();
            hmsg.code = HxMessageCode.POINTHERO_REWARD;
            global::HxMessageManager.instance().sendMessage(hmsg.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }

    /// <summary>
    /// Wraps changeStr in one-key JSON text by concatenation, so a changeStr of "1" gives
    /// {"changeStatus":"1"}. The string is inserted as is.
    /// </summary>
    public virtual void changePointHero(string changeStr)
    {
        unchecked
        {
            global::HxMessage hmsg = new global::HxMessage();
            hmsg.code = HxMessageCode.POINTHERO_CHANGE;
            hmsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"changeStatus\":\"", changeStr), "\"}");
            global::HxMessageManager.instance().sendMessage(hmsg.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }

    /// <summary>
    /// Sends POINTHERO_START with no server data. Unlike initPointHero it registers no loading
    /// indicator itself, and leaves that to event_in.
    /// </summary>
    public virtual void startPointHero()
    {
        unchecked
        {
            global::HxMessage hmsg = new global::HxMessage();
            hmsg.code = HxMessageCode.POINTHERO_START;
            global::HxMessageManager.instance().sendMessage(hmsg.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }

    /// <summary>
    /// Starts the flow: it registers the common loading indicator and then sends POINTHERO_INIT.
    /// The indicator is later released either on DinitPointHero's failure path or in UICreated.
    /// </summary>
    public virtual void initPointHero()
    {
        unchecked
        {
            global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
            global::HxMessage hmsg = new global::HxMessage();
            hmsg.code = HxMessageCode.POINTHERO_INIT;
            global::HxMessageManager.instance().sendMessage(hmsg.gcontent(), default(global::haxe.lang.Null<bool>));
        }
    }

    /// <summary>
    /// Routes UI events, acting only when EventNode is "PointHero" and EventFrom is "UIPointHero".
    /// Hide is answered locally by sending Hide back to root. StartPoint, ChangeHero and
    /// ReceiveReward each register the loading indicator and send a server request, and ChangeHero
    /// passes EventParam as the change string. Unknown names do nothing.
    /// </summary>
    public virtual void event_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PointHero") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPointHero"))
            {
                object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
                {
                    this.pointHeroOut(3, default(object));
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, "StartPoint"))
                {
                    global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
                    this.startPointHero();
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, "ChangeHero"))
                {
                    global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
                    this.changePointHero(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, "ReceiveReward"))
                {
                    global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
                    this.receiveReward();
                }
            }
        }
    }

    /// <summary>
    /// Sends one event to root's event_out with EventFrom "HxPointHero", EventNode "PointHero", a
    /// fixed "click" value and param as EventParam. EventThingsName is chosen by mark: 1 Init, 2
    /// Show, 3 Hide, 4 RewardInit. Any other mark sends nothing. root is called with no null check,
    /// so it must be set.
    /// </summary>
    public virtual void pointHeroOut(int mark, object param)
    {
        unchecked
        {
            int outMark = mark;
            switch (outMark)
            {
                case 1:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPointHero", "PointHero", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                        break;
                    }

                case 2:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPointHero", "PointHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                        break;
                    }

                case 3:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPointHero", "PointHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                        break;
                    }

                case 4:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPointHero", "PointHero", "click", param, "RewardInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Creates empty sample arrays and must run before DinitPointHero or getRewardArr, which read
    /// their length. generalNums and the number fields are left untouched.
    /// </summary>
    public virtual void init()
    {
        unchecked
        {
            this.generalsample = new Array<object>(new object[]{});
            this.generalpattersample = new Array<object>(new object[]{});
        }
    }

    /// <summary>
    /// Empty: it releases nothing and leaves m_instance in place.
    /// </summary>
    public virtual void destory()
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Shared instance returned by instance(); created on the first request and never reset in this
    /// class.
    /// </summary>
    public static global::HxPointHero m_instance;

    /// <summary>
    /// Server ids naming which general samples to place; when empty, the UI gets the Type 1
    /// payload.
    /// </summary>
    public global::Array<object> generalNums;

    /// <summary>
    /// Server-provided count, sent to the UI as Residue in every Init payload.
    /// </summary>
    public int residue;

    /// <summary>
    /// Server-provided cost sent as CostGold; a reply that omits it keeps the earlier value.
    /// </summary>
    public int expendGolds;

    /// <summary>
    /// Id of the current reward pattern, matched against each pattern sample's id.
    /// </summary>
    public string rewardFixed;

    /// <summary>
    /// General sample table; its entries are read for id, posX and posY.
    /// </summary>
    public global::Array generalsample;

    /// <summary>
    /// Pattern sample table; its entries are read for id, resName, desc, copper and geste.
    /// </summary>
    public global::Array generalpattersample;

    /// <summary>
    /// UI target of every event_out call. No method in this class assigns it directly; it is set
    /// through __hx_setField.
    /// </summary>
    public object root;
}
