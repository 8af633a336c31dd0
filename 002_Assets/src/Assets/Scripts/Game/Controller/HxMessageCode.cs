/*
 * Holds a flat table of string codes as public static fields, which the static constructor fills
 * once before any of them is read. Each code is a short string such as "3_1", "26_-2" or "2204".
 * Many U_ and D_ names come in pairs that hold the identical string, so code comparing by value
 * sees one code where the names show two. Instances carry no state: both instance constructors and
 * __hx_ctor do nothing, and __hx_createEmpty and __hx_create only build a bare object. Callers
 * read the fields directly, and since the fields are not readonly, any write changes the code that
 * every later reader sees.
 */
using System;

using haxe.lang;

/// <summary>
/// Derives from HxObject and declares no instance fields of its own, so an instance holds nothing;
/// the codes are read through the static fields without creating one.
/// </summary>
public class HxMessageCode : HxObject {
    /// <summary>
    /// The runtime runs this static constructor once, before the first read of any static field
    /// here or the first construction of an instance, so callers never see these fields in their
    /// default null state. Its statements only store string literals and none reads another field,
    /// so their order does not change the result and they can be regrouped freely.
    /// </summary>
    static HxMessageCode() {
        // The part after the underscore may be negative: "3_-1" here and "3_1" below are different
        // strings, so an equality test for one never matches the other, even though both begin
        // with "3_".
        global::HxMessageCode.D_REFRESH_STATE = "3_-1";
        // U_INIT_PLAYER_INFO and D_INIT_PLAYER_INFO get the same literal "3_1". C# string equality
        // compares characters, so a test such as code == HxMessageCode.U_INIT_PLAYER_INFO is also
        // true for D_INIT_PLAYER_INFO, and the two names are interchangeable to such a test. The
        // same holds for each U_/D_ pair below that shares one value.
        global::HxMessageCode.U_INIT_PLAYER_INFO = "3_1";
        global::HxMessageCode.D_INIT_PLAYER_INFO = "3_1";
        // CHECK_HAS_ROLE ("3_2") and CREATE_ROLE ("3_3") continue the "3_" series. Each pair again
        // shares a single string, so changing only one side of a pair makes its two names compare
        // unequal from then on.
        global::HxMessageCode.U_CHECK_HAS_ROLE = "3_2";
        global::HxMessageCode.D_CHECK_HAS_ROLE = "3_2";
        global::HxMessageCode.U_CREATE_ROLE = "3_3";
        global::HxMessageCode.D_CREATE_ROLE = "3_3";
        // Codes beginning "4_" are spread through this constructor rather than kept together.
        // Besides this block they appear for lineups (4_100 to 4_105), the user token (4_201),
        // role purchases (4_203, 4_204, 4_5), friends (4_11 to 4_13), U_SAVE_STORY_NODE (4_7) and
        // U_CHECK_ENEMY (4_6). Search the whole constructor before giving a new field a "4_"
        // value, so that no suffix is reused by accident.
        global::HxMessageCode.U_ROLE_PURSE = "4_3";
        global::HxMessageCode.D_ROLE_PURSE = "4_3";
        global::HxMessageCode.U_ROLE_TOKEN = "4_4";
        global::HxMessageCode.D_ROLE_TOKEN = "4_4";
        // U_HAN_HUA ("4_8") is assigned only under a U_ name, unlike the pairs around it;
        // U_SAVE_CURR_TOLLGATE_ID ("4_10") two lines down is also U_ only.
        global::HxMessageCode.U_HAN_HUA = "4_8";
        global::HxMessageCode.U_SHOW_FIGHT_RESULT = "4_9";
        global::HxMessageCode.D_SHOW_FIGHT_RESULT = "4_9";
        // "4_10" is compared as text, not as a number, so an ordinal sort of these codes puts
        // "4_10" before "4_9" ('1' sorts before '9').
        global::HxMessageCode.U_SAVE_CURR_TOLLGATE_ID = "4_10";
        // The "2_" codes run from 2_1 to 2_4, with one U_/D_ pair sharing the string at each step.
        global::HxMessageCode.U_UPDATE_QUALITY = "2_1";
        global::HxMessageCode.D_UPDATE_QUALITY = "2_1";
        global::HxMessageCode.U_UPDATE_STAR = "2_2";
        global::HxMessageCode.D_UPDATE_STAR = "2_2";
        global::HxMessageCode.U_GET_HERO_BY_ID = "2_3";
        global::HxMessageCode.D_GET_HERO_BY_ID = "2_3";
        global::HxMessageCode.U_GET_ALL_HEROS = "2_4";
        global::HxMessageCode.D_GET_ALL_HEROS = "2_4";
        // The five lineup codes are assigned under U_ names alone, with the values 4_100, 4_101,
        // 4_102, 4_103 and 4_105.
        global::HxMessageCode.U_UP_LINEUP = "4_100";
        global::HxMessageCode.U_DOWN_LINEUP = "4_101";
        global::HxMessageCode.U_EXCHANGE_LINEUP = "4_102";
        global::HxMessageCode.U_INIT_LINEUP = "4_103";
        global::HxMessageCode.U_SAVE_LINEUP = "4_105";
        // The VIP charge codes use "15_1" for their U_/D_ pair and "15_-1" for
        // D_REFRESH_VIP_CHARGE; in this group the negative form appears only under a D_ name.
        global::HxMessageCode.U_INIT_VIP_CHARGE = "15_1";
        global::HxMessageCode.D_INIT_VIP_CHARGE = "15_1";
        global::HxMessageCode.D_REFRESH_VIP_CHARGE = "15_-1";
        // D_REFRESH_PURESE is "02_2", with a leading zero. As text it differs from D_UPDATE_STAR's
        // "2_2" at the first character ('0' against '2'), so string equality never matches the
        // two.
        global::HxMessageCode.D_REFRESH_PURESE = "02_2";
        // The MONEYTREE codes "41_1" and "41_2" are each shared by a U_/D_ pair.
        global::HxMessageCode.U_INIT_MONEYTREE = "41_1";
        global::HxMessageCode.D_INIT_MONEYTREE = "41_1";
        global::HxMessageCode.U_MONEYTREE_BUY = "41_2";
        global::HxMessageCode.D_MONEYTREE_BUY = "41_2";
        // The USER_TOKEN pair both hold "4_201", another member of the "4_" series, well above the
        // small suffixes near the top of the constructor.
        global::HxMessageCode.U_INIT_USER_TOKEN = "4_201";
        global::HxMessageCode.D_INIT_USER_TOKEN = "4_201";
        // The three codes 5_201, 5_202 and 5_203 exist only under U_ names, with no D_ counterpart
        // in this class.
        global::HxMessageCode.U_WEAR_EQUIP = "5_201";
        global::HxMessageCode.U_UN_WEAR_EQU = "5_202";
        global::HxMessageCode.U_GET_HERO_EQU = "5_203";
        // D_REFRESH_BAG_REQUEST and U_REFRESH_BAG_REQUEST both hold "5_1", while
        // D_REFRESH_BAG_RESPONSE holds "5_2". The words REQUEST and RESPONSE in these names do not
        // tell you which value a field has, so match on the literal, not the name.
        global::HxMessageCode.D_REFRESH_BAG_REQUEST = "5_1";
        global::HxMessageCode.U_REFRESH_BAG_REQUEST = "5_1";
        // REFRESH_BAG_LIMITTIME has neither a U_ nor a D_ prefix and uses the negative suffix
        // "5_-1", so the prefix cannot be relied on to sort these fields into groups.
        global::HxMessageCode.REFRESH_BAG_LIMITTIME = "5_-1";
        global::HxMessageCode.D_REFRESH_BAG_RESPONSE = "5_2";
        // The goods codes go from 5_4 to 5_7 and then to 5_101. U_PUT_TEMP_BAG right after them
        // uses "8_5", whose first part differs although it sits in the bag block.
        global::HxMessageCode.U_SELL_GOOD = "5_4";
        global::HxMessageCode.U_COMBINE_GOODS = "5_7";
        global::HxMessageCode.U_USE_GOODS = "5_101";
        global::HxMessageCode.U_PUT_TEMP_BAG = "8_5";
        // The duplicate-info pair uses "2204", a code with no underscore. Any splitting of these
        // values at '_' gets a single piece for this one, so such splitting cannot assume two
        // parts.
        global::HxMessageCode.U_REQUEST_DUPLICATE_INFO = "2204";
        global::HxMessageCode.D_DUPLICATE_INFO = "2204";
        // Here the D_ line comes before its U_ partner; assignment order carries no meaning.
        // D_INIT_ALL_TOLLGATE_PROGRESS and U_REQUEST_ALL_TOLLGATE_PROGRESS are both "11_1" despite
        // their different wording.
        global::HxMessageCode.D_INIT_ALL_TOLLGATE_PROGRESS = "11_1";
        global::HxMessageCode.U_REQUEST_ALL_TOLLGATE_PROGRESS = "11_1";
        global::HxMessageCode.D_TOLLGATE_FIRST_PASS = "11_7";
        global::HxMessageCode.U_TOLLGATE_FIRST_PASS = "11_7";
        // The attack codes "11_2" pair as usual, and D_GET_POINTGIFT then uses "11_-2", a D_-only
        // value in the same "11_" series.
        global::HxMessageCode.U_ATTACK_MONSTER_DUPLICATE = "11_2";
        global::HxMessageCode.D_ATTACK_MONSTER_DUPLICATE = "11_2";
        global::HxMessageCode.D_GET_POINTGIFT = "11_-2";
        // U_SAVE_STORY_NODE sits among the "11_" codes but its value is "4_7", so a field's place
        // in this list says nothing about the first part of its value.
        global::HxMessageCode.U_SAVE_STORY_NODE = "4_7";
        global::HxMessageCode.U_GET_TOLLGATE_REWARD = "11_4";
        global::HxMessageCode.D_GET_TOLLGATE_REWARD = "11_4";
        // The MOPUP codes 11_3, 11_5 and 11_6 each give one string to a U_/D_ pair; the tollgate
        // reward pair above takes 11_4.
        global::HxMessageCode.U_REQUEST_MOPUP = "11_3";
        global::HxMessageCode.D_REQUEST_MOPUP = "11_3";
        global::HxMessageCode.U_MOPUP_TIME = "11_5";
        global::HxMessageCode.D_MOPUP_TIME = "11_5";
        global::HxMessageCode.U_MOPUP_CLEARCD = "11_6";
        global::HxMessageCode.D_MOPUP_CLEARCD = "11_6";
        // In the chat codes, "7_1" and "7_5" are shared pairs. The four D_-only names that follow
        // take "7_-1" to "7_-4", one negative suffix each.
        global::HxMessageCode.U_SEND_CHAT_MSG = "7_1";
        global::HxMessageCode.D_SEND_CHAT_MSG = "7_1";
        global::HxMessageCode.U_SEND_ITEM_INFO = "7_5";
        global::HxMessageCode.D_SEND_ITEM_INFO = "7_5";
        global::HxMessageCode.D_RECIVE_CHAT_CONTENT = "7_-1";
        global::HxMessageCode.D_SHOW_CHAT_ITEM = "7_-2";
        global::HxMessageCode.D_GET_CHAT_NOTICE = "7_-3";
        global::HxMessageCode.D_GET_ERROR_NOTICE = "7_-4";
        // The ranking codes run from 25_1 to 25_9, with one shared U_/D_ string per step. The last
        // pair's names are in mixed case, so they must be written exactly as declared.
        global::HxMessageCode.U_LEVEL_RANK = "25_1";
        global::HxMessageCode.D_LEVEL_RANK = "25_1";
        global::HxMessageCode.U_LEGEND_RANK = "25_2";
        global::HxMessageCode.D_LEGEND_RANK = "25_2";
        global::HxMessageCode.U_HERO_RANK = "25_3";
        global::HxMessageCode.D_HERO_RANK = "25_3";
        global::HxMessageCode.U_TOLLGATE_RANK = "25_4";
        global::HxMessageCode.D_TOLLGATE_RANK = "25_4";
        global::HxMessageCode.U_RACE_RANK = "25_5";
        global::HxMessageCode.D_RACE_RANK = "25_5";
        global::HxMessageCode.U_GANG_RANK = "25_6";
        global::HxMessageCode.D_GANG_RANK = "25_6";
        global::HxMessageCode.U_SUPRESS_RANK = "25_7";
        global::HxMessageCode.D_SUPRESS_RANK = "25_7";
        global::HxMessageCode.U_QUALITY_RANK = "25_8";
        global::HxMessageCode.D_QUALITY_RANK = "25_8";
        global::HxMessageCode.U_Gordon_RANK = "25_9";
        global::HxMessageCode.D_Gordon_RANK = "25_9";
        // The equipment codes are not in suffix order: 5_302 and 5_303 come before 5_301 and
        // 5_304. U_DEIFY_EQUIP ("5_305") has no D_ name.
        global::HxMessageCode.U_REFINE_EQUIP = "5_302";
        global::HxMessageCode.D_REFINE_EQUIP = "5_302";
        global::HxMessageCode.U_TIME_EQUIP = "5_303";
        global::HxMessageCode.D_TIME_EQUIP = "5_303";
        global::HxMessageCode.U_GET_EQUIP_INFO = "5_301";
        global::HxMessageCode.D_GET_EQUIP_INFO = "5_301";
        global::HxMessageCode.U_GET_STRENG_TIME = "5_304";
        global::HxMessageCode.D_GET_STRENG_TIME = "5_304";
        global::HxMessageCode.U_DEIFY_EQUIP = "5_305";
        // The store codes start at "1_1". The D_ partner of U_STORE_BUY is declared as
        // D_STROE_BUY, so use that exact spelling when matching the pair.
        global::HxMessageCode.U_STORE_BUY = "1_1";
        global::HxMessageCode.D_STROE_BUY = "1_1";
        global::HxMessageCode.U_STORE_LIST = "1_2";
        global::HxMessageCode.D_STORE_LIST = "1_2";
        // The discount and exchange codes 1_3 to 1_6 are D_ only; no U_ name in this class holds
        // any of them.
        global::HxMessageCode.D_INIT_DISCOUNTGOOD = "1_3";
        global::HxMessageCode.D_BUY_DISCOUNTGOOD = "1_4";
        global::HxMessageCode.D_EXCHANGELIST = "1_5";
        global::HxMessageCode.D_EXCHANGEGOOD = "1_6";
        // The gang codes with the "26_" start form the longest series here. Each positive suffix
        // in it is shared by a U_/D_ pair, reaching up to 26_36.
        global::HxMessageCode.U_PERSONAL_GANG_INFO = "26_1";
        global::HxMessageCode.D_PERSONAL_GANG_INFO = "26_1";
        global::HxMessageCode.U_GANG_PLAYER_INFO = "26_2";
        global::HxMessageCode.D_GANG_PLAYER_INFO = "26_2";
        global::HxMessageCode.U_NO_GANG_LIST = "26_3";
        global::HxMessageCode.D_NO_GANG_LIST = "26_3";
        global::HxMessageCode.U_CLICK_GANG = "26_5";
        global::HxMessageCode.D_CLICK_GANG = "26_5";
        global::HxMessageCode.U_FOUND_GANG = "26_6";
        global::HxMessageCode.D_FOUND_GANG = "26_6";
        global::HxMessageCode.U_ASKFOR_GANG = "26_7";
        global::HxMessageCode.D_ASKFOR_GANG = "26_7";
        global::HxMessageCode.U_JOIN_MEMBER = "26_8";
        global::HxMessageCode.D_JOIN_MEMBER = "26_8";
        global::HxMessageCode.U_ASKFOR_LIST = "26_9";
        global::HxMessageCode.D_ASKFOR_LIST = "26_9";
        global::HxMessageCode.U_OUT_GANG = "26_10";
        global::HxMessageCode.D_OUT_GANG = "26_10";
        global::HxMessageCode.U_OUT_MEMBER = "26_11";
        global::HxMessageCode.D_OUT_MEMBER = "26_11";
        global::HxMessageCode.U_GANG_MEMBER_INFO = "26_12";
        global::HxMessageCode.D_GANG_MEMBER_INFO = "26_12";
        global::HxMessageCode.U_INVITE_GANG = "26_13";
        global::HxMessageCode.D_INVITE_GANG = "26_13";
        // D_RECIVE_INVITE_INFO places "26_-1" among the positive gang codes. It belongs to the
        // same "26_" family but is D_ only.
        global::HxMessageCode.D_RECIVE_INVITE_INFO = "26_-1";
        global::HxMessageCode.U_INVITE_OPERATER = "26_14";
        global::HxMessageCode.D_INVITE_OPERATER = "26_14";
        global::HxMessageCode.U_CHANGE_LEADER = "26_15";
        global::HxMessageCode.D_CHANGE_LEADER = "26_15";
        global::HxMessageCode.U_DONATE_EXP = "26_16";
        global::HxMessageCode.D_DONATE_EXP = "26_16";
        global::HxMessageCode.U_CHANGE_MANIFESTO = "26_17";
        global::HxMessageCode.D_CHANGE_MANIFESTO = "26_17";
        global::HxMessageCode.U_GANG_NOTICE = "26_18";
        global::HxMessageCode.D_GANG_NOTICE = "26_18";
        global::HxMessageCode.U_GANG_TRENDS = "26_19";
        global::HxMessageCode.D_GANG_TRENDS = "26_19";
        global::HxMessageCode.U_ADD_MUHON_EXP = "26_20";
        global::HxMessageCode.D_ADD_MUHON_EXP = "26_20";
        global::HxMessageCode.U_GANG_MUHON_INFO = "26_21";
        global::HxMessageCode.D_GANG_MUHON_INFO = "26_21";
        global::HxMessageCode.U_GET_SALARAY = "26_22";
        global::HxMessageCode.D_GET_SALARAY = "26_22";
        // ACTIVE_GANG_FIGHT ("26_23") and GET_GANG_FIGHT_MEMBER ("26_24") are ordinary shared
        // pairs. They are separate from the "51_" codes further down, whose names also mention
        // gang fighting.
        global::HxMessageCode.U_ACTIVE_GANG_FIGHT = "26_23";
        global::HxMessageCode.D_ACTIVE_GANG_FIGHT = "26_23";
        global::HxMessageCode.U_GET_GANG_FIGHT_MEMBER = "26_24";
        global::HxMessageCode.D_GET_GANG_FIGHT_MEMBER = "26_24";
        global::HxMessageCode.U_GANG_RANKTEN = "26_25";
        global::HxMessageCode.D_GANG_RANKTEN = "26_25";
        global::HxMessageCode.U_MEMBER_RANKTEN = "26_26";
        global::HxMessageCode.D_MEMBER_RANKTEN = "26_26";
        global::HxMessageCode.U_GANG_REPORT = "26_27";
        global::HxMessageCode.D_GANG_REPORT = "26_27";
        global::HxMessageCode.U_PERSONAL_REPORT = "26_28";
        global::HxMessageCode.D_PERSONAL_REPORT = "26_28";
        global::HxMessageCode.U_ASK_REPORT = "26_29";
        global::HxMessageCode.D_ASK_REPORT = "26_29";
        global::HxMessageCode.U_GANG_RENOWN = "26_30";
        global::HxMessageCode.D_GANG_RENOWN = "26_30";
        global::HxMessageCode.U_CHECK_GANG = "26_31";
        global::HxMessageCode.D_CHECK_GANG = "26_31";
        // U_/D_LOGIN_GANGFIGHT_STATUS share "26_32", while D_GANG_FIGHT_STATUS further down is
        // "26_-2". The two fields' names both mention gang fight status, but they hold different
        // strings.
        global::HxMessageCode.U_LOGIN_GANGFIGHT_STATUS = "26_32";
        global::HxMessageCode.D_LOGIN_GANGFIGHT_STATUS = "26_32";
        global::HxMessageCode.U_MUHON_RANK = "26_33";
        global::HxMessageCode.D_MUHON_RANK = "26_33";
        global::HxMessageCode.U_ACTIVATE_RENOWN = "26_34";
        global::HxMessageCode.D_ACTIVATE_RENOWN = "26_34";
        global::HxMessageCode.U_INVITE_IN_CHAT = "26_35";
        global::HxMessageCode.D_INVITE_IN_CHAT = "26_35";
        global::HxMessageCode.U_DISMISS = "26_36";
        global::HxMessageCode.D_DISMISS = "26_36";
        // The three D_-only gang codes use "26_-2", "26_-3" and "26_-4". With "26_-1" above, the
        // gang family has four negative suffixes, none paired with a U_ name.
        global::HxMessageCode.D_GANG_FIGHT_STATUS = "26_-2";
        global::HxMessageCode.D_ENTER_GANG = "26_-3";
        global::HxMessageCode.D_ASK_GANG = "26_-4";
        // The codes "50_1" to "50_7" are shared pairs, followed by D_ADD_TEAM "50_-1" and
        // D_ADD_LIST "50_-2" as D_-only values.
        global::HxMessageCode.U_INIT_DOJOS_COMMAND = "50_1";
        global::HxMessageCode.D_INIT_DOJOS_COMMAND = "50_1";
        global::HxMessageCode.U_TO_POST_COMMAND = "50_2";
        global::HxMessageCode.D_TO_POST_COMMAND = "50_2";
        global::HxMessageCode.U_TO_DO_TEAM = "50_3";
        global::HxMessageCode.D_TO_DO_TEAM = "50_3";
        global::HxMessageCode.U_REFRESH_ENEMY_QUANLITY = "50_4";
        global::HxMessageCode.D_REFRESH_ENEMY_QUANLITY = "50_4";
        global::HxMessageCode.U_TO_DO_FIGHT = "50_5";
        global::HxMessageCode.D_TO_DO_FIGHT = "50_5";
        global::HxMessageCode.U_REJECT_TEAM = "50_6";
        global::HxMessageCode.D_REJECT_TEAM = "50_6";
        global::HxMessageCode.U_ASK_TEAM = "50_7";
        global::HxMessageCode.D_ASK_TEAM = "50_7";
        global::HxMessageCode.D_ADD_TEAM = "50_-1";
        global::HxMessageCode.D_ADD_LIST = "50_-2";
        // The tattoo codes occupy "10_1" to "10_11" with no negative suffix. As text, "10_1" is a
        // prefix of "10_10" and "10_11", so only a whole-string comparison, not StartsWith, tells
        // them apart.
        global::HxMessageCode.U_RUN_TATTOO = "10_1";
        global::HxMessageCode.D_RUN_TATTOO = "10_1";
        global::HxMessageCode.U_PICKUP_TATTOO = "10_2";
        global::HxMessageCode.D_PICKUP_TATTOO = "10_2";
        global::HxMessageCode.U_INIT_TATOO_TURNTABLE = "10_3";
        global::HxMessageCode.D_INIT_TATOO_TURNTABLE = "10_3";
        global::HxMessageCode.U_ENGULF_TATTOO = "10_4";
        global::HxMessageCode.D_ENGULF_TATTOO = "10_4";
        global::HxMessageCode.U_INSTALLER_TATTOO = "10_5";
        global::HxMessageCode.D_INSTALLER_TATTOO = "10_5";
        global::HxMessageCode.U_REMOVE_TATTOO = "10_6";
        global::HxMessageCode.D_REMOVE_TATTOO = "10_6";
        global::HxMessageCode.U_SELL_TATTOO = "10_7";
        global::HxMessageCode.D_SELL_TATTOO = "10_7";
        global::HxMessageCode.U_REFRESH_HERO_TATTOO = "10_8";
        global::HxMessageCode.D_REFRESH_HERO_TATTOO = "10_8";
        global::HxMessageCode.U_INIT_TATTOO_BAG = "10_9";
        global::HxMessageCode.D_INIT_TATTOO_BAG = "10_9";
        global::HxMessageCode.U_TATTOO_ACTIVATE = "10_10";
        global::HxMessageCode.D_TATTOO_ACTIVATE = "10_10";
        global::HxMessageCode.U_TATTOO_BUY = "10_11";
        global::HxMessageCode.D_TATTOO_BUY = "10_11";
        // The SUPPRESS_COMMAND codes use 45_1 to 45_3 as pairs and 45_-1 and 45_-2 as D_-only
        // values.
        global::HxMessageCode.U_SUPPRESS_COMMAND_GET = "45_1";
        global::HxMessageCode.D_SUPPRESS_COMMAND_GET = "45_1";
        global::HxMessageCode.U_SUPPRESS_COMMAND_FIGHT = "45_2";
        global::HxMessageCode.D_SUPPRESS_COMMAND_FIGHT = "45_2";
        global::HxMessageCode.U_SUPPRESS_COMMAND_REFRESH = "45_3";
        global::HxMessageCode.D_SUPPRESS_COMMAND_REFRESH = "45_3";
        global::HxMessageCode.D_SUPPRESS_COMMAND_OPEN = "45_-1";
        global::HxMessageCode.D_SUPPRESS_COMMAND_TIME_REFRESH = "45_-2";
        // The faction codes split by prefix: six U_-only names take "14_1" to "14_6", and three
        // D_-only names take "14_-1" to "14_-3". No string in this group is shared by a U_ and a
        // D_ name.
        global::HxMessageCode.U_CHOOSE_FACTION = "14_1";
        global::HxMessageCode.U_JOIN_FACTION = "14_2";
        global::HxMessageCode.U_RE_BLOOD = "14_3";
        global::HxMessageCode.U_EXIT_FACTION = "14_4";
        global::HxMessageCode.U_BATTLE_REPORT = "14_5";
        global::HxMessageCode.U_CAMP_START = "14_6";
        global::HxMessageCode.D_GET_ALLCOMBAT = "14_-1";
        global::HxMessageCode.D_PLAYER_OUT_IN = "14_-2";
        global::HxMessageCode.D_CAMPS_START = "14_-3";
        // In the quest pairs, the U_ name ends in REQUEST and the D_ name in RESULT, yet they
        // share one string; for example, U_ACCEPT_QUEST_REQUEST and D_ACCEPT_QUEST_RESULT are both
        // "9_2".
        global::HxMessageCode.U_ACCEPT_QUEST_REQUEST = "9_2";
        global::HxMessageCode.D_ACCEPT_QUEST_RESULT = "9_2";
        global::HxMessageCode.U_FINISH_QUEST_REQUEST = "9_3";
        global::HxMessageCode.D_FINISH_QUEST_RESULT = "9_3";
        // D_REFRESH_QUEST_RESULT is "9_-1" and D_REFRESH_DAILY_QUEST is "9_-3"; both are negative
        // and D_ only.
        global::HxMessageCode.D_REFRESH_QUEST_RESULT = "9_-1";
        global::HxMessageCode.D_REFRESH_DAILY_QUEST = "9_-3";
        global::HxMessageCode.U_QUEST_PANEL_INIT = "9_1";
        global::HxMessageCode.D_QUEST_PANEL_INIT = "9_1";
        global::HxMessageCode.U_POWER_QUEST_REQUEST = "9_6";
        global::HxMessageCode.D_POWER_QUEST_REQUEST = "9_6";
        // D_LEVEL_UP_REFRESH_QUEST has a positive suffix, "9_7", yet no U_ name, so a positive
        // suffix does not guarantee a pair.
        global::HxMessageCode.D_LEVEL_UP_REFRESH_QUEST = "9_7";
        // The ONHOOK codes are listed as 40_2, 40_3 and 40_1; STOP_ONHOOK takes the lowest suffix
        // even though it is assigned last.
        global::HxMessageCode.U_BEGIN_ONHOOK = "40_2";
        global::HxMessageCode.D_BEGIN_ONHOOK = "40_2";
        global::HxMessageCode.U_BEGIN_QUICKEN = "40_3";
        global::HxMessageCode.D_BEGIN_QUICKEN = "40_3";
        global::HxMessageCode.U_STOP_ONHOOK = "40_1";
        global::HxMessageCode.D_STOP_ONHOOK = "40_1";
        // EQUIP_PREVIEW ("1111") and EQUIP_GODREFINE ("1110") are, like "2204", plain digit
        // strings with no underscore, and they differ only in their last character.
        global::HxMessageCode.U_EQUIP_PREVIEW = "1111";
        global::HxMessageCode.D_EQUIP_PREVIEW = "1111";
        global::HxMessageCode.U_EQUIP_GODREFINE = "1110";
        global::HxMessageCode.D_EQUIP_GODREFINE = "1110";
        // The role purchase codes return to the "4_" series: 4_203 and 4_204, then 4_5 for the
        // HPPACK pair.
        global::HxMessageCode.U_ROLE_BUY_TILI = "4_203";
        global::HxMessageCode.D_ROLE_BUY_TILI = "4_203";
        global::HxMessageCode.U_ROLE_BUY_NAILI = "4_204";
        global::HxMessageCode.D_ROLE_BUY_NAILI = "4_204";
        global::HxMessageCode.U_ROLE_BUY_HPPACK = "4_5";
        global::HxMessageCode.D_ROLE_BUY_HPPACK = "4_5";
        // The friends codes 4_11 to 4_13 are shared pairs. As text, "4_11" begins with "4_1", so
        // prefix matching cannot stand in for equality here.
        global::HxMessageCode.U_FRIENDS_INFO = "4_11";
        global::HxMessageCode.D_FRIENDS_INFO = "4_11";
        global::HxMessageCode.U_FRIENDS_ADD = "4_12";
        global::HxMessageCode.D_FRIENDS_ADD = "4_12";
        global::HxMessageCode.U_FRIENDS_DELETE = "4_13";
        global::HxMessageCode.D_FRIENDS_DELETE = "4_13";
        // The boss codes list the D_ name before the U_ name. The pairs take 38_1, 38_3, 38_2 and
        // 38_4, while 38_-1 to 38_-3 are used only by D_ names.
        global::HxMessageCode.D_GET_BOSS_INFRO = "38_1";
        global::HxMessageCode.U_GET_BOSS_INFRO = "38_1";
        global::HxMessageCode.D_CLEAR_BOSS_COLDTIME = "38_3";
        global::HxMessageCode.U_CLEAR_BOSS_COLDTIME = "38_3";
        global::HxMessageCode.D_ATTACK_BOSS = "38_2";
        global::HxMessageCode.U_ATTACK_BOSS = "38_2";
        global::HxMessageCode.D_BOSS_OVER = "38_-2";
        global::HxMessageCode.D_BOSS_START = "38_4";
        global::HxMessageCode.U_BOSS_START = "38_4";
        // D_BOSS_START_NEW ("38_-1") and D_BOSS_START ("38_4") have related names but different
        // strings, so an equality test against one is false for the other.
        global::HxMessageCode.D_BOSS_START_NEW = "38_-1";
        global::HxMessageCode.D_BOSS_BLOOD = "38_-3";
        // ADULT_CHECK lists the D_ name first; both names hold "43_1".
        global::HxMessageCode.D_ADULT_CHECK = "43_1";
        global::HxMessageCode.U_ADULT_CHECK = "43_1";
        // The mail codes use four-digit suffixes from 21_2102 to 21_2108, each held by a U_/D_
        // pair.
        global::HxMessageCode.U_REQUEST_MAILLIST = "21_2102";
        global::HxMessageCode.D_REQUEST_MAILLIST = "21_2102";
        global::HxMessageCode.U_CHECK_MAIL = "21_2103";
        global::HxMessageCode.D_CHECK_MAIL = "21_2103";
        global::HxMessageCode.U_SEND_MAIL = "21_2104";
        global::HxMessageCode.D_SEND_MAIL = "21_2104";
        global::HxMessageCode.U_DELETE_MAIL = "21_2105";
        global::HxMessageCode.D_DELETE_MAIL = "21_2105";
        global::HxMessageCode.U_GET_MAIL_GOODS = "21_2106";
        global::HxMessageCode.D_GET_MAIL_GOODS = "21_2106";
        global::HxMessageCode.U_GET_MAIL_NEW = "21_2108";
        global::HxMessageCode.D_GET_MAIL_NEW = "21_2108";
        // U_ISGET_MAIL and D_ISGET_MAIL share "21_-1". This negative suffix appears under a U_
        // name, so negative suffixes are not limited to D_ fields.
        global::HxMessageCode.U_ISGET_MAIL = "21_-1";
        global::HxMessageCode.D_ISGET_MAIL = "21_-1";
        // U_CHECK_ENEMY ("4_6") and the three codes 13_1 to 13_3 that follow are U_ only.
        global::HxMessageCode.U_CHECK_ENEMY = "4_6";
        global::HxMessageCode.U_BUY_HERO = "13_1";
        global::HxMessageCode.U_GET_HERO_LEGEND = "13_2";
        global::HxMessageCode.U_GET_HERO_STRENGTH = "13_3";
        // The codes "12_1" to "12_3" form pairs, and D_FIRE_CONTATTK takes "12_-1".
        // U_AskBattleReport later uses "12_10", which shares the "12_" start.
        global::HxMessageCode.U_INIT_FIREMERGER = "12_1";
        global::HxMessageCode.D_INIT_FIREMERGER = "12_1";
        global::HxMessageCode.U_FIRE_DEKARON = "12_2";
        global::HxMessageCode.D_FIRE_DEKARON = "12_2";
        global::HxMessageCode.D_FIRE_CONTATTK = "12_-1";
        global::HxMessageCode.U_FIRE_RECEIVE = "12_3";
        global::HxMessageCode.D_FIRE_RECEIVE = "12_3";
        // The "6_" codes from 6_602 to 6_612 are shared pairs. The listing starts at 6_607 and
        // 6_604, so the order of the lines here does not follow suffix order.
        global::HxMessageCode.U_INIT_HAPPYFOREST = "6_607";
        global::HxMessageCode.D_INIT_HAPPYFOREST = "6_607";
        global::HxMessageCode.U_INIT_DOMIAN_LIST = "6_604";
        global::HxMessageCode.D_INIT_DOMIAN_LIST = "6_604";
        global::HxMessageCode.U_GET_DOMIAN_LIST = "6_602";
        global::HxMessageCode.D_GET_DOMIAN_LIST = "6_602";
        global::HxMessageCode.U_GET_DOMIAN_EXP = "6_603";
        global::HxMessageCode.D_GET_DOMIAN_EXP = "6_603";
        global::HxMessageCode.U_GOLD_UPDATE = "6_605";
        global::HxMessageCode.D_GOLD_UPDATE = "6_605";
        global::HxMessageCode.U_GET_DOMIAN = "6_606";
        global::HxMessageCode.D_GET_DOMIAN = "6_606";
        global::HxMessageCode.U_GET_ROB_LIST = "6_608";
        global::HxMessageCode.D_GET_ROB_LIST = "6_608";
        global::HxMessageCode.U_ROD_UPDATE = "6_609";
        global::HxMessageCode.D_ROD_UPDATE = "6_609";
        global::HxMessageCode.U_ROB_HAPPYFOREST = "6_610";
        global::HxMessageCode.D_ROB_HAPPYFOREST = "6_610";
        global::HxMessageCode.U_BUY_LOCATION = "6_611";
        global::HxMessageCode.D_BUY_LOCATION = "6_611";
        global::HxMessageCode.U_CLEAR_CD = "6_612";
        global::HxMessageCode.D_CLEAR_CD = "6_612";
        // The activity codes "42_1" and "42_2" are pairs, while D_ACTIVITY_REFRESH ("42_-1") and
        // D_GET_NEWACTIVITY ("42_3") are D_ only.
        global::HxMessageCode.U_ACTIVITY_INIT = "42_1";
        global::HxMessageCode.D_ACTIVITY_INIT = "42_1";
        global::HxMessageCode.D_ACTIVITY_REFRESH = "42_-1";
        global::HxMessageCode.U_GET_PVETOKEN = "42_2";
        global::HxMessageCode.D_GET_PVETOKEN = "42_2";
        global::HxMessageCode.D_GET_NEWACTIVITY = "42_3";
        // The codes "19_1", "19_2" and "19_4" form pairs. "19_3" and "19_5" to "19_8" are D_ only,
        // all under SERVER_PUSH names.
        global::HxMessageCode.U_ACTIVITY_GETCURRENTS = "19_1";
        global::HxMessageCode.D_ACTIVITY_GETCURRENTS = "19_1";
        global::HxMessageCode.U_ACTIVITY_FINISH = "19_2";
        global::HxMessageCode.D_ACTIVITY_FINISH = "19_2";
        global::HxMessageCode.D_SERVER_PUSH_COMPLETED = "19_3";
        global::HxMessageCode.U_ACTIVITY_CHECK_ONLINETIME = "19_4";
        global::HxMessageCode.D_ACTIVITY_CHECK_ONLINETIME = "19_4";
        global::HxMessageCode.D_SERVER_PUSH_LOOP = "19_5";
        global::HxMessageCode.D_SERVER_PUSH_GANG_LEVELUP = "19_6";
        global::HxMessageCode.D_SERVER_PUSH_GANG_ACTIVITY = "19_7";
        global::HxMessageCode.D_SERVER_PUSH_QUITGANG = "19_8";
        // The GET_CARD pair shares "16_1", the only "16_" code here.
        global::HxMessageCode.U_GET_CARD = "16_1";
        global::HxMessageCode.D_GET_CARD = "16_1";
        // The TEST codes take "100_1" to "100_4". The values "100_1", "100_2" and "100_3" are also
        // assigned further down to the UPLOADPROBLEM, CHECKPROBLEM and PHPERRORBACKUP names. For
        // example, U_TEST_ADDMONEY == U_UPLOADPROBLEM is true, so an equality test against one of
        // these also matches the other.
        global::HxMessageCode.U_TEST_ADDMONEY = "100_1";
        global::HxMessageCode.D_TEST_ADDMONEY = "100_1";
        global::HxMessageCode.U_TEST_ADDEXP = "100_2";
        global::HxMessageCode.D_TEST_ADDEXP = "100_2";
        global::HxMessageCode.U_TEST_ADDITEM = "100_3";
        global::HxMessageCode.D_TEST_ADDITEM = "100_3";
        global::HxMessageCode.U_TEST_ADDROLEVALUE = "100_4";
        global::HxMessageCode.D_TEST_ADDROLEVALUE = "100_4";
        // The codes "88_1" to "88_6" are consecutive shared pairs.
        global::HxMessageCode.U_BUY_HERO_CODE = "88_1";
        global::HxMessageCode.D_BUY_HERO_CODE = "88_1";
        global::HxMessageCode.U_GET_GOLD_PLAYER = "88_2";
        global::HxMessageCode.D_GET_GOLD_PLAYER = "88_2";
        global::HxMessageCode.U_GET_GOLD_NUM = "88_3";
        global::HxMessageCode.D_GET_GOLD_NUM = "88_3";
        global::HxMessageCode.U_GET_GOLD = "88_4";
        global::HxMessageCode.D_GET_GOLD = "88_4";
        global::HxMessageCode.U_GET_HERO = "88_5";
        global::HxMessageCode.D_GET_HERO = "88_5";
        global::HxMessageCode.U_ACTIVE_HERO = "88_6";
        global::HxMessageCode.D_ACTIVE_HERO = "88_6";
        // The gem codes 44_1 to 44_6 are pairs, and the TIANMING codes 44_7 and 44_8 are U_ only.
        global::HxMessageCode.U_GET_ALL_GEM = "44_1";
        global::HxMessageCode.D_GET_ALL_GEM = "44_1";
        global::HxMessageCode.U_GET_GEM_BAG = "44_2";
        global::HxMessageCode.D_GET_GEM_BAG = "44_2";
        global::HxMessageCode.U_SUCCINCT_GEM = "44_3";
        global::HxMessageCode.D_SUCCINCT_GEM = "44_3";
        global::HxMessageCode.U_WEAR_GEM = "44_4";
        global::HxMessageCode.D_WEAR_GEM = "44_4";
        global::HxMessageCode.U_PICK_GEM = "44_5";
        global::HxMessageCode.D_PICK_GEM = "44_5";
        global::HxMessageCode.U_SELL_GEM = "44_6";
        global::HxMessageCode.D_SELL_GEM = "44_6";
        global::HxMessageCode.U_UP_TIANMING = "44_7";
        global::HxMessageCode.U_GET_TIANMING = "44_8";
        // Each of the thirteen suffixes from "46_1" to "46_13" is held by both a U_ and a D_ name,
        // with no negative values in the series.
        global::HxMessageCode.U_INIT_CATCH_CHICKEN = "46_1";
        global::HxMessageCode.D_INIT_CATCH_CHICKEN = "46_1";
        global::HxMessageCode.U_CATCH_CHICKEN_LIST = "46_2";
        global::HxMessageCode.D_CATCH_CHICKEN_LIST = "46_2";
        global::HxMessageCode.U_CATCH_CHICKEN = "46_3";
        global::HxMessageCode.D_CATCH_CHICKEN = "46_3";
        global::HxMessageCode.U_FREE_CHICKEN = "46_4";
        global::HxMessageCode.D_FREE_CHICKEN = "46_4";
        global::HxMessageCode.U_GET_GESTE = "46_5";
        global::HxMessageCode.D_GET_GESTE = "46_5";
        global::HxMessageCode.U_GANG_HELP_LIST = "46_6";
        global::HxMessageCode.D_GANG_HELP_LIST = "46_6";
        global::HxMessageCode.U_GANGMEMBER_HELP = "46_7";
        global::HxMessageCode.D_GANGMEMBER_HELP = "46_7";
        global::HxMessageCode.U_GANGM_CHICKEN_LIST = "46_8";
        global::HxMessageCode.D_GANGM_CHICKEN_LIST = "46_8";
        global::HxMessageCode.U_SAVE_CHICKEN = "46_9";
        global::HxMessageCode.D_SAVE_CHICKEN = "46_9";
        global::HxMessageCode.U_SLAUGHTER_CHICKEN = "46_10";
        global::HxMessageCode.D_SLAUGHTER_CHICKEN = "46_10";
        global::HxMessageCode.U_GET_TARGET_CHICKEN = "46_11";
        global::HxMessageCode.D_GET_TARGET_CHICKEN = "46_11";
        global::HxMessageCode.U_KILL_TARGET_CHICKEN = "46_12";
        global::HxMessageCode.D_KILL_TARGET_CHICKEN = "46_12";
        global::HxMessageCode.U_CHICKEN_REVOLT = "46_13";
        global::HxMessageCode.D_CHICKEN_REVOLT = "46_13";
        // The zodiac codes 90_1 to 90_4 are pairs. The HundredWIN names mix upper and lower case
        // and must be written exactly as declared.
        global::HxMessageCode.U_ZODIAC_GUESS = "90_1";
        global::HxMessageCode.D_ZODIAC_GUESS = "90_1";
        global::HxMessageCode.U_ZODIAC_INIT = "90_2";
        global::HxMessageCode.D_ZODIAC_INIT = "90_2";
        global::HxMessageCode.U_ZODIAC_WIN_GUESS = "90_3";
        global::HxMessageCode.D_ZODIAC_WIN_GUESS = "90_3";
        global::HxMessageCode.U_ZODIAC_HundredWIN_GUESS = "90_4";
        global::HxMessageCode.D_ZODIAC_HundredWIN_GUESS = "90_4";
        // SUIT_SYNTHESIS is a single pair on "47_1".
        global::HxMessageCode.U_SUIT_SYNTHESIS = "47_1";
        global::HxMessageCode.D_SUIT_SYNTHESIS = "47_1";
        // The drug codes 48_1 to 48_3 form pairs. D_PROPS_GET_BUFF, D_DRUG_HEART_SOUL and
        // D_DRUG_HEART_UP take 48_4 to 48_6 with no U_ name, despite their positive suffixes.
        global::HxMessageCode.U_DRUG_USE_COMMAND = "48_1";
        global::HxMessageCode.D_DRUG_USE_COMMAND = "48_1";
        global::HxMessageCode.U_DRUG_DURATION_TIMEOUT = "48_2";
        global::HxMessageCode.D_DRUG_DURATION_TIMEOUT = "48_2";
        global::HxMessageCode.U_DRUG_GET_BUFF = "48_3";
        global::HxMessageCode.D_DRUG_GET_BUFF = "48_3";
        global::HxMessageCode.D_PROPS_GET_BUFF = "48_4";
        global::HxMessageCode.D_DRUG_HEART_SOUL = "48_5";
        global::HxMessageCode.D_DRUG_HEART_UP = "48_6";
        // The guess codes pair on "49_1" and "49_2", and the refresh code is "49_-1", D_ only.
        global::HxMessageCode.U_INIT_GUESS_ACTIVITY = "49_1";
        global::HxMessageCode.D_INIT_GUESS_ACTIVITY = "49_1";
        global::HxMessageCode.U_GUESS = "49_2";
        global::HxMessageCode.D_GUESS = "49_2";
        global::HxMessageCode.D_REFRESH_GUESS_ACTIVITY = "49_-1";
        // U_AskBattleReport is U_ only, with "12_10". As text it is distinct from "12_1" even
        // though it begins with those characters.
        global::HxMessageCode.U_AskBattleReport = "12_10";
        // CREATROLE ("1002_1") and CREATE_ROLE ("3_3") near the top are separate codes with
        // near-identical names; an equality test for one is false for the other.
        global::HxMessageCode.U_CREATROLE = "1002_1";
        global::HxMessageCode.D_CREATROLE = "1002_1";
        // AREADETAIL shares "1002_3" between its two names; no "1002_2" is assigned in this class.
        global::HxMessageCode.U_AREADETAIL = "1002_3";
        global::HxMessageCode.D_AREADETAIL = "1002_3";
        // The "51_" block gives U_-only names to "51_1" through "51_10" and D_-only names to
        // "51_-1" through "51_-7". No value in it is shared by two names.
        global::HxMessageCode.U_JOIN_GANGFIGHT = "51_1";
        global::HxMessageCode.U_QUIT_GANGFIGHT = "51_2";
        global::HxMessageCode.U_ATTACK_LIST = "51_3";
        global::HxMessageCode.U_CLEAR_COOLINGTIME = "51_4";
        global::HxMessageCode.U_ATTACK_ENEMY = "51_5";
        global::HxMessageCode.U_GET_RECORD = "51_6";
        global::HxMessageCode.U_REFRESH_RANKING = "51_7";
        global::HxMessageCode.U_SEND_CHEST = "51_8";
        global::HxMessageCode.U_REFRESH_STATUS = "51_9";
        global::HxMessageCode.U_GET_FIGHTLIST = "51_10";
        global::HxMessageCode.D_START_FIGHT = "51_-1";
        // D_REFRESH_STARUS ("51_-2") and U_REFRESH_STATUS ("51_9") look alike by name but hold
        // different strings.
        global::HxMessageCode.D_REFRESH_STARUS = "51_-2";
        global::HxMessageCode.D_REFRESH_FIGHTINFO = "51_-3";
        global::HxMessageCode.D_RELIVE_TIME = "51_-4";
        global::HxMessageCode.D_ADD_FIGHTLIST = "51_-5";
        global::HxMessageCode.D_ASSORT_BOX = "51_-6";
        // U_SOUL ("54_1") and U_SOULCHANGE ("54_2") are placed between two "51_" lines, but their
        // values start with "54_".
        global::HxMessageCode.U_SOUL = "54_1";
        global::HxMessageCode.U_SOULCHANGE = "54_2";
        global::HxMessageCode.D_REMOVE_FIGHTLIST = "51_-7";
        // The KNIGHTHOOD codes "56_1" to "56_4" are U_ only, and D_USE_HUNMINGDAN takes "56_-1".
        global::HxMessageCode.U_ACTIVATING_KNIGHTHOOD = "56_1";
        global::HxMessageCode.U_INIT_KNIGHTHOOD = "56_2";
        global::HxMessageCode.U_INHERIT_KNIGHTHOOD = "56_3";
        global::HxMessageCode.U_UPGRADE_KNIGHTHOOD = "56_4";
        global::HxMessageCode.D_USE_HUNMINGDAN = "56_-1";
        // Every escort code is held by a D_ name only: "60_-1" and "60_-2", then 60_1, 60_2, 60_3,
        // 60_7, 60_8, 60_9 and 60_13.
        global::HxMessageCode.D_GANGESCORT_STATUS = "60_-1";
        global::HxMessageCode.D_PLAYER_OUT = "60_-2";
        global::HxMessageCode.D_JOIN_GANGESCORT = "60_1";
        global::HxMessageCode.D_INIT_GANGESCORT = "60_2";
        global::HxMessageCode.D_CREAR_ESCORT_CD = "60_3";
        global::HxMessageCode.D_ESCORT_FIGHT = "60_7";
        global::HxMessageCode.D_ESCORT_RANKING = "60_8";
        global::HxMessageCode.D_HIT_ESCORTCAR = "60_9";
        global::HxMessageCode.D_ESCORT_DOUBLEGIFT = "60_13";
        // The maze codes "63_1" to "63_14" are U_ only. U_REFRESH_MAZE uses "63_-1", another
        // negative suffix under a U_ name.
        global::HxMessageCode.U_INIT_MAZE = "63_1";
        global::HxMessageCode.U_DICE_MAZE = "63_2";
        global::HxMessageCode.U_HELPDICE_MAZE = "63_3";
        global::HxMessageCode.U_BREAK_MAZE = "63_4";
        global::HxMessageCode.U_ATTACKBOSS_MAZE = "63_5";
        global::HxMessageCode.U_FINISHTASK_MAZE = "63_6";
        global::HxMessageCode.U_RECIVER_REWARD_MAZE = "63_7";
        global::HxMessageCode.U_RANKING_MAZE = "63_9";
        global::HxMessageCode.U_CLEAN_CD_MAZE = "63_10";
        global::HxMessageCode.U_BOOS_CD_MAZE = "63_11";
        global::HxMessageCode.U_BUY_KEYCOUNT_MAZE = "63_12";
        global::HxMessageCode.U_BUY_ACTIONCOUNT_MAZE = "63_13";
        global::HxMessageCode.U_GOLD_CLEARANCE_MAZE = "63_14";
        global::HxMessageCode.U_REFRESH_MAZE = "63_-1";
        // The artifact codes are U_ only, on 64_1 and 64_3.
        global::HxMessageCode.U_ARTIFACT_INIT = "64_1";
        global::HxMessageCode.U_ARTIFACT_UPGRADE = "64_3";
        // The GHOSTLANDS codes carry no U_ or D_ prefix, and each "66_" value here is assigned to
        // exactly one name, so no pairing applies.
        global::HxMessageCode.GHOSTLANDS_INIT = "66_1";
        global::HxMessageCode.GHOSTLANDS_JOIN = "66_2";
        global::HxMessageCode.GHOSTLANDS_FIGHT = "66_3";
        global::HxMessageCode.GHOSTLANDS_REFRESH = "66_4";
        global::HxMessageCode.GHOSTLANDS_GOLD_REFRESH = "66_5";
        global::HxMessageCode.GHOSTLANDS_QUIT = "66_6";
        global::HxMessageCode.GHOSTLANDS_BUY_COUNT = "66_8";
        global::HxMessageCode.GHOSTLANDS_TURN_PAGE = "66_9";
        global::HxMessageCode.GHOSTLANDS_REWARD_LIST = "66_11";
        global::HxMessageCode.GHOSTLANDS_RECEIVE_STAT = "66_12";
        global::HxMessageCode.GHOSTLANDS_RECEIVE_LAYER = "66_13";
        global::HxMessageCode.GHOSTLANDS_RANKING = "66_14";
        // The TREASURE_BOWL (67_), TURNTABLE (89_) and POINTHERO (91_) codes are unprefixed, with
        // one name per value.
        global::HxMessageCode.TREASURE_BOWL_INIT = "67_1";
        global::HxMessageCode.TREASURE_BOWL_EXCHANGE = "67_2";
        global::HxMessageCode.TURNTABLE_INIT = "89_1";
        global::HxMessageCode.AROUND_TURNTABLE = "89_2";
        global::HxMessageCode.POINTHERO_INIT = "91_1";
        global::HxMessageCode.POINTHERO_START = "91_2";
        global::HxMessageCode.POINTHERO_CHANGE = "91_3";
        global::HxMessageCode.POINTHERO_REWARD = "91_4";
        // The daily login gift codes come as two pairs: the GetDailLoginGifts names share "92_2"
        // and the RECEIVE_DAILGIFTS names share "92_1", listed here in reverse suffix order.
        global::HxMessageCode.U_GetDailLoginGifts = "92_2";
        global::HxMessageCode.D_GetDailLoginGifts = "92_2";
        global::HxMessageCode.U_RECEIVE_DAILGIFTS = "92_1";
        global::HxMessageCode.D_RECEIVE_DAILGIFTS = "92_1";
        // The DIAMOND_TABLE (93_) and PRAY (94_) codes are unprefixed; PRAY uses 94_1, 94_2, 94_3
        // and 94_5.
        global::HxMessageCode.DIAMOND_TABLE_INIT = "93_1";
        global::HxMessageCode.DIAMOND_TABLE_RUN = "93_2";
        global::HxMessageCode.INIT_PRAY = "94_1";
        global::HxMessageCode.REFRESH_PRAY = "94_2";
        global::HxMessageCode.ADD_PRAY_COUNT = "94_3";
        global::HxMessageCode.START_PRAY = "94_5";
        // These reuse "100_1" to "100_3"; D_PHPERRORBACKUP, for instance, is the same string as
        // D_TEST_ADDITEM.
        global::HxMessageCode.U_UPLOADPROBLEM = "100_1";
        global::HxMessageCode.D_UPLOADPROBLEM = "100_1";
        global::HxMessageCode.U_CHECKPROBLEM = "100_2";
        global::HxMessageCode.D_CHECKPROBLEM = "100_2";
        global::HxMessageCode.D_PHPERRORBACKUP = "100_3";
        // The limit-activity codes are U_ only: "20_1", "20_2" and the negative "20_-1".
        global::HxMessageCode.U_GET_LIMITACTIVITY = "20_1";
        global::HxMessageCode.U_RECEIVE_LIMITACTIVITY = "20_2";
        global::HxMessageCode.U_REFRESH_LIMITACTIVITY = "20_-1";
        // D_DOWNLINE is "1001_-1", the only code here starting with "1001_".
        global::HxMessageCode.D_DOWNLINE = "1001_-1";
        // The ARTOFWAR codes take ten consecutive suffixes, from "99_1" to "99_10", all under D_
        // names with no U_ partners.
        global::HxMessageCode.D_ARTOFWAR_STARTINIT = "99_1";
        global::HxMessageCode.D_ARTOFWAR_FLOP = "99_2";
        global::HxMessageCode.D_ARTOFWAR_ONEMORETIME = "99_3";
        global::HxMessageCode.D_ARTOFWAR_BACKTOBEGINNING = "99_4";
        global::HxMessageCode.D_ARTOFWAR_ONEKEYTOEND = "99_5";
        global::HxMessageCode.D_ARTOFWAR_ADDSEARCHTIMES = "99_6";
        global::HxMessageCode.D_ARTOFWAR_RANDFLOP = "99_7";
        global::HxMessageCode.D_ARTOFWAR_ADVANCE = "99_8";
        global::HxMessageCode.D_ARTOFWAR_GETREWARD = "99_9";
        global::HxMessageCode.D_ARTOFWAR_REWARDLIST = "99_10";
        // The MATRIXMENTHOD codes "98_1" and "98_2" end the constructor. After this line, each
        // field assigned above holds its literal until some other code writes to it.
        global::HxMessageCode.D_MATRIXMENTHOD_INIT = "98_1";
        global::HxMessageCode.D_MATRIXMENTHOD_UPGRADE = "98_2";
    }
    
