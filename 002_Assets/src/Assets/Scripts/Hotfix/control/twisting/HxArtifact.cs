/*
 * Runs the artifact upgrade screen as one shared instance that keeps the current level, magic
 * value, item count, phase and the loaded level rows. Opening goes initArtifact, then
 * DinitArtifact on the reply; if the level changed, rows are requested with the "init" mark and
 * DataReady sorts them and calls creat, which opens the window only when show is set; UICreated
 * then sends Init and Show. Upgrades go event_in, then upgradeArtifact, then DupgradeArtifact on
 * the reply. An automatic upgrade with failures registers this object with HxTimer, and
 * TimeRunning then replays the failures in steps before committing the reply's values.
 */
using System;
using haxe.lang;

public class HxArtifact : HxObject
{
    /// <summary>
    /// Created on the first call to instance() and reused afterwards.
    /// </summary>
    public static HxArtifact m_instance;
    /// <summary>
    /// Holds nine zero slots once init() runs and is null before that; DataReady passes it to
    /// HxSobriquet.setHeroAddAttr and getInitData sends it to the UI.
    /// </summary>
    public static Array<int> artifactAddAttrArr;
    /// <summary>
    /// The whole last upgrade reply, kept so TimeRunning can still read its content and code after
    /// DupgradeArtifact has returned.
    /// </summary>
    public object upgradeContent = null;
    /// <summary>
    /// Display copies of itemNum and magicValue, seeded when a replay starts and changed by
    /// timerRefresh; the real fields are overwritten only when the replay ends.
    /// </summary>
    public int tempItemNum = 0;
    public int tempMagicValue = 0;
    /// <summary>
    /// Copied from the reply's success field; 1 takes the success path in both DupgradeArtifact and
    /// TimeRunning.
    /// </summary>
    public int success = 0;
    /// <summary>
    /// Amounts for one replay step: growNum items and growValue magic per step, and count steps
    /// left.
    /// </summary>
    public int growValue = 0;
    public int growNum = 0;
    public int count = 0;
    public bool show = false;
    /// <summary>
    /// Sent with every upgrade request; set by the CostGold event and reset to 0 by initArtifact
    /// and init.
    /// </summary>
    public int isCostGold = 0;
    /// <summary>
    /// When true, MenuOpen only shows a notice and sends no request.
    /// </summary>
    public bool isAutoSuppress = false;
    /// <summary>
    /// Phase shown in the UI; DataReady and DinitArtifact take it from the last sorted row, and the
    /// ClickArtifact event overrides it with the clicked phase.
    /// </summary>
    public int curPhase = 0;
    public int itemNum = 0;
    public int magicValue = 0;
    /// <summary>
    /// Used as a 1-based index: the current row is always artifactArr[magicLevel - 1].
    /// </summary>
    public int magicLevel = 0;
    /// <summary>
    /// Level rows sorted by numeric level ascending; fields read from them are phase, propMap,
    /// name, desc, maxValue, num and gainValue.
    /// </summary>
    public Array artifactArr = null;
    /// <summary>
    /// Receives every outgoing event through its event_out field, so it must be set before
    /// artifactOut or refreshMagicValue run.
    /// </summary>
    public object root = null;
    public HxArtifact()
    {
    }


    public static HxArtifact instance()
    {
        if (m_instance == null)
        {
            m_instance = new HxArtifact(); 
        }
        return m_instance;
    }





