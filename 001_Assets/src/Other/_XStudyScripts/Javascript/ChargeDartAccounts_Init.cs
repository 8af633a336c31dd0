/*
 * Fills the escort account window when it receives an "Init" notification: gang robbery ranks,
 * player activity ranks, the gang and player summaries, and a floating reward text. Each rank
 * entry is an array read by fixed position. Each value is written into a TextMesh found by child
 * path under one of the inspector transforms. The click layer recorded in Awake is later read by
 * ChargeDartAccounts_ShowCloseWin to raise the layer and then restore it.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class ChargeDartAccounts_Init : MonoBehaviour
{
    public Transform RobBang_T;			//抢夺排行内容
    public Transform ActivityBang_T;		//活跃排行内容
    public Transform GangObj_T;			//帮派内容
    public Transform UserObj_T;			//个人内容
    public Transform colorfont_T;		//飘字

    /// <summary>
    /// Set in Awake from the global layer. The show/close script raises the layer to this value
    /// plus one and restores it on hide.
    /// </summary>
    public int lastClickLayer;			//记录上一次点击层数

    private TextMesh tempTextMesh;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxChargeDartAccount_Init");
        lastClickLayer = ClickLayer.NowClickLayer;            //记录当前点击层数
    }

    public virtual void on_HxChargeDartAccount_Init(Notification e)
    {
        // Other actions may arrive under the same notification name; only EventThingsName equal to
        // "Init" is handled.
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;

        DynamicObject data = (DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject));

        // 帮派抢夺排行
        Array gangRank = (Array)RuntimeServices.Coerce(Reflect.field(data, "gangRank"), typeof(Array));
        int Array_RobB_Len = HxArray.getLength(gangRank);
        Array array;		//临时数组

        // Row objects are named by appending the index to "Rob_Bang_0", so index 0 maps to
        // Rob_Bang_00, and the loop expects one row object for every entry.
        for (int i1 = 0; i1 < Array_RobB_Len; i1++)
        {
            array = (Array)RuntimeServices.Coerce(HxArray.getChildByIndex(gangRank, i1), typeof(Array));
            tempTextMesh = (TextMesh)((Transform)RobBang_T.Find("Rob_Bang_0" + i1 + "/Rob_Bang_Sub_title_Top")).GetComponent(typeof(TextMesh));
            // The expression is evaluated left to right, so the index is added before
            // concatenation: i1 = 2 shows "3", not "21".
            tempTextMesh.text = i1 + 1 + string.Empty;
            //帮派名
            tempTextMesh = (TextMesh)((Transform)RobBang_T.Find("Rob_Bang_0" + i1 + "/Rob_Bang_Sub_title_BangName")).GetComponent(typeof(TextMesh));
            // Elements are read by position, so each entry must keep the name at 2 and the time at
            // 5.
            tempTextMesh.text = HxArray.getChildByIndex(array, 2) + string.Empty;
            //抢夺时间
            tempTextMesh = (TextMesh)((Transform)RobBang_T.Find("Rob_Bang_0" + i1 + "/Rob_Bang_Sub_title_Time")).GetComponent(typeof(TextMesh));
            tempTextMesh.text = HxArray.getChildByIndex(array, 5).ToString();
        }

        // 玩家活跃排行
        Array userRank = (Array)RuntimeServices.Coerce(Reflect.field(data, "userRank"), typeof(Array));
        int Array_ActB_Len = HxArray.getLength(userRank);
        Array array1;		//临时数组

        // Rows are named the same way as the robbery rows, with "Activity_Bang_0" followed by the
        // index.
        for (int i2 = 0; i2 < Array_ActB_Len; i2++)
        {
            array1 = (Array)RuntimeServices.Coerce(HxArray.getChildByIndex(userRank, i2), typeof(Array));
            tempTextMesh = (TextMesh)((Transform)ActivityBang_T.Find("Activity_Bang_0" + i2 + "/Activity_Bang_Sub_Title_Top")).GetComponent(typeof(TextMesh));
            tempTextMesh.text = i2 + 1 + string.Empty;
            //玩家名
            tempTextMesh = (TextMesh)((Transform)ActivityBang_T.Find("Activity_Bang_0" + i2 + "/Activity_Bang_Sub_Title_PlayerName")).GetComponent(typeof(TextMesh));
            // Unlike the gang name, the player name is coerced to string rather than concatenated
            // with an empty string.
            tempTextMesh.text = (string)RuntimeServices.Coerce(HxArray.getChildByIndex(array1, 2), typeof(string));
            tempTextMesh = (TextMesh)((Transform)ActivityBang_T.Find("Activity_Bang_0" + i2 + "/Activity_Bang_Sub_Title_Fix")).GetComponent(typeof(TextMesh));
            // A value of 12 is shown as "12%".
            tempTextMesh.text = HxArray.getChildByIndex(array1, 5).ToString() + "%";
        }

        // 帮派对象
        Array gangObj = (Array)RuntimeServices.Coerce(Reflect.field(data, "gangObj"), typeof(Array));
        // The gang summary is a single flat array, not a list of entries, and it is read at
        // positions 2 to 4.
        tempTextMesh = (TextMesh)((Transform)GangObj_T.Find("GangObj_Sub_Name")).GetComponent(typeof(TextMesh));
        tempTextMesh.text = HxArray.getChildByIndex(gangObj, 2) + string.Empty;
        tempTextMesh = (TextMesh)((Transform)GangObj_T.Find("GangObj_Sub_Protect_value")).GetComponent(typeof(TextMesh));
        tempTextMesh.text = HxArray.getChildByIndex(gangObj, 3).ToString();
        tempTextMesh = (TextMesh)((Transform)GangObj_T.Find("GangObj_Sub_Rob_value")).GetComponent(typeof(TextMesh));
        tempTextMesh.text = HxArray.getChildByIndex(gangObj, 4).ToString();

        // 玩家对象
        Array userObj = (Array)RuntimeServices.Coerce(Reflect.field(data, "userObj"), typeof(Array));
        // Uses the same positions as the gang summary and writes to the player's matching
        // children.
        tempTextMesh = (TextMesh)((Transform)UserObj_T.Find("UserObj_Sub_Name")).GetComponent(typeof(TextMesh));
        tempTextMesh.text = HxArray.getChildByIndex(userObj, 2) + string.Empty;
        tempTextMesh = (TextMesh)((Transform)UserObj_T.Find("UserObj_Sub_Protect_value")).GetComponent(typeof(TextMesh));
        tempTextMesh.text = HxArray.getChildByIndex(userObj, 3).ToString();
        tempTextMesh = (TextMesh)((Transform)UserObj_T.Find("UserObj_Sub_Rob_value")).GetComponent(typeof(TextMesh));
        tempTextMesh.text = HxArray.getChildByIndex(userObj, 4).ToString();

        // 飘字
        object rewardTip = Reflect.field(data, "rewardTip");
        // Looks the component up by name on every call and passes it the reward text to display.
        ColorTextMain _colorTextMain = (ColorTextMain)(colorfont_T.GetComponent("ColorTextMain"));
        _colorTextMain.change_text((string)RuntimeServices.Coerce(rewardTip, typeof(string)));
    }

    public virtual void Main() { }
}