    /// <summary>
    /// Hands off to __hx_ctor, whose body is empty, so a new instance gets no state; creating one
    /// still runs the static constructor first if it has not yet run.
    /// </summary>
    public HxMessageCode() {
        global::HxMessageCode.__hx_ctor(this);
    }
    
    /// <summary>
    /// This initialisation hook takes the instance but reads and writes nothing, so calling it any
    /// number of times has no effect.
    /// </summary>
    public static void __hx_ctor(global::HxMessageCode __temp_me210) {
    }
    
    /// <summary>
    /// Builds an instance through the EmptyObject overload, which skips __hx_ctor. Since __hx_ctor
    /// does nothing, the result is equivalent to new HxMessageCode().
    /// </summary>
    public static object __hx_createEmpty() {
        return new global::HxMessageCode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }
    
    /// <summary>
    /// Ignores arr entirely, whatever it holds, and returns a fresh instance from the parameterless
    /// constructor.
    /// </summary>
    public static object __hx_create(global::Array arr) {
        return new global::HxMessageCode();
    }
    
    
    /// <summary>
    /// This constructor overload is selected by passing an EmptyObject; its parameter is unused and
    /// its body is empty.
    /// </summary>
    public HxMessageCode(haxe.lang.EmptyObject empty) {
    }
    
    
    /// <summary>
    /// Each field is public, static and mutable, with no initialiser on the declaration; the values
    /// come from the static constructor. A field declared here without a matching assignment there
    /// would read as null.
    /// </summary>
    public static string D_REFRESH_STATE;
    
