/*
 * Opens UI windows on request. It listens for on_HxGameCreatePerfab, reads WinId from the event's
 * EventParam object, and instantiates one or more prefabs from Resources using the names held in
 * its string fields. For every non-negative id it first passes the id to Und3WindowId, then, after
 * any creation, posts main_on_event with a Create/Done payload that carries back the original
 * EventParam. Some ids set ClickLayer.NowClickLayer to 1 before creating. Negative ids only
 * trigger the asset-unload coroutine.
 */
using System;

[Serializable]
public class Create_Perfab : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Each field holds a Resources path, not a display name. Several differ from their field names
    /// (Tattoo loads "Tattoo_turn", Setting loads "SettingPage", PutDown loads "Insurgency"), so
    /// search for the string value when looking for the asset.
    /// </summary>
    private string Game_people;

    private string Game_people_center;

    private string Game_people_center_Property;

    private string People_Property;

    private string Bag;

    private string BlackShop;

    private string GatherHero;

    private string Strengthen;

    private string BattleArray;

    private string FireFighting;

    private string Ranking;

    private string HangUp;

    private string Sweep;

    private string Tattoo;

    private string WarCamp;

    private string Market;

    private string SelectWarCamp;

    private string GameLevels;

    private string Daily;

    private string MoneyTree;

    private string GameLevelsReward;

    private string Mail;

    private string VIP;

    private string Checkequip;

    private string ServicePacks;

    private string Battle_Array_Before_Battle_Prepare;

    private string Tong_Page;

    private string Activity;

    private string Gather_Hero_Battle_Array;

    private string SenceDialogue;

    private string GatherBuyHero;

    private string Setting;

    private string Game_New_Function;

    private string Grip;

    private string ChatPage;

    private string Recharge;

    private string Zodia;

    private string RechargePackage;

    private string OnLinePackage;

    private string Tong_Invite;

    private string SignActivity;

    private string Bag_Reel;

    private string GemPanel;

    private string PutDown;

    private string GroupBuy;

    private string GemSuccint;

    private string LimitActivity;

    private string DiscountStores;

    private string BossBattle;

    private string Answer;

    private string TatooActivite;

    private string Sobriquet;

    private string SoulChange;

    private string Maze;

    private string StrengthenHero;

    private string Tianming;

    private string DanSoul;

    private string Loyalty;

    private string ChargeDart;

    private string BecomeStrong;

    private string TurnTable;

    private string Game_Point_Gift;

    private string CrossWar;

    private string EscortCarEnd;

    private string Artifact;

    private string PointHero;

    private string Ghostlands;

    private string TreasureBowl;

    private string ArtOfWar;

    private string Pray;

    private string DiamondsTable;

    private Common_Param_function My_Common;

    /// <summary>
    /// All prefab paths are fixed here. The fields are private and never reassigned, so changing a
    /// path means editing this constructor.
    /// </summary>
    public Create_Perfab()
    {
        Game_people = "Game_people";
        Game_people_center = "Game_people_center";
        Game_people_center_Property = "Game_people_center_Property";
        People_Property = "People_Property";
        Bag = "Bag";
        BlackShop = "BlackShop";
        GatherHero = "GatherHero";
        Strengthen = "Strengthen";
        BattleArray = "BattleArray";
        FireFighting = "FireFighting";
        Ranking = "Ranking";
        HangUp = "HangUp";
        Sweep = "Sweep";
        Tattoo = "Tattoo_turn";
        WarCamp = "WarCamp";
        Market = "Market";
        SelectWarCamp = "SelectWarCamp";
        GameLevels = "GameLevels";
        Daily = "Daily";
        MoneyTree = "MoneyTree";
        GameLevelsReward = "GameLevelsReward";
        Mail = "Mail";
        VIP = "VIP";
        Checkequip = "Check_equip";
        ServicePacks = "ServicePacks";
        Battle_Array_Before_Battle_Prepare = "Battle_Array_Before_Battle_Prepare";
        Tong_Page = "Tong_Page";
        Activity = "Activity";
        Gather_Hero_Battle_Array = "Gather_Hero_Battle_Array";
        SenceDialogue = "SenceDialogue";
        GatherBuyHero = "GatherBuyHero";
        Setting = "SettingPage";
        Game_New_Function = "Game_New_Function";
        Grip = "Grip";
        ChatPage = "ChatPage";
        Recharge = "Recharge";
        Zodia = "TwelveAnimals";
        RechargePackage = "RechargePackage";
        OnLinePackage = "OnlineReward";
        Tong_Invite = "Tong_Invite_Window";
        SignActivity = "SignActivity";
        Bag_Reel = "Bag_Reel";
        GemPanel = "GemInlaid";
        PutDown = "Insurgency";
        GroupBuy = "GroupBuy";
        GemSuccint = "GemWash";
        LimitActivity = "LimitActivity";
        DiscountStores = "DiscountStores";
        BossBattle = "BossBattle";
        Answer = "Answer";
        TatooActivite = "Tattoo_frame_center_activation";
        Sobriquet = "Sobriquet";
        SoulChange = "SoulChange";
        Maze = "Maze";
        StrengthenHero = "Strength_Hero_Battle_Array";
        Tianming = "TianMing";
        DanSoul = "DanSoul";
        Loyalty = "Loyalty";
        ChargeDart = "ChargeDart";
        BecomeStrong = "BecomeStrong";
        TurnTable = "ActivityTurn";
        Game_Point_Gift = "Game_Point_Gift";
        CrossWar = "CrossServerWar";
        EscortCarEnd = "ChargeDartAccounts";
        Artifact = "Artifact";
        PointHero = "PointHero";
        Ghostlands = "Ghostlands";
        TreasureBowl = "TreasureBowl";
        ArtOfWar = "ArtOfWar";
        Pray = "Pray";
        DiamondsTable = "DiamondsTable";
    }

    /// <summary>
    /// Registration happens in Awake, so a request posted before this component wakes is not
    /// received.
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameCreatePerfab");
    }

    public virtual void on_HxGameCreatePerfab(Notification e)
    {
        object @object;
        // The notification data must carry an EventParam field whose value is a haxe
        // DynamicObject; any other type makes the cast throw.
        @object = Reflect.field(e.data, "EventParam");
        haxe.lang.DynamicObject dynamicObject;
        dynamicObject = ((haxe.lang.DynamicObject)@object);
        int win_id;
        // Convert.ToInt32 accepts boxed numbers and numeric strings. A null WinId converts to 0,
        // which passes the non-negative check, matches no branch, and still posts the Done event.
        win_id = Convert.ToInt32(Reflect.field(dynamicObject, "WinId"));
        // The coroutine starts before the id check, so every request, including a negative id,
        // asks Unity to unload unused assets. It runs alongside the instantiation below and does
        // not delay it.
        StartCoroutine(release_resources());
        if (win_id >= 0)
        {
            // The id is handed to Und3WindowId before any prefab exists, so scripts that wake
            // inside the new prefabs can already read it.
            Und3WindowId.SetId(Und3WindowId.Get_WIN_id(), win_id);
            int _index;
            _index = win_id;
            // Only the id 46 branch assigns _current; everywhere else it stays unassigned and
            // unused.
            UnityEngine.Transform _current;
            // The ids are tested out of numeric order, and each id matches at most one branch. Ids
            // from 0 to 77 with no branch are 0, 1, 15, 26, 27, 42, 51, 63, 71 and 72; these, and
            // any id above 77, create nothing but still post Done.
            if (_index == 7)
            {
                // Id 7 builds a window from three prefabs. Unity runs each new object's Awake
                // inside its Instantiate call, so Game_people and Game_people_center already exist
                // when Bag wakes.
                create_from_resource(Game_people);
                create_from_resource(Game_people_center);
                create_from_resource(Bag);
            }
            else if (_index == 2)
            {
                // Game_people is shared by ids 2, 7, 8, 31 and 32. Each request creates a fresh
                // copy, with no check for an existing one.
                create_from_resource(Game_people);
                create_from_resource(People_Property);
            }
            else if (_index == 3)
            {
                create_from_resource(GatherHero);
            }
            else if (_index == 5)
            {
                create_from_resource(BlackShop);
            }
            else if (_index == 8)
            {
                // Id 8 uses the same first two prefabs as id 7 and differs only in the third,
                // Strengthen instead of Bag.
                create_from_resource(Game_people);
                create_from_resource(Game_people_center);
                create_from_resource(Strengthen);
            }
            else if (_index == 4)
            {
                create_from_resource(BattleArray);
            }
            else if (_index == 6)
            {
                create_from_resource(FireFighting);
            }
            else if (_index == 12)
            {
                create_from_resource(Ranking);
            }
            else if (_index == 9)
            {
                // ClickLayer is set before Instantiate, so the new window's Awake already sees 1.
                // Only ids 9, 19, 21, 22, 24, 36 and 46 set it here; other ids leave its current
                // value alone.
                ClickLayer.NowClickLayer = 1;
                create_from_resource(HangUp);
            }
            else if (_index == 10)
            {
                create_from_resource(Sweep);
            }
            else if (_index == 14)
            {
                create_from_resource(Tattoo);
            }
            else if (_index == 18)
            {
                create_from_resource(WarCamp);
            }
            else if (_index == 19)
            {
                ClickLayer.NowClickLayer = 1;
                create_from_resource(Market);
            }
            else if (_index == 20)
            {
                create_from_resource(SelectWarCamp);
            }
            else if (_index == 21)
            {
                ClickLayer.NowClickLayer = 1;
                create_from_resource(GameLevels);
            }
            else if (_index == 22)
            {
                ClickLayer.NowClickLayer = 1;
                create_from_resource(Daily);
            }
            else if (_index == 23)
            {
                create_from_resource(MoneyTree);
            }
            else if (_index == 24)
            {
                ClickLayer.NowClickLayer = 1;
                create_from_resource(GameLevelsReward);
            }
            else if (_index == 25)
            {
                create_from_resource(Mail);
            }
            else if (_index == 30)
            {
                create_from_resource(VIP);
            }
            else if (_index == 31)
            {
                // Id 31 creates Game_people_center_Property before Game_people, the reverse of the
                // order used by ids 7 and 8. Keep this order if the scripts depend on wake order.
                create_from_resource(Game_people_center_Property);
                create_from_resource(Game_people);
                create_from_resource(Checkequip);
            }
            else if (_index == 17)
            {
                create_from_resource(ServicePacks);
            }
            else if (_index == 16)
            {
                create_from_resource(Battle_Array_Before_Battle_Prepare);
            }
            else if (_index == 11)
            {
                create_from_resource(Tong_Page);
            }
            else if (_index == 29)
            {
                create_from_resource(Activity);
            }
            else if (_index == 35)
            {
                create_from_resource(SenceDialogue);
            }
            else if (_index == 13)
            {
                create_from_resource(Gather_Hero_Battle_Array);
            }
            else if (_index == 37)
            {
                create_from_resource(GatherBuyHero);
            }
            else if (_index == 36)
            {
                ClickLayer.NowClickLayer = 1;
                create_from_resource(Setting);
            }
            else if (_index == 43)
            {
                create_from_resource(Game_New_Function);
            }
            else if (_index == 38)
            {
                create_from_resource(Grip);
            }
            else if (_index == 46)
            {
                ClickLayer.NowClickLayer = 1;
                // This is the only branch that keeps the created transform. It posts
                // get_chat_page_gameobject with the new GameObject so listeners can hold a
                // reference to the chat window.
                _current = create_from_resource(ChatPage);
                NotificationCenter.DefaultCenter().PostNotification(this, "get_chat_page_gameobject", _current.gameObject);
            }
            else if (_index == 47)
            {
                create_from_resource(Recharge);
            }
            else if (_index == 34)
            {
                create_from_resource(Zodia);
            }
            else if (_index == 45)
            {
                create_from_resource(RechargePackage);
            }
            else if (_index == 44)
            {
                create_from_resource(OnLinePackage);
            }
            else if (_index == 48)
            {
                create_from_resource(Tong_Invite);
            }
            else if (_index == 41)
            {
                create_from_resource(SignActivity);
            }
            else if (_index == 49)
            {
                create_from_resource(Bag_Reel);
            }
            else if (_index == 32)
            {
                // Id 32 pairs Game_people with the "GemInlaid" prefab, not with
                // Game_people_center.
                create_from_resource(Game_people);
                create_from_resource(GemPanel);
            }
            else if (_index == 39)
            {
                create_from_resource(PutDown);
            }
            else if (_index == 40)
            {
                create_from_resource(GroupBuy);
            }
            else if (_index == 50)
            {
                create_from_resource(GemSuccint);
            }
            else if (_index == 52)
            {
                create_from_resource(LimitActivity);
            }
            else if (_index == 53)
            {
                create_from_resource(DiscountStores);
            }
            else if (_index == 33)
            {
                create_from_resource(BossBattle);
            }
            else if (_index == 28)
            {
                create_from_resource(Answer);
            }
            else if (_index == 54)
            {
                // Only id 54 guards against duplicates. Instantiate names a copy with a "(Clone)"
                // suffix, and GameObject.Find returns only active objects, so a second request
                // creates nothing while an active copy exists. An inactive copy does not block a
                // new one.
                if (UnityEngine.GameObject.Find("Tattoo_frame_center_activation(Clone)") == null)
                {
                    create_from_resource(TatooActivite);
                }
            }
            else if (_index == 58)
            {
                // Id 58 is tested before ids 55 to 57; the branch order has no effect because each
                // id matches only one branch.
                create_from_resource(Tianming);
            }
            else if (_index == 56)
            {
                create_from_resource(Sobriquet);
            }
            else if (_index == 55)
            {
                create_from_resource(SoulChange);
            }
            else if (_index == 57)
            {
                create_from_resource(Maze);
            }
            else if (_index == 59)
            {
                create_from_resource(StrengthenHero);
            }
            else if (_index == 60)
            {
                create_from_resource(DanSoul);
            }
            else if (_index == 61)
            {
                create_from_resource(Loyalty);
            }
            else if (_index == 62)
            {
                create_from_resource(ChargeDart);
            }
            else if (_index == 65)
            {
                create_from_resource(BecomeStrong);
            }
            else if (_index == 64)
            {
                create_from_resource(TurnTable);
            }
            else if (_index == 66)
            {
                create_from_resource(Game_Point_Gift);
            }
            else if (_index == 67)
            {
                create_from_resource(CrossWar);
            }
            else if (_index == 68)
            {
                create_from_resource(EscortCarEnd);
            }
            else if (_index == 69)
            {
                create_from_resource(Artifact);
            }
            else if (_index == 70)
            {
                create_from_resource(PointHero);
            }
            else if (_index == 73)
            {
                create_from_resource(Ghostlands);
            }
            else if (_index == 74)
            {
                create_from_resource(TreasureBowl);
            }
            else if (_index == 75)
            {
                create_from_resource(ArtOfWar);
            }
            else if (_index == 76)
            {
                create_from_resource(Pray);
            }
            else if (_index == 77)
            {
                create_from_resource(DiamondsTable);
            }
            // Built for every non-negative id, matched or not, after the branch has run.
            // EventParam returns the received object unchanged so listeners can see which WinId
            // was handled.
            haxe.lang.DynamicObject dynamicObject2;
            dynamicObject2 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject2, "EventType", "click");
            Reflect.setField(dynamicObject2, "EventNode", "Create");
            Reflect.setField(dynamicObject2, "EventFrom", "UIGameCreatePerfab");
            Reflect.setField(dynamicObject2, "EventThingsName", "Done");
            Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject2);
        }
    }

    /// <summary>
    /// Loads the prefab by its path relative to a Resources folder and returns an unparented clone
    /// at the prefab's own position and rotation. If no Transform asset has that path, Load returns
    /// null and Instantiate throws, so a mistyped field value fails at this call.
    /// </summary>
    public static UnityEngine.Transform create_from_resource(string _name)
    {
        UnityEngine.Transform original;
        original = ((UnityEngine.Transform)UnityEngine.Resources.Load(_name, typeof(UnityEngine.Transform)));
        return (UnityEngine.Transform)UnityEngine.Object.Instantiate(original);
    }

    /// <summary>
    /// Yielding the AsyncOperation makes the coroutine resume only after Unity finishes unloading
    /// assets that nothing references any more.
    /// </summary>
    public virtual System.Collections.IEnumerator release_resources()
    {
        yield return UnityEngine.Resources.UnloadUnusedAssets();
    }

    public virtual void Main()
    {
    }
}