    /// <summary>
    /// Takes the rows from EventParam, sorts them by level, and sets curPhase from the
    /// highest-level row. For example, rows at levels 9, 7 and 8 become 7, 8, 9, and the phase
    /// comes from the level 9 row. It then applies the current row's propMap to the hero, and
    /// finally uses Mark to either open the window or resend Init data.
    /// </summary>
    public virtual void DataReady(object _v)
    {

        this.artifactArr = (Array)Runtime.getField(_v, "EventParam", 811699763, true);
        this.artifactArr = HxArraySort.sortArrayByKeys(artifactArr, new Array<object>(new object[] { "level" }), new Array<int>(new int[] { HxArraySort.NUMERIC | HxArraySort.ASC }));
        // 计算并保存武器阶数
        this.curPhase = Runtime.toInt(Runtime.getField(this.artifactArr[(int)Runtime.getField_f(this.artifactArr, "length", 520590566, true) - 1], "phase", 1105799227, true));

        // 计算 "武具装备阶段属性成功附加到角色"
        HxSobriquet.setHeroAddAttr(haxe.Json.parse(Runtime.toString(Runtime.getField(artifactArr[this.magicLevel - 1], "propMap", 2043683513, true))), artifactAddAttrArr);

        //请求的是信息数据
        if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "init"))
        {
            this.creat();
        }
        else if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refresh"))
        {
            this.artifactOut(1, this.getInitData());
        }

    }


    /// <summary>
    /// Releases the loading lock taken in MenuOpen, then sends the Init payload followed by a Show
    /// event with no data.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        HxLoading.Release(HxLoading.Common, default(Null<bool>));
        this.artifactOut(1, this.getInitData());
        this.artifactOut(2, null);
    }

    public virtual object getInitData()
    {
        // Starts as an empty dynamic object that the following calls fill in. The Name field joins
        // the row name with the level's place inside its six-level phase: magicLevel % 6, or 6
        // when the level divides evenly. For example, level 7 gives 1 and level 12 gives 6.
        object param = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));

        //名称以及阶段
        Runtime.setField(param, "Name", 869834347, (object)(Std.@string(Runtime.getField(this.artifactArr[this.magicLevel - 1], "name", 1224700491, true)) + " " + ((this.magicLevel % 6 != 0 ? this.magicLevel % 6 : 6).ToString()) + HxTEXT.OneString(715)));


        Runtime.setField(param, "Desc", 759138929, Runtime.getField(this.artifactArr[this.magicLevel - 1], "desc", 1114005073, true));
        Runtime.setField(param, "MaxMagicValue", 2086907560, Runtime.getField(this.artifactArr[this.magicLevel - 1], "maxValue", 1540739629, true));
        Runtime.setField(param, "ItemNum", 751118035, (object)this.itemNum);
        Runtime.setField(param, "MagicValue", 800268068, (object)this.magicValue);
        Runtime.setField(param, "CurPhase", 1665719995, (object)this.curPhase);
        Runtime.setField(param, "LevelStatue", 825557928, (object)this.getLevelStatue());
        Runtime.setField(param, "artifactAddAttrArr", 227627137, (object)artifactAddAttrArr); 

        return param;
    }

    /// <summary>
    /// Asks HxCreate to build the WIN_Artifact window with this object attached. It does so only
    /// when show was set true by initArtifact, so a data load without show opens nothing.
    /// </summary>
    public virtual void creat()
    {
        if (this.show)
        {
            object param = new DynamicObject(new Array<int>(new int[] { 3955238 }), new Array<object>(new object[] { this }), new Array<int>(new int[] { 1570215671 }), new Array<double>(new double[] { HxWinIds.WIN_Artifact }));
            HxCreate.Create(param, default(Null<bool>));
        }
    }

    /// <summary>
    /// Takes the loading lock before the init request; UICreated or a failed DinitArtifact releases
    /// it.
    /// </summary>
    public virtual void MenuOpen()
    {
        if (this.isAutoSuppress == true)
        {
            HxMessageManager.Notice(HxTEXT.OneString(947),null);
        }
        else
        {
            HxLoading.Register(HxLoading.Common, default(Null<bool>));
            this.initArtifact(true);
        }

    }


    /// <summary>
    /// Builds six phase slots, where 1 is filled, 2 marks the next level and 0 is empty. If the
    /// viewed curPhase is below the phase of the last loaded row, all six slots are filled.
    /// Otherwise magicLevel % 6 slots are filled and the next one gets 2, unless the level is 19 or
    /// more or all six are filled. For example, level 14 gives [1,1,2,0,0,0], and level 19 gives
    /// [1,0,0,0,0,0] with no 2.
    /// </summary>
    public virtual Array<int> getLevelStatue()
    {
        int MaxphaseNum;
        Array<int> list = new Array<int>(new int[6]);
        if (this.curPhase < Runtime.toInt(Runtime.getField(this.artifactArr[(int)Runtime.getField_f(this.artifactArr, "length", 520590566, true) - 1], "phase", 1105799227, true)))
        {
            MaxphaseNum = 6;
        }
        else
        {
            MaxphaseNum = this.magicLevel % 6;
        }

        for (int i = 0; i < MaxphaseNum; i++)
        {
            list[i] = 1;
        }

        if (this.magicLevel < 19 && MaxphaseNum != 6)
        {
            list[MaxphaseNum] = 2;
        }

        return list;

    }


    /// <summary>
    /// Maps a slot of the viewed phase to a row, with six rows per phase. For example, curPhase 2
    /// and _i 3 give index 9. The result is that row's propMap parsed as JSON, so _i must keep the
    /// index inside artifactArr.
    /// </summary>
    public virtual object getBallTips(int _i)
    {
        int index = (this.curPhase - 1) * 6 + _i;

        object content = haxe.Json.parse(Runtime.toString(Runtime.getField(artifactArr[index], "propMap", 2043683513, true)));
        return content;
    }


    public virtual void setAutoSuppress(bool _a)
    {
        this.isAutoSuppress = _a;

    }

    /// <summary>
    /// Runs one replay step. With more than one step left, it applies a normal step. On the last
    /// step, it resizes the step to the failures still left. With no steps left, it commits the
    /// stored reply's level, value, items and purse, releases the lock, shows the result, clears
    /// isGameInit and releases the timer.
    /// </summary>
    public virtual void TimeRunning(int _time)
    {
        if (this.count > 1)
        {
            this.timerRefresh();

        }
        else if (this.count > 0)
        {
            //升级失败,整数次刷新后，剩余的次数
            int fragnum = Runtime.toInt(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "failure", 385511498, true)) %
                ((int)System.Math.Ceiling(Runtime.toDouble(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "failure", 385511498, true)) / 30));

            // The failures are split into groups of ceil(failure/30). A zero remainder means they
            // divide evenly, so the last step is a full group. For example, 60 failures give
            // groups of 2, 60 % 2 = 0, so the last step uses 2. With 65 failures, groups are 3 and
            // the last step uses 65 % 3 = 2.
            if (fragnum == 0)
            {
                fragnum = (int)System.Math.Ceiling(Runtime.toDouble(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "failure", 385511498, true)) / 30);
            }

            this.growNum = (int)System.Math.Floor(Runtime.toDouble(Runtime.getField(this.artifactArr[this.magicLevel - 1], "num", 5496390, true)) * fragnum);

            this.growValue = (int)System.Math.Floor(Runtime.toDouble(Runtime.getField(this.artifactArr[this.magicLevel - 1], "gainValue", 1504957042, true)) * fragnum);

            this.timerRefresh();

        }
        else
        {

            //写进data
            //magicLevel
            this.magicLevel = Runtime.toInt(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "magicLevel", 2041360663, true));
            //magicValue
            this.magicValue = Runtime.toInt(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "magicValue", 956439300, true));
            //itemNum
            this.itemNum = Runtime.toInt(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "itemNum", 1601437427, true));
            //purse
            HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(this.upgradeContent, "content", 427265337, true), "purse", 1250808991, true));

            //关闭锁屏
            HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));


            if (this.success == 1)
            {
                //刷新下一级神器数据
                HxMessageManager.Notice(HxTEXT.OneString(949),null);
                // Passes the "refresh" mark and magicLevel + 1, so DataReady will resend Init data
                // instead of opening the window again.
                HxDataManager.instance().loadMagicalweapon(new DynamicObject(new Array<int>(new int[] { 858745901 }), new Array<object>(new object[] { "refresh" }), new Array<int>(new int[0]), new Array<double>(new double[0])), this.magicLevel + 1);

            }
            else
            {
                //升级失败
                int code = Runtime.toInt(Runtime.getField(this.upgradeContent, "code", 1103409453, true));
                // The code is still read from the stored reply. This lets a -2 reply that started
                // a replay show the charge prompt only after the replay finishes.
                if (code == -1)
                {
                    HxMessageManager.Notice(HxTEXT.OneString(927),null);
                }
                else if (code == -2)
                {
                    HxMessageManager.Notice(HxTEXT.OneString(130),null);
                    HxCharge.CallCharge();
                }
                else if (code == -3)
                {
                    HxMessageManager.Notice(HxTEXT.OneString(928),null);
                }

                //通知UI更新数据
                object param = null;
                object tempvar_ = Runtime.getField(this.artifactArr[this.magicLevel - 1], "maxValue", 1540739629, true);
                param = new DynamicObject(new Array<int>(new int[] { 2086907560 }), new Array<object>(new object[] { tempvar_ }), new Array<int>(new int[] { 751118035, 800268068 }), new Array<double>(new double[] { this.itemNum, this.magicValue }));

                this.refreshMagicValue(param);

            }


            // Undoes the true value set when the replay started.
            HxLaucher.isGameInit = false;

            //关闭计时器
            HxTimer.Release(this);
        }
    }

    /// <summary>
    /// Applies one failed attempt to the display copies. For example, with growNum 3 and growValue
    /// 5, it adds 5 to tempMagicValue, removes 3 items (never going below 0), takes 90 gold from
    /// the local gold value, and pushes the updated numbers to the UI.
    /// </summary>
    public virtual void timerRefresh()
    {

        string tip = HxTEXT.OneString(948).Replace("$X", this.growNum.ToString()).Replace("$Y",  this.growValue.ToString());
        HxMessageManager.Notice(tip, null);
        this.tempMagicValue += this.growValue;
        this.tempItemNum -= this.growNum;
        if (this.tempItemNum < 0)
        {
            this.tempItemNum = 0;
        }

        this.count--;

        HxRoleUser.instance().setgold(HxRoleUser.instance().getgold() - 30 * this.growNum);

        //通知UI更新数据
        object param = null;
        object tempvar_ = Runtime.getField(this.artifactArr[this.magicLevel - 1], "maxValue", 1540739629, true);
        // This payload shape, the row's maxValue plus the item and magic numbers, is shared by
        // every RefreshMagicValue push in this class.
        param = new DynamicObject(new Array<int>(new int[] { 2086907560 }), new Array<object>(new object[] { tempvar_ }), new Array<int>(new int[] { 751118035, 800268068 }), new Array<double>(new double[] { this.tempItemNum, this.tempMagicValue }));

        this.refreshMagicValue(param);

    }

    //事务响应函数
    public virtual void DupgradeArtifact(object _v)
    {
        // Handles the upgrade reply. It keeps the reply, works out the replay steps from the
        // failure count, and then either starts the timer replay, commits the result at once, or
        // handles an error code.
        var param = Runtime.getField(_v, "content", 427265337, true);
        this.upgradeContent = _v;
        //升级失败次数
        int faild = Runtime.toInt(Runtime.getField(param, "failure", 385511498, true));

        //需更新的次数和需更新数据值

        this.growNum = Runtime.toInt(Runtime.getField(this.artifactArr[magicLevel - 1], "num", 5496390, true));
        this.growValue = Runtime.toInt(Runtime.getField(this.artifactArr[magicLevel - 1], "gainValue", 1504957042, true));

        // Up to 30 failures replay one per step with the row's num and gainValue unchanged.
        if (faild <= 30)
        {
            this.count = faild;
        }
        else
        {
            // Above 30, failures are grouped so there are at most about 30 steps. For example,
            // with 65 failures the group is ceil(65/30) = 3, there are ceil(65/3) = 22 steps, and
            // each step is multiplied by 3. Twenty-one full steps plus TimeRunning's last step of
            // 2 gives 65.
            this.count = (int)System.Math.Ceiling((double)faild / (int)System.Math.Ceiling((double)faild / 30));
            this.growNum = this.growNum * (int)System.Math.Ceiling((double)faild / 30);
            this.growValue = this.growValue * (int)System.Math.Ceiling((double)faild / 30);

        }

        this.success = Runtime.toInt(Runtime.getField(param, "success", 944645571, true));

        //升级成功
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
        {
            //自动升级
            if (Runtime.eq(Runtime.getField(param, "hasAuto", 263913449, true), 1) && faild > 0)
            {
                // The replay starts from the values held before the upgrade. The loading lock
                // stays on until TimeRunning commits.
                this.tempMagicValue = magicValue;
                this.tempItemNum = itemNum;
                HxLaucher.isGameInit = true;

                HxTimer.Register(this);

            }
            else
            {
                //写进data
                //magicLevel
                this.magicLevel = Runtime.toInt(Runtime.getField(param, "magicLevel", 2041360663, true));
                //magicValue
                this.magicValue = Runtime.toInt(Runtime.getField(param, "magicValue", 956439300, true));
                //itemNum
                this.itemNum = Runtime.toInt(Runtime.getField(param, "itemNum", 1601437427, true));
                //purse

                HxRoleUser.instance().refreshPurse(Runtime.getField(param, "purse", 1250808991, true));

                //关闭锁屏
                HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));

                // Without a replay, the reply's values are stored first, so a success requests
                // rows for the new level, and a failure pushes the stored numbers after one
                // summary tip.
                if (this.success == 1)
                {

                    HxMessageManager.Notice(HxTEXT.OneString(949),null);

                    //刷新下一级神器数据
                    HxDataManager.instance().loadMagicalweapon(new DynamicObject(new Array<int>(new int[] { 858745901 }), new Array<object>(new object[] { "refresh" }), new Array<int>(new int[0]), new Array<double>(new double[0])), this.magicLevel + 1);
                }
                else
                {
                    //升级失败，显示一次升级
                    string tip = HxTEXT.OneString(948).Replace("$X",  this.growNum.ToString()).Replace("$Y",  this.growValue.ToString());
                    HxMessageManager.Notice(tip, null);

                    //通知UI更新数据
                    object data = null;
                    object tempvar_ = Runtime.getField(this.artifactArr[this.magicLevel - 1], "maxValue", 1540739629, true);
                    data = new DynamicObject(new Array<int>(new int[] { 2086907560 }), new Array<object>(new object[] { tempvar_ }), new Array<int>(new int[] { 751118035, 800268068 }), new Array<double>(new double[] { this.itemNum, this.magicValue }));

                    this.refreshMagicValue(data);
                }

            }
            //通知背包去除神器
            HxBagControl.instance().updateBagList((Array)Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true));
        }
        else
        {
            // Codes -1 and -3 release the lock and show a notice. Code -2 with auto mode and
            // failures still starts the replay so the failures made are shown, and TimeRunning
            // later shows the charge prompt. Otherwise code -2 prompts right away.
            int code = Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true));
            if (code == -1)
            {
                HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
                HxMessageManager.Notice(HxTEXT.OneString(927),null);
            }
            else if (code == -2)
            {
                if (Runtime.eq(Runtime.getField(param, "hasAuto", 263913449, true), 1) && faild > 0)
                {
                    this.tempMagicValue = this.magicValue;
                    this.tempItemNum = this.itemNum;
                    HxLaucher.isGameInit = true;

                    //开启计时器
                    HxTimer.Register(this);

                }
                else
                {
                    HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
                    HxMessageManager.Notice(HxTEXT.OneString(130),null);
                    //打开充值界面
                    HxCharge.CallCharge();
                }
            }
            else if (code == -3)
            {
                HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
                HxMessageManager.Notice(HxTEXT.OneString(928),null);
            }
        }
    }


    /// <summary>
    /// Handles the init reply. If the level differs from the stored one, which is always true for a
    /// level of 1 or more right after init() sets it to 0, it stores the new level and loads rows
    /// with the "init" mark so DataReady opens the window. If the level is unchanged, it reuses the
    /// loaded rows. On failure, it releases the lock and shows a notice only when show is set.
    /// </summary>
    public virtual void DinitArtifact(object _v)
    {
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
        {
            object param = Runtime.getField(_v, "content", 427265337, true);
            this.magicValue = Runtime.toInt(Runtime.getField(param, "magicValue", 956439300, true));
            this.itemNum = Runtime.toInt(Runtime.getField(param, "itemNum", 1601437427, true));

            if (!Runtime.eq(this.magicLevel, Runtime.getField(param, "magicLevel", 2041360663, true)))
            {
                this.magicLevel = Runtime.toInt(Runtime.getField(param, "magicLevel", 2041360663, true));

                //请求该等级神器的信息，以及请求下一等级神器的信息数据用于判断是否升级
                HxDataManager.instance().loadMagicalweapon(new DynamicObject(new Array<int>(new int[] { 858745901 }), new Array<object>(new object[] { "init" }), new Array<int>(new int[0]), new Array<double>(new double[0])), this.magicLevel + 1);

            }
            else
            {
                //计算 当前阶数
                //curPhase
                this.curPhase = Runtime.toInt(Runtime.getField(this.artifactArr[(int)Runtime.getField_f(this.artifactArr, "length", 520590566, true) - 1], "phase", 1105799227, true));


                //创建
                this.creat();
            }

        }
        else
        {
            HxLoading.Release(HxLoading.Common, default(Null<bool>));
            if (this.show)
            {
                //神器数据查询失败
                HxMessageManager.Notice(HxTEXT.OneString(586),null);
            }
        }

    }

    //发送升级消息 0:手动 1:自动
    public virtual void upgradeArtifact(int _isauto)
    {
        //锁屏
        HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
        // The loading lock taken above is released by DupgradeArtifact or, during a replay, by
        // TimeRunning. For example, the body for gold cost 1 in auto mode is
        // {"isCostGold":1,"hasAuto":1}.
        HxMessage message = new HxMessage();
        message.code = HxMessageCode.U_ARTIFACT_UPGRADE;
        message.serverData = "{\"isCostGold\":" + this.isCostGold.ToString() + ",\"hasAuto\":" + _isauto.ToString() + "}";
        HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
    }


    //发送查询神器信息
    public virtual void initArtifact(bool _s)
    {
        // The show flag decides whether the reply path opens the window, and each init request
        // also clears the gold-cost choice.
        this.show = _s;
        this.isCostGold = 0;
        HxMessage message = new HxMessage();
        message.code = HxMessageCode.U_ARTIFACT_INIT;
        HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));

    }

    public virtual void event_in(object _v)
    {

        // Only events with node "Artifact" coming from "UIArtifact" are handled; they are routed
        // by EventThingsName.
        if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Artifact") && Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIArtifact"))
        {
            var thingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
            if (Runtime.eq(thingsName, "Hide"))
            {
                this.artifactOut(3, null);
            }
            else if (Runtime.eq(thingsName, "ClickArtifact"))
            {
                // The viewed phase becomes the clicked one, and the slot states are recomputed for
                // it before sending. A later DataReady or DinitArtifact puts it back to the last
                // row's phase.
                this.curPhase = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));
                object param = null;
                Array<int> tempvar_ = this.getLevelStatue();
                param = new DynamicObject(new Array<int>(new int[] { 825557928 }), new Array<object>(new object[] { tempvar_ }), new Array<int>(new int[] { 1665719995 }), new Array<double>(new double[] { this.curPhase }));
                this.artifactOut(4, param);
            }
            else if (Runtime.eq(thingsName, "BallClick"))
            {
                // EventParam is the slot number passed to getBallTips.
                this.artifactOut(5, this.getBallTips(Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true))));
            }
            else if (Runtime.eq(thingsName, "Upgrade"))
            {
                //手动升级
                this.upgradeArtifact(0);
            }
            else if (Runtime.eq(thingsName, "AutoUpgrade"))
            {
                //自动升级
                this.upgradeArtifact(1);
            }
            else if (Runtime.eq(thingsName, "CostGold"))
            {
                //判断是否选择元宝升级
                this.isCostGold = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));

            }
        }
    }

    /// <summary>
    /// Wraps any payload as a RefreshMagicValue event and hands it to root's event_out.
    /// </summary>
    public virtual void refreshMagicValue(object param)
    {
        //输出数据
        object send = null;
        send = new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxArtifact", "Artifact", "click", param, "RefreshMagicValue" }), new Array<int>(new int[0]), new Array<double>(new double[0]));

        Runtime.callField(this.root, "event_out", 55820969, (Array)new Array<object>(new object[] { send }));
    }
    //传数据
    public virtual void artifactOut(int mark, object param)
    {
        object send = null;
        switch (mark)
        {
            case 1:
                send = new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxArtifact", "Artifact", "click", param, "Init" }), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.callField(this.root, "event_out", 55820969, (Array)new Array<object>(new object[] { send }));
                break;
            case 2:
                send = new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxArtifact", "Artifact", "click", param, "Show" }), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.callField(this.root, "event_out", 55820969, (Array)new Array<object>(new object[] { send }));
                break;
            case 3:
                send = new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxArtifact", "Artifact", "click", param, "Hide" }), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.callField(this.root, "event_out", 55820969, (Array)new Array<object>(new object[] { send }));
                break;
            case 4:
                send = new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxArtifact", "Artifact", "click", param, "ArtifactInit" }), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.callField(this.root, "event_out", 55820969, (Array)new Array<object>(new object[] { send }));
                break;
            case 5:
                send = new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxArtifact", "Artifact", "click", param, "BallTips" }), new Array<int>(new int[0]), new Array<double>(new double[0]));
                Runtime.callField(this.root, "event_out", 55820969, (Array)new Array<object>(new object[] { send }));
                break;
        }
    }


    //初始化
    public virtual void init()
    {

        // Clears the rows and level, turns off suppression and gold cost, and gives
        // artifactAddAttrArr nine zero slots; the other counters keep their values. Running this
        // before DataReady gives HxSobriquet a non-null array.
        this.artifactArr = new Array<object>(new object[] { });
        this.magicLevel = 0;
        this.isAutoSuppress = false;
        this.isCostGold = 0;
        artifactAddAttrArr = new Array<int>(new int[9]);
    }

    //销毁
    public virtual void destory()
    {
    }
}