    public static string U_INIT_PLAYER_INFO;
    
    public static string D_INIT_PLAYER_INFO;
    
    public static string U_CHECK_HAS_ROLE;
    
    public static string D_CHECK_HAS_ROLE;
    
    public static string U_CREATE_ROLE;
    
    public static string D_CREATE_ROLE;
    
    public static string U_ROLE_PURSE;
    
    public static string D_ROLE_PURSE;
    
    public static string U_ROLE_TOKEN;
    
    public static string D_ROLE_TOKEN;
    
    public static string U_HAN_HUA;
    
    public static string U_SHOW_FIGHT_RESULT;
    
    public static string D_SHOW_FIGHT_RESULT;
    
    public static string U_SAVE_CURR_TOLLGATE_ID;
    
    public static string U_UPDATE_QUALITY;
    
    public static string D_UPDATE_QUALITY;
    
    public static string U_UPDATE_STAR;
    
    public static string D_UPDATE_STAR;
    
    public static string U_GET_HERO_BY_ID;
    
    public static string D_GET_HERO_BY_ID;
    
    public static string U_GET_ALL_HEROS;
    
    public static string D_GET_ALL_HEROS;
    
    public static string U_UP_LINEUP;
    
    public static string U_DOWN_LINEUP;
    
    public static string U_EXCHANGE_LINEUP;
    
    public static string U_INIT_LINEUP;
    
    public static string U_SAVE_LINEUP;
    
    public static string U_INIT_VIP_CHARGE;
    
    public static string D_INIT_VIP_CHARGE;
    
    public static string D_REFRESH_VIP_CHARGE;
    
    /// <summary>
    /// D_REFRESH_PURESE is declared next to the VIP fields, but its value has the leading-zero form
    /// "02_2" set in the static constructor.
    /// </summary>
    public static string D_REFRESH_PURESE;
    
    public static string U_INIT_MONEYTREE;
    
    public static string D_INIT_MONEYTREE;
    
    public static string U_MONEYTREE_BUY;
    
    public static string D_MONEYTREE_BUY;
    
    public static string U_INIT_USER_TOKEN;
    
    public static string D_INIT_USER_TOKEN;
    
    public static string U_WEAR_EQUIP;
    
    public static string U_UN_WEAR_EQU;
    
    public static string U_GET_HERO_EQU;
    
    public static string D_REFRESH_BAG_REQUEST;
    
    public static string U_REFRESH_BAG_REQUEST;
    
    /// <summary>
    /// REFRESH_BAG_LIMITTIME is one of the few fields outside the U_/D_ naming, so a search by
    /// prefix will not return it.
    /// </summary>
    public static string REFRESH_BAG_LIMITTIME;
    
    public static string D_REFRESH_BAG_RESPONSE;
    
    public static string U_SELL_GOOD;
    
    public static string U_COMBINE_GOODS;
    
    public static string U_USE_GOODS;
    
    public static string U_PUT_TEMP_BAG;
    
    public static string U_REQUEST_DUPLICATE_INFO;
    
    public static string D_DUPLICATE_INFO;
    
    public static string D_INIT_ALL_TOLLGATE_PROGRESS;
    
    public static string U_REQUEST_ALL_TOLLGATE_PROGRESS;
    
    public static string D_TOLLGATE_FIRST_PASS;
    
    public static string U_TOLLGATE_FIRST_PASS;
    
    public static string U_ATTACK_MONSTER_DUPLICATE;
    
    public static string D_ATTACK_MONSTER_DUPLICATE;
    
    public static string D_GET_POINTGIFT;
    
    public static string U_SAVE_STORY_NODE;
    
    public static string U_GET_TOLLGATE_REWARD;
    
    public static string D_GET_TOLLGATE_REWARD;
    
    public static string U_REQUEST_MOPUP;
    
    public static string D_REQUEST_MOPUP;
    
    public static string U_MOPUP_TIME;
    
    public static string D_MOPUP_TIME;
    
    public static string U_MOPUP_CLEARCD;
    
    public static string D_MOPUP_CLEARCD;
    
    public static string U_SEND_CHAT_MSG;
    
    public static string D_SEND_CHAT_MSG;
    
    public static string U_SEND_ITEM_INFO;
    
    public static string D_SEND_ITEM_INFO;
    
    public static string D_RECIVE_CHAT_CONTENT;
    
    public static string D_SHOW_CHAT_ITEM;
    
    public static string D_GET_CHAT_NOTICE;
    
    public static string D_GET_ERROR_NOTICE;
    
    public static string U_LEVEL_RANK;
    
    public static string D_LEVEL_RANK;
    
    public static string U_LEGEND_RANK;
    
    public static string D_LEGEND_RANK;
    
    public static string U_HERO_RANK;
    
    public static string D_HERO_RANK;
    
    public static string U_TOLLGATE_RANK;
    
    public static string D_TOLLGATE_RANK;
    
    public static string U_RACE_RANK;
    
    public static string D_RACE_RANK;
    
    public static string U_GANG_RANK;
    
    public static string D_GANG_RANK;
    
    public static string U_SUPRESS_RANK;
    
    public static string D_SUPRESS_RANK;
    
    public static string U_QUALITY_RANK;
    
    public static string D_QUALITY_RANK;
    
    public static string U_Gordon_RANK;
    
    public static string D_Gordon_RANK;
    
    public static string U_REFINE_EQUIP;
    
    public static string D_REFINE_EQUIP;
    
    public static string U_TIME_EQUIP;
    
    public static string D_TIME_EQUIP;
    
    public static string U_GET_EQUIP_INFO;
    
    public static string D_GET_EQUIP_INFO;
    
    public static string U_GET_STRENG_TIME;
    
    public static string D_GET_STRENG_TIME;
    
    public static string U_DEIFY_EQUIP;
    
    public static string U_STORE_BUY;
    
    public static string D_STROE_BUY;
    
    public static string U_STORE_LIST;
    
    public static string D_STORE_LIST;
    
    public static string D_INIT_DISCOUNTGOOD;
    
    public static string D_BUY_DISCOUNTGOOD;
    
    public static string D_EXCHANGELIST;
    
    public static string D_EXCHANGEGOOD;
    
    public static string U_PERSONAL_GANG_INFO;
    
    public static string D_PERSONAL_GANG_INFO;
    
    public static string U_GANG_PLAYER_INFO;
    
    public static string D_GANG_PLAYER_INFO;
    
    public static string U_NO_GANG_LIST;
    
    public static string D_NO_GANG_LIST;
    
    public static string U_CLICK_GANG;
    
    public static string D_CLICK_GANG;
    
    public static string U_FOUND_GANG;
    
    public static string D_FOUND_GANG;
    
    public static string U_ASKFOR_GANG;
    
    public static string D_ASKFOR_GANG;
    
    public static string U_JOIN_MEMBER;
    
    public static string D_JOIN_MEMBER;
    
    public static string U_ASKFOR_LIST;
    
    public static string D_ASKFOR_LIST;
    
    public static string U_OUT_GANG;
    
    public static string D_OUT_GANG;
    
    public static string U_OUT_MEMBER;
    
    public static string D_OUT_MEMBER;
    
    public static string U_GANG_MEMBER_INFO;
    
    public static string D_GANG_MEMBER_INFO;
    
    public static string U_INVITE_GANG;
    
    public static string D_INVITE_GANG;
    
    public static string D_RECIVE_INVITE_INFO;
    
    public static string U_INVITE_OPERATER;
    
    public static string D_INVITE_OPERATER;
    
    public static string U_CHANGE_LEADER;
    
    public static string D_CHANGE_LEADER;
    
    public static string U_DONATE_EXP;
    
    public static string D_DONATE_EXP;
    
    public static string U_CHANGE_MANIFESTO;
    
    public static string D_CHANGE_MANIFESTO;
    
    public static string U_GANG_NOTICE;
    
    public static string D_GANG_NOTICE;
    
    public static string U_GANG_TRENDS;
    
    public static string D_GANG_TRENDS;
    
    public static string U_ADD_MUHON_EXP;
    
    public static string D_ADD_MUHON_EXP;
    
    public static string U_GANG_MUHON_INFO;
    
    public static string D_GANG_MUHON_INFO;
    
    public static string U_GET_SALARAY;
    
    public static string D_GET_SALARAY;
    
    public static string U_ACTIVE_GANG_FIGHT;
    
    public static string D_ACTIVE_GANG_FIGHT;
    
    public static string U_GET_GANG_FIGHT_MEMBER;
    
    public static string D_GET_GANG_FIGHT_MEMBER;
    
    public static string U_GANG_RANKTEN;
    
    public static string D_GANG_RANKTEN;
    
    public static string U_MEMBER_RANKTEN;
    
    public static string D_MEMBER_RANKTEN;
    
    public static string U_GANG_REPORT;
    
    public static string D_GANG_REPORT;
    
    public static string U_PERSONAL_REPORT;
    
    public static string D_PERSONAL_REPORT;
    
    public static string U_ASK_REPORT;
    
    public static string D_ASK_REPORT;
    
    public static string U_GANG_RENOWN;
    
    public static string D_GANG_RENOWN;
    
    public static string U_CHECK_GANG;
    
    public static string D_CHECK_GANG;
    
    public static string U_LOGIN_GANGFIGHT_STATUS;
    
    public static string D_LOGIN_GANGFIGHT_STATUS;
    
    public static string U_MUHON_RANK;
    
    public static string D_MUHON_RANK;
    
    public static string U_ACTIVATE_RENOWN;
    
    public static string D_ACTIVATE_RENOWN;
    
    public static string U_INVITE_IN_CHAT;
    
    public static string D_INVITE_IN_CHAT;
    
    public static string U_DISMISS;
    
    public static string D_DISMISS;
    
    public static string D_GANG_FIGHT_STATUS;
    
    public static string D_ENTER_GANG;
    
    public static string D_ASK_GANG;
    
    public static string U_INIT_DOJOS_COMMAND;
    
    public static string D_INIT_DOJOS_COMMAND;
    
    public static string U_TO_POST_COMMAND;
    
    public static string D_TO_POST_COMMAND;
    
    public static string U_TO_DO_TEAM;
    
    public static string D_TO_DO_TEAM;
    
    public static string U_REFRESH_ENEMY_QUANLITY;
    
    public static string D_REFRESH_ENEMY_QUANLITY;
    
    public static string U_TO_DO_FIGHT;
    
    public static string D_TO_DO_FIGHT;
    
    public static string U_REJECT_TEAM;
    
    public static string D_REJECT_TEAM;
    
    public static string U_ASK_TEAM;
    
    public static string D_ASK_TEAM;
    
    public static string D_ADD_TEAM;
    
    public static string D_ADD_LIST;
    
    public static string U_RUN_TATTOO;
    
    public static string D_RUN_TATTOO;
    
    public static string U_PICKUP_TATTOO;
    
    public static string D_PICKUP_TATTOO;
    
    public static string U_INIT_TATOO_TURNTABLE;
    
    public static string D_INIT_TATOO_TURNTABLE;
    
    public static string U_ENGULF_TATTOO;
    
    public static string D_ENGULF_TATTOO;
    
    public static string U_INSTALLER_TATTOO;
    
    public static string D_INSTALLER_TATTOO;
    
    public static string U_REMOVE_TATTOO;
    
    public static string D_REMOVE_TATTOO;
    
    public static string U_SELL_TATTOO;
    
    public static string D_SELL_TATTOO;
    
    public static string U_REFRESH_HERO_TATTOO;
    
    public static string D_REFRESH_HERO_TATTOO;
    
    public static string U_INIT_TATTOO_BAG;
    
    public static string D_INIT_TATTOO_BAG;
    
    public static string U_TATTOO_ACTIVATE;
    
    public static string D_TATTOO_ACTIVATE;
    
    public static string U_TATTOO_BUY;
    
    public static string D_TATTOO_BUY;
    
    public static string U_SUPPRESS_COMMAND_GET;
    
    public static string D_SUPPRESS_COMMAND_GET;
    
    public static string U_SUPPRESS_COMMAND_FIGHT;
    
    public static string D_SUPPRESS_COMMAND_FIGHT;
    
    public static string U_SUPPRESS_COMMAND_REFRESH;
    
    public static string D_SUPPRESS_COMMAND_REFRESH;
    
    public static string D_SUPPRESS_COMMAND_OPEN;
    
    public static string D_SUPPRESS_COMMAND_TIME_REFRESH;
    
    public static string U_CHOOSE_FACTION;
    
    public static string U_JOIN_FACTION;
    
    public static string U_RE_BLOOD;
    
    public static string U_EXIT_FACTION;
    
    public static string U_BATTLE_REPORT;
    
    public static string U_CAMP_START;
    
    public static string D_GET_ALLCOMBAT;
    
    public static string D_PLAYER_OUT_IN;
    
    public static string D_CAMPS_START;
    
    public static string U_ACCEPT_QUEST_REQUEST;
    
    public static string D_ACCEPT_QUEST_RESULT;
    
    public static string U_FINISH_QUEST_REQUEST;
    
    public static string D_FINISH_QUEST_RESULT;
    
    public static string D_REFRESH_QUEST_RESULT;
    
    public static string D_REFRESH_DAILY_QUEST;
    
    public static string U_QUEST_PANEL_INIT;
    
    public static string D_QUEST_PANEL_INIT;
    
    public static string U_POWER_QUEST_REQUEST;
    
    public static string D_POWER_QUEST_REQUEST;
    
    public static string D_LEVEL_UP_REFRESH_QUEST;
    
    public static string U_BEGIN_ONHOOK;
    
    public static string D_BEGIN_ONHOOK;
    
    public static string U_BEGIN_QUICKEN;
    
    public static string D_BEGIN_QUICKEN;
    
    public static string U_STOP_ONHOOK;
    
    public static string D_STOP_ONHOOK;
    
    public static string U_EQUIP_PREVIEW;
    
    public static string D_EQUIP_PREVIEW;
    
    public static string U_EQUIP_GODREFINE;
    
    public static string D_EQUIP_GODREFINE;
    
    public static string U_ROLE_BUY_TILI;
    
    public static string D_ROLE_BUY_TILI;
    
    public static string U_ROLE_BUY_NAILI;
    
    public static string D_ROLE_BUY_NAILI;
    
    public static string U_ROLE_BUY_HPPACK;
    
    public static string D_ROLE_BUY_HPPACK;
    
    public static string U_FRIENDS_INFO;
    
    public static string D_FRIENDS_INFO;
    
    public static string U_FRIENDS_ADD;
    
    public static string D_FRIENDS_ADD;
    
    public static string U_FRIENDS_DELETE;
    
    public static string D_FRIENDS_DELETE;
    
    public static string D_GET_BOSS_INFRO;
    
    public static string U_GET_BOSS_INFRO;
    
    public static string D_CLEAR_BOSS_COLDTIME;
    
    public static string U_CLEAR_BOSS_COLDTIME;
    
    public static string D_ATTACK_BOSS;
    
    public static string U_ATTACK_BOSS;
    
    public static string D_BOSS_OVER;
    
    public static string D_BOSS_START;
    
    public static string U_BOSS_START;
    
    public static string D_BOSS_START_NEW;
    
    public static string D_BOSS_BLOOD;
    
    public static string D_ADULT_CHECK;
    
    public static string U_ADULT_CHECK;
    
    public static string U_REQUEST_MAILLIST;
    
    public static string D_REQUEST_MAILLIST;
    
    public static string U_CHECK_MAIL;
    
    public static string D_CHECK_MAIL;
    
    public static string U_SEND_MAIL;
    
    public static string D_SEND_MAIL;
    
    public static string U_DELETE_MAIL;
    
    public static string D_DELETE_MAIL;
    
    public static string U_GET_MAIL_GOODS;
    
    public static string D_GET_MAIL_GOODS;
    
    public static string U_GET_MAIL_NEW;
    
    public static string D_GET_MAIL_NEW;
    
    public static string U_ISGET_MAIL;
    
    public static string D_ISGET_MAIL;
    
    public static string U_CHECK_ENEMY;
    
    public static string U_BUY_HERO;
    
    public static string U_GET_HERO_LEGEND;
    
    public static string U_GET_HERO_STRENGTH;
    
    public static string U_INIT_FIREMERGER;
    
    public static string D_INIT_FIREMERGER;
    
    public static string U_FIRE_DEKARON;
    
    public static string D_FIRE_DEKARON;
    
    public static string D_FIRE_CONTATTK;
    
    public static string U_FIRE_RECEIVE;
    
    public static string D_FIRE_RECEIVE;
    
    public static string U_INIT_HAPPYFOREST;
    
    public static string D_INIT_HAPPYFOREST;
    
    public static string U_INIT_DOMIAN_LIST;
    
    public static string D_INIT_DOMIAN_LIST;
    
    public static string U_GET_DOMIAN_LIST;
    
    public static string D_GET_DOMIAN_LIST;
    
    public static string U_GET_DOMIAN_EXP;
    
    public static string D_GET_DOMIAN_EXP;
    
    public static string U_GOLD_UPDATE;
    
    public static string D_GOLD_UPDATE;
    
    public static string U_GET_DOMIAN;
    
    public static string D_GET_DOMIAN;
    
    public static string U_GET_ROB_LIST;
    
    public static string D_GET_ROB_LIST;
    
    public static string U_ROD_UPDATE;
    
    public static string D_ROD_UPDATE;
    
    public static string U_ROB_HAPPYFOREST;
    
    public static string D_ROB_HAPPYFOREST;
    
    public static string U_BUY_LOCATION;
    
    public static string D_BUY_LOCATION;
    
    public static string U_CLEAR_CD;
    
    public static string D_CLEAR_CD;
    
    public static string U_ACTIVITY_INIT;
    
    public static string D_ACTIVITY_INIT;
    
    public static string D_ACTIVITY_REFRESH;
    
    public static string U_GET_PVETOKEN;
    
    public static string D_GET_PVETOKEN;
    
    public static string D_GET_NEWACTIVITY;
    
    public static string U_ACTIVITY_GETCURRENTS;
    
    public static string D_ACTIVITY_GETCURRENTS;
    
    public static string U_ACTIVITY_FINISH;
    
    public static string D_ACTIVITY_FINISH;
    
    public static string D_SERVER_PUSH_COMPLETED;
    
    public static string U_ACTIVITY_CHECK_ONLINETIME;
    
    public static string D_ACTIVITY_CHECK_ONLINETIME;
    
    public static string D_SERVER_PUSH_LOOP;
    
    public static string D_SERVER_PUSH_GANG_LEVELUP;
    
    public static string D_SERVER_PUSH_GANG_ACTIVITY;
    
    public static string D_SERVER_PUSH_QUITGANG;
    
    public static string U_GET_CARD;
    
    public static string D_GET_CARD;
    
    /// <summary>
    /// U_TEST_ADDMONEY holds the same string as U_UPLOADPROBLEM; renaming either field leaves both
    /// values, and their equality, unchanged.
    /// </summary>
    public static string U_TEST_ADDMONEY;
    
    public static string D_TEST_ADDMONEY;
    
    public static string U_TEST_ADDEXP;
    
    public static string D_TEST_ADDEXP;
    
    public static string U_TEST_ADDITEM;
    
    public static string D_TEST_ADDITEM;
    
    public static string U_TEST_ADDROLEVALUE;
    
    public static string D_TEST_ADDROLEVALUE;
    
    public static string U_BUY_HERO_CODE;
    
    public static string D_BUY_HERO_CODE;
    
    public static string U_GET_GOLD_PLAYER;
    
    public static string D_GET_GOLD_PLAYER;
    
    public static string U_GET_GOLD_NUM;
    
    public static string D_GET_GOLD_NUM;
    
    public static string U_GET_GOLD;
    
    public static string D_GET_GOLD;
    
    public static string U_GET_HERO;
    
    public static string D_GET_HERO;
    
    public static string U_ACTIVE_HERO;
    
    public static string D_ACTIVE_HERO;
    
    public static string U_GET_ALL_GEM;
    
    public static string D_GET_ALL_GEM;
    
    public static string U_GET_GEM_BAG;
    
    public static string D_GET_GEM_BAG;
    
    public static string U_SUCCINCT_GEM;
    
    public static string D_SUCCINCT_GEM;
    
    public static string U_WEAR_GEM;
    
    public static string D_WEAR_GEM;
    
    public static string U_PICK_GEM;
    
    public static string D_PICK_GEM;
    
    public static string U_SELL_GEM;
    
    public static string D_SELL_GEM;
    
    public static string U_UP_TIANMING;
    
    public static string U_GET_TIANMING;
    
    public static string U_INIT_CATCH_CHICKEN;
    
    public static string D_INIT_CATCH_CHICKEN;
    
    public static string U_CATCH_CHICKEN_LIST;
    
    public static string D_CATCH_CHICKEN_LIST;
    
    public static string U_CATCH_CHICKEN;
    
    public static string D_CATCH_CHICKEN;
    
    public static string U_FREE_CHICKEN;
    
    public static string D_FREE_CHICKEN;
    
    public static string U_GET_GESTE;
    
    public static string D_GET_GESTE;
    
    public static string U_GANG_HELP_LIST;
    
    public static string D_GANG_HELP_LIST;
    
    public static string U_GANGMEMBER_HELP;
    
    public static string D_GANGMEMBER_HELP;
    
    public static string U_GANGM_CHICKEN_LIST;
    
    public static string D_GANGM_CHICKEN_LIST;
    
    public static string U_SAVE_CHICKEN;
    
    public static string D_SAVE_CHICKEN;
    
    public static string U_SLAUGHTER_CHICKEN;
    
    public static string D_SLAUGHTER_CHICKEN;
    
    public static string U_GET_TARGET_CHICKEN;
    
    public static string D_GET_TARGET_CHICKEN;
    
    public static string U_KILL_TARGET_CHICKEN;
    
    public static string D_KILL_TARGET_CHICKEN;
    
    public static string U_CHICKEN_REVOLT;
    
    public static string D_CHICKEN_REVOLT;
    
    public static string U_ZODIAC_GUESS;
    
    public static string D_ZODIAC_GUESS;
    
    public static string U_ZODIAC_INIT;
    
    public static string D_ZODIAC_INIT;
    
    public static string U_ZODIAC_WIN_GUESS;
    
    public static string D_ZODIAC_WIN_GUESS;
    
    public static string U_ZODIAC_HundredWIN_GUESS;
    
    public static string D_ZODIAC_HundredWIN_GUESS;
    
    public static string U_SUIT_SYNTHESIS;
    
    public static string D_SUIT_SYNTHESIS;
    
    public static string U_DRUG_USE_COMMAND;
    
    public static string D_DRUG_USE_COMMAND;
    
    public static string U_DRUG_DURATION_TIMEOUT;
    
    public static string D_DRUG_DURATION_TIMEOUT;
    
    public static string U_DRUG_GET_BUFF;
    
    public static string D_DRUG_GET_BUFF;
    
    public static string D_PROPS_GET_BUFF;
    
    public static string D_DRUG_HEART_SOUL;
    
    public static string D_DRUG_HEART_UP;
    
    public static string U_INIT_GUESS_ACTIVITY;
    
    public static string D_INIT_GUESS_ACTIVITY;
    
    public static string U_GUESS;
    
    public static string D_GUESS;
    
    public static string D_REFRESH_GUESS_ACTIVITY;
    
    public static string U_AskBattleReport;
    
    public static string U_CREATROLE;
    
    public static string D_CREATROLE;
    
    public static string U_AREADETAIL;
    
    public static string D_AREADETAIL;
    
    public static string U_JOIN_GANGFIGHT;
    
    public static string U_QUIT_GANGFIGHT;
    
    public static string U_ATTACK_LIST;
    
    public static string U_CLEAR_COOLINGTIME;
    
    public static string U_ATTACK_ENEMY;
    
    public static string U_GET_RECORD;
    
    public static string U_REFRESH_RANKING;
    
    public static string U_SEND_CHEST;
    
    public static string U_REFRESH_STATUS;
    
    public static string U_GET_FIGHTLIST;
    
    public static string D_START_FIGHT;
    
    public static string D_REFRESH_STARUS;
    
    public static string D_REFRESH_FIGHTINFO;
    
    public static string D_RELIVE_TIME;
    
    public static string D_ADD_FIGHTLIST;
    
    public static string D_ASSORT_BOX;
    
    public static string U_SOUL;
    
    public static string U_SOULCHANGE;
    
    public static string D_REMOVE_FIGHTLIST;
    
    public static string U_ACTIVATING_KNIGHTHOOD;
    
    public static string U_INIT_KNIGHTHOOD;
    
    public static string U_INHERIT_KNIGHTHOOD;
    
    public static string U_UPGRADE_KNIGHTHOOD;
    
    public static string D_USE_HUNMINGDAN;
    
    public static string D_GANGESCORT_STATUS;
    
    public static string D_PLAYER_OUT;
    
    public static string D_JOIN_GANGESCORT;
    
    public static string D_INIT_GANGESCORT;
    
    public static string D_CREAR_ESCORT_CD;
    
    public static string D_ESCORT_FIGHT;
    
    public static string D_ESCORT_RANKING;
    
    public static string D_HIT_ESCORTCAR;
    
    public static string D_ESCORT_DOUBLEGIFT;
    
    public static string U_INIT_MAZE;
    
    public static string U_DICE_MAZE;
    
    public static string U_HELPDICE_MAZE;
    
    public static string U_BREAK_MAZE;
    
    public static string U_ATTACKBOSS_MAZE;
    
    public static string U_FINISHTASK_MAZE;
    
    public static string U_RECIVER_REWARD_MAZE;
    
    public static string U_RANKING_MAZE;
    
    public static string U_CLEAN_CD_MAZE;
    
    public static string U_BOOS_CD_MAZE;
    
    public static string U_BUY_KEYCOUNT_MAZE;
    
    public static string U_BUY_ACTIONCOUNT_MAZE;
    
    public static string U_GOLD_CLEARANCE_MAZE;
    
    public static string U_REFRESH_MAZE;
    
    public static string U_ARTIFACT_INIT;
    
    public static string U_ARTIFACT_UPGRADE;
    
    /// <summary>
    /// The GHOSTLANDS fields and the unprefixed fields after them are declared like the rest, as
    /// plain static strings with no pairing.
    /// </summary>
    public static string GHOSTLANDS_INIT;
    
    public static string GHOSTLANDS_JOIN;
    
    public static string GHOSTLANDS_FIGHT;
    
    public static string GHOSTLANDS_REFRESH;
    
    public static string GHOSTLANDS_GOLD_REFRESH;
    
    public static string GHOSTLANDS_QUIT;
    
    public static string GHOSTLANDS_BUY_COUNT;
    
    public static string GHOSTLANDS_TURN_PAGE;
    
    public static string GHOSTLANDS_REWARD_LIST;
    
    public static string GHOSTLANDS_RECEIVE_STAT;
    
    public static string GHOSTLANDS_RECEIVE_LAYER;
    
    public static string GHOSTLANDS_RANKING;
    
    public static string TREASURE_BOWL_INIT;
    
    public static string TREASURE_BOWL_EXCHANGE;
    
    public static string TURNTABLE_INIT;
    
    public static string AROUND_TURNTABLE;
    
    public static string POINTHERO_INIT;
    
    public static string POINTHERO_START;
    
    public static string POINTHERO_CHANGE;
    
    public static string POINTHERO_REWARD;
    
    public static string U_GetDailLoginGifts;
    
    public static string D_GetDailLoginGifts;
    
    public static string U_RECEIVE_DAILGIFTS;
    
    public static string D_RECEIVE_DAILGIFTS;
    
    public static string DIAMOND_TABLE_INIT;
    
    public static string DIAMOND_TABLE_RUN;
    
    public static string INIT_PRAY;
    
    public static string REFRESH_PRAY;
    
    public static string ADD_PRAY_COUNT;
    
    public static string START_PRAY;
    
    public static string U_UPLOADPROBLEM;
    
    public static string D_UPLOADPROBLEM;
    
    public static string U_CHECKPROBLEM;
    
    public static string D_CHECKPROBLEM;
    
    public static string D_PHPERRORBACKUP;
    
    public static string U_GET_LIMITACTIVITY;
    
    public static string U_RECEIVE_LIMITACTIVITY;
    
    public static string U_REFRESH_LIMITACTIVITY;
    
    public static string D_DOWNLINE;
    
    public static string D_ARTOFWAR_STARTINIT;
    
    public static string D_ARTOFWAR_FLOP;
    
    public static string D_ARTOFWAR_ONEMORETIME;
    
    public static string D_ARTOFWAR_BACKTOBEGINNING;
    
    public static string D_ARTOFWAR_ONEKEYTOEND;
    
    public static string D_ARTOFWAR_ADDSEARCHTIMES;
    
    public static string D_ARTOFWAR_RANDFLOP;
    
    public static string D_ARTOFWAR_ADVANCE;
    
    public static string D_ARTOFWAR_GETREWARD;
    
    public static string D_ARTOFWAR_REWARDLIST;
    
    public static string D_MATRIXMENTHOD_INIT;
    
    /// <summary>
    /// This is the last code field. As a static field it is shared by all code in the application
    /// domain, so any write to it is seen by every later reader.
    /// </summary>
    public static string D_MATRIXMENTHOD_UPGRADE;
}
