/*
 * Plays back one battle, or one story scene, on a scene object reached through the dynamic root
 * field. A JSON battle report is parsed, each hero of both sides gets a grid location (nine per
 * side when the row and column digits are 0–2), and skill definitions are loaded. Every round
 * action is then turned into an animation record that the scene plays one at a time. A single
 * shared instance holds the fight state: SetReport stores the report, reward and HP loss, and
 * Start needs two calls while idle before it asks the scene to begin. From then on the scene
 * drives progress by sending named events to event_in, and this class answers through root's
 * event_out with five-field message objects. Objects registered in ObjArr are told when the fight
 * ends by FightEnd, which also settles the reward and updates HxGangEscort.endMark.
 */
using System;
using haxe.lang;
using net.sybenex.gc;

/// <summary>
/// Instance fields hold the state of the current fight. The static fields hold flags shared across
/// fights and are reset by init, destory and the CloseWindow event, not by the constructors.
/// </summary>
public class HxFighter : HxObject {
    /// <summary>
    /// Field defaults are set in __hx_ctor, so this constructor and __hx_create give objects the
    /// same starting state.
    /// </summary>
    public HxFighter() {
        HxFighter.__hx_ctor(this);
    }

    /// <summary>
    /// Skips __hx_ctor, so every field keeps its CLR default; __hx_createEmpty uses this path.
    /// </summary>
    public HxFighter(EmptyObject empty) {
    }

    /// <summary>
    /// LocationXY and LocationReflect are parallel arrays: the coordinate string at index i maps to
    /// the grid location at the same index. For example, getStoryHeroLoc("447,381") finds index 1
    /// and returns 5.
    /// </summary>
    static HxFighter() {
        HxFighter.LocationXY = new Array<object>(new object[]{"369,421", "447,381", "623,421"});
        HxFighter.LocationReflect = new Array<int>(new int[]{4, 5, 13});
        // All shared flags start cleared, so the first Start call only arms IsLoading and the
        // first SetReport is accepted.
        HxFighter.fightIsSuccess = false;
        HxFighter.State = false;
        HxFighter.StateNum = 0;
        HxFighter.IsLoading = false;
        // The listener list starts empty; Register adds to it and FightEnd drains it.
        HxFighter.ObjArr = new Array<object>(new object[]{});
    }

    /// <summary>
    /// Resets counters, pointers and result holders only. AttacksConfig, HeroList and RoleModels
    /// are created by initIn, which SetReport and init call, so one of those must run before
    /// ReceiveSkill, GetSkillById or getHero are used.
    /// </summary>
    public static void __hx_ctor(HxFighter __temp_me109) {
        __temp_me109.deductHp = 0;
        __temp_me109.Reward = default(HxRewardsResult);
        __temp_me109.report = default(object);
        __temp_me109.AttacksCount = 0;
        __temp_me109.IsRePlay = false;
        __temp_me109.inReward = false;
        __temp_me109.anilistPoint = 0;
        __temp_me109.YellWords = default(Array);
        __temp_me109.Jineng = default(Array<bool>);
        __temp_me109.Ceji = default(Array);
        __temp_me109.peopleListPoint = 0;
        __temp_me109.StoryPeopleListPoint = 0;
        __temp_me109.StoryStatus = false;
    }

    /// <summary>
    /// Shared instance. instance() creates it lazily, and initIn overwrites it with whichever
    /// object runs initIn.
    /// </summary>
    public static HxFighter m_instance;

    public static Array<object> LocationXY;

    public static Array<int> LocationReflect;

    /// <summary>
    /// Set by SetReport from content.result of the report. getFightResult and FightEnd read it, and
    /// FightEnd flashes the menus only when it is false.
    /// </summary>
    public static bool fightIsSuccess;

    /// <summary>
    /// True while a fight is on screen. SetReport ignores new reports while it is set; CloseWindow,
    /// destory and init clear it.
    /// </summary>
    public static bool State;

    /// <summary>
    /// Only set to zero, in Start.
    /// </summary>
    public static int StateNum;

    /// <summary>
    /// First half of the two-step handshake in Start. It is set by the first call and checked by
    /// the second call.
    /// </summary>
    public static bool IsLoading;

    /// <summary>
    /// Holds {Own, Param} records. Register adds them, Release removes them, and FightEnd pops
    /// every record and calls Own.FightEnd(Param, type).
    /// </summary>
    public static Array ObjArr;

    /// <summary>
    /// Blocks a second U_SHOW_FIGHT_RESULT request. Play_Reward, a failed D_ShowResult reply and
    /// init clear it.
    /// </summary>
    public bool ShowResult;

    /// <summary>
    /// Story character entries set by LoadStoryModel and read by create_Story_obj_arr.
    /// </summary>
    public Array StoryList;

    /// <summary>
    /// HP loss shown with the reward, always stored as a non-negative value. Play_Reward appends it
    /// to the Currency list of the prize sample.
    /// </summary>
    public int deductHp;

    /// <summary>
    /// Created by setReward. FightEnd deals it once and then drops it, so later FightEnd calls do
    /// not deal it again.
    /// </summary>
    public HxRewardsResult Reward;

    /// <summary>
    /// Parsed JSON report. Code here reads content.result, content.type, content.attacker,
    /// content.defender, content.round, content.attacker_losehp and the attackerAdditions and
    /// defenderAdditions yells.
    /// </summary>
    public object report;

    /// <summary>
    /// Number of skill loads still waiting for a reply. create_game_obj_arr adds one per skill
    /// request and ReceiveSkill subtracts one per finished reply; the animation list is built when
    /// it is back to zero.
    /// </summary>
    public int AttacksCount;

    /// <summary>
    /// Map from skill id to the loaded skill configuration. It is filled by ReceiveSkill and read
    /// by GetSkillById.
    /// </summary>
    public object AttacksConfig;

    /// <summary>
    /// Set by the RePlay event so that the next Initiat respawns the existing PeopleList instead of
    /// rebuilding everything from the report.
    /// </summary>
    public bool IsRePlay;

    /// <summary>
    /// After create_game_obj_arr it holds [attacker map, defender map], each keyed by hero id.
    /// ReceiveSkill waits for its length to reach 2.
    /// </summary>
    public object HeroList;

    public bool inReward;

    /// <summary>
    /// Index of the next AniList record that play_ani will send. Setting it to AniList's length
    /// ends playback.
    /// </summary>
    public int anilistPoint;

    /// <summary>
    /// Two entries: the attacker's yell and the defender's yell, taken from the report.
    /// </summary>
    public Array YellWords;

    /// <summary>
    /// Eighteen flags indexed by hero location. An entry is true where that hero had more than 2 mp
    /// when the animation list was built.
    /// </summary>
    public Array<bool> Jineng;

    /// <summary>
    /// Hero locations collected for add_ceji when a side's row starts out empty.
    /// </summary>
    public Array Ceji;

    /// <summary>
    /// Counts down through PeopleList from the last index. A negative value means every hero has
    /// been spawned.
    /// </summary>
    public int peopleListPoint;

    /// <summary>
    /// Model names indexed by HxRoleUser.getsex() for the player's own story character.
    /// </summary>
    public Array<object> RoleModels;

    /// <summary>
    /// Same countdown as peopleListPoint, but over StoryPeopleList.
    /// </summary>
    public int StoryPeopleListPoint;

    /// <summary>
    /// True in story mode. event_in then routes init, add_finish and start_animation to the story
    /// paths, and FightEnd and CloseWindow skip the battle-only steps.
    /// </summary>
    public bool StoryStatus;

    /// <summary>
    /// One action_data record per round action, in report order.
    /// </summary>
    public Array AniList;

    public Array StoryPeopleList;

    /// <summary>
    /// Every placed hero object, in ROUND_SEQUENCE order. The animation builder scans it for flank,
    /// row, side, mp and loc.
    /// </summary>
    public Array CejiHeroList;

    /// <summary>
    /// rowList[side][row] counts the living heroes in that row. create_game_obj_arr fills it and
    /// create_game_ani_arr lowers it as heroes die.
    /// </summary>
    public Array rowList;

    /// <summary>
    /// Spawn descriptors for the scene, each with model, head label, HP percent and location.
    /// </summary>
    public Array PeopleList;

    /// <summary>
    /// Scene object that receives every event_out call. This class never assigns it directly, only
    /// through the dynamic setters.
    /// </summary>
    public object root;

    /// <summary>
    /// Lazily creates the shared instance. That fresh object has not run initIn yet.
    /// </summary>
    public static HxFighter instance() {
        if (( HxFighter.m_instance == null )) {
            HxFighter.m_instance = new HxFighter();
        }
        
        return HxFighter.m_instance;
    }
    
    
    /// <summary>
    /// Reply entry point for skill loads; it forwards the reply to ReceiveSkill on the shared
    /// instance.
    /// </summary>
    public static void DataReady(object _v) {
        HxFighter.instance().ReceiveSkill(_v);
    }
    
    
    /// <summary>
    /// The third argument is optional and defaults to 0. While a fight is on screen (State) the new
    /// report is dropped entirely.
    /// </summary>
    public static void SetReport(string Report, object Reward, Null<int> __temp_deductHp108) {
        int deductHp = ( (__temp_deductHp108).hasValue ? (__temp_deductHp108).@value : 0 );
        if (HxFighter.State) {
            return;
        }

        // Marks the escort state before the fight. FightEnd later checks this marker for the value
        // 4.
        HxGangEscort.endMark = 3;
        // Resets the per-fight containers before the report is stored, so setdeductHp and
        // setReward write into fresh state.
        HxFighter.instance().initIn();
        HxFighter.instance().report = haxe.Json.parse(Report);
        // A non-zero argument wins after Abs, for example -120 becomes 120. Zero makes setdeductHp
        // fall back to the report's attacker_losehp.
        HxFighter.instance().setdeductHp(System.Math.Abs(deductHp));
        HxFighter.instance().setReward(Reward);
        // Only a content.result exactly equal to "attacker" counts as a success; any other value
        // or a missing field means failure.
        if (Runtime.eq(Runtime.getField(Runtime.getField(HxFighter.instance().report, "content", 427265337, true), "result", 142895325, true), "attacker")) {
            HxFighter.fightIsSuccess = true;
        }
        else {
            HxFighter.fightIsSuccess = false;
        }
    }

    public static bool getFightResult() {
        return HxFighter.fightIsSuccess;
    }

    public static bool GetFightState() {
        return HxFighter.State;
    }

    /// <summary>
    /// While a fight is already on screen, this only tells HxLoading to release and returns. When
    /// idle, the first call just sets IsLoading and returns; the second call sets State and asks
    /// the scene to begin with data_ready.
    /// </summary>
    public static void Start() {
        if (HxFighter.State) {
            HxLoading.ReleaseFightN(default(Array));
            return;
        }

        if (!( HxFighter.IsLoading )) {
            HxFighter.IsLoading = true;
            return;
        }

        // Reached only on the second call, once IsLoading was set by the first one.
        HxFighter.StateNum = 0;
        HxFighter.State = true;
        HxLoading.ReleaseFightN(default(Array));
        HxFighter.instance().data_ready();
    }

    /// <summary>
    /// Enters story mode without checking State. The scene's later init event is routed to
    /// create_Story_obj_arr because StoryStatus is already true.
    /// </summary>
    public static void LoadStoryModel(object Obj) {
        HxFighter.instance().StoryStatus = true;
        HxFighter.instance().StoryList = ((Array) (Obj) );
        HxFighter.instance().data_ready();
    }

    /// <summary>
    /// Hides the story tips, then ends the fight with type 1. StoryStatus is cleared only after
    /// FightEnd, so FightEnd still sees story mode and skips the menu flashing.
    /// </summary>
    public static void ClosePanel() {
        Runtime.callField(HxFighter.instance().root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighterTips", "Fighter", "click", default(object), "HideStory"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        HxFighter.instance().FightEnd(new Null<int>(1, true));
        HxFighter.instance().StoryStatus = false;
    }

    /// <summary>
    /// Handles the reply to U_SHOW_FIGHT_RESULT. Code 0 updates the bag from content, shows notice
    /// 370 and jumps to the result.
    /// </summary>
    public static void D_ShowResult(object _v) {
        if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((int) (0) ))) {
            HxBagControl.instance().updateBagList(((Array) (Runtime.getField(_v, "content", 427265337, true)) ));
            HxMessageManager.Notice(HxTEXT.OneString(370), default(object));
            HxFighter.instance().ViewResult();
        }
        else {
            // Any other code clears ShowResult, so SendCodeShowResult can send the request again.
            HxFighter.instance().ShowResult = false;
        }
    }

    /// <summary>
    /// Wraps the listener and its parameter as an {Own, Param} record, which FightEnd later
    /// unpacks. The push happens only when HxArraySort.GetArrayIndex returns -1 for obj.
    /// </summary>
    public static void Register(object obj, object param) {
        if (( HxArraySort.GetArrayIndex(HxFighter.ObjArr, obj, default(string)) == -1 )) {
            Runtime.callField(((object) (HxFighter.ObjArr) ), "push", 1247875546, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{3955238, 1350758509}), new Array<object>(new object[]{obj, param}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        
    }

    /// <summary>
    /// Looks up the record whose Own field matches obj and removes one entry at that index; nothing
    /// happens when it is not found.
    /// </summary>
    public static void Release(object obj) {
        int index = HxArraySort.GetArrayIndex(HxFighter.ObjArr, obj, "Own");
        if (( index != -1 )) {
            Runtime.callField(((object) (HxFighter.ObjArr) ), "splice", 1067353468, new Array<object>(new object[]{index, 1}));
        }
    }

    public static void Stop() {
    }

    public static object __hx_createEmpty() {
        return new HxFighter(EmptyObject.EMPTY);
    }

    public static object __hx_create(Array arr) {
        return new HxFighter();
    }

    /// <summary>
    /// type defaults to 1. CloseWindow with a parameter passes 0, and ClosePanel and CloseWindow
    /// without a parameter pass 1. Each listener receives the same type.
    /// </summary>
    public virtual void FightEnd(Null<int> __temp_type105) {
        int type = ( (__temp_type105).hasValue ? (__temp_type105).@value : 1 );
        // Reward.Deal gets 1 for reports whose content.type is "BOSS" and 2 for any other type. It
        // is only read when a reward exists.
        if (( this.Reward != null )) {
            if (Runtime.eq(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "type", 1292432058, true), "BOSS")) {
                this.Reward.Deal(new Null<int>(1, true));
            }
            else {
                this.Reward.Deal(new Null<int>(2, true));
            }
            
        }

        // Dropping the reward makes a repeated FightEnd call skip the deal.
        this.Reward = default(HxRewardsResult);
        // Pops from the end, so listeners are called in reverse order of registration and ObjArr
        // is empty afterwards. Each call passes the stored Param and the end type.
        while ((Runtime.compare(((double) (((double) (Runtime.getField_f(((object) (HxFighter.ObjArr) ), "length", 520590566, true)) )) ), ((double) (0) )) > 0)) {
            object enext4_17 = Runtime.callField(((object) (HxFighter.ObjArr) ), "pop", 5594513, default(Array));
            Runtime.callField(Runtime.getField(enext4_17, "Own", 3955238, true), "FightEnd", 258532363, new Array<object>(new object[]{Runtime.getField(enext4_17, "Param", 1350758509, true), type}));
        }

        // Only a lost battle outside story mode flashes the become-strong menu and the charge
        // entry.
        if (( !( this.StoryStatus ) && !( HxFighter.fightIsSuccess ) )) {
            HxBecomeStrong.instance().setMenuFlash();
            HxOpenActivityManager.instance().setChargeFlash(new Null<bool>(true, true), new Null<bool>(true, true));
        }

        // An escort marker of 4 runs the escort end check. Any other value is overwritten with 1;
        // SetReport set it to 3 before the fight.
        if (( HxGangEscort.endMark == 4 )) {
            HxGangEscort.instance().CheckEnd();
        }
        else {
            HxGangEscort.endMark = 1;
        }
        
    }

    /// <summary>
    /// Moving anilistPoint to the end makes the next play_ani send play_all_done, so the remaining
    /// animations are skipped. inReward marks that the result stage has been reached.
    /// </summary>
    public virtual void ViewResult() {
        this.anilistPoint = (int)(((double)(((double) (Runtime.getField_f(((object) (this.AniList) ), "length", 520590566, true)) ))));
        this.inReward = true;
    }

    /// <summary>
    /// ShowResult stays true until Play_Reward or a failed D_ShowResult clears it, so repeated
    /// clicks send at most one request.
    /// </summary>
    public virtual void SendCodeShowResult() {
        if (this.ShowResult) {
            return;
        }

        this.ShowResult = true;
        HxMessage msg = new HxMessage();
        msg.code = HxMessageCode.U_SHOW_FIGHT_RESULT;
        HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
    }

    /// <summary>
    /// A non-null, non-zero argument is used as given. Otherwise the absolute value of
    /// content.attacker_losehp is used, for example -35 becomes 35, and when that is null or zero
    /// the result is 0.
    /// </summary>
    public virtual void setdeductHp(object deductHp) {
        if (( ( deductHp != null ) && !( Runtime.eq(deductHp, ((int) (0) )) ) )) {
            this.deductHp = Runtime.toInt(deductHp);
        }
        else {
            if (( ( Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true) != null ) && !( Runtime.eq(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true), ((int) (0) )) ) )) {
                this.deductHp = ((int) (System.Math.Abs(Runtime.toDouble(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true)))) );
            }
            else {
                this.deductHp = 0;
            }
            
        }
        
    }

    /// <summary>
    /// A reward object is created even when reward is null, so FightEnd still calls Deal on it and
    /// Play_Reward uses its sample.
    /// </summary>
    public virtual void setReward(object reward) {
        this.Reward = new HxRewardsResult();
        if (( reward != null )) {
            this.Reward.setRewards(reward);
        }

    }

    /// <summary>
    /// Handles a skill-load reply, or null for a plain readiness check. It has three outcomes: data
    /// stored, a retry requested, or the skill given up. Only storing and giving up lower
    /// AttacksCount.
    /// </summary>
    public virtual void ReceiveSkill(object _v) {
        if (( _v != null )) {
            // The first data entry is the loaded config. It is stored under the requested Skill
            // id, and the request counts as done.
            if (( Runtime.callField(Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new Array<object>(new object[]{0})) != null )) {
                Reflect.setField(this.AttacksConfig, Runtime.toString(Runtime.getField(_v, "Skill", 290194801, true)), Runtime.callField(Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new Array<object>(new object[]{0})));
                this.AttacksCount--;
            }
            else {
                // An empty reply without the None marker is retried once. The reply's ASkill id is
                // requested with a side object carrying None "Nodata", and the count stays
                // unchanged until that retry answers.
                if (( Runtime.getField(_v, "None", 870530776, true) == null )) {
                    object side = default(object);
                    object skill = Runtime.getField(_v, "Skill", 290194801, true);
                    object askill = Runtime.getField(_v, "ASkill", 243169680, true);
                    side = new DynamicObject(new Array<int>(new int[]{243169680, 290194801, 870530776}), new Array<object>(new object[]{askill, skill, "Nodata"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                    HxDataManager.instance().loadAttacksByIds(side, new Array<object>(new object[]{Runtime.getField(_v, "ASkill", 243169680, true)}));
                }
                else {
                    // An empty reply that already carries the None marker is a failed retry, so
                    // the skill is given up and counted as done.
                    this.AttacksCount--;
                }
                
            }
            
        }

        // Starts the fight only when all loads have answered and both hero maps are in HeroList. A
        // reply that arrives before create_game_obj_arr pushes both maps cannot start too early,
        // and the trailing ReceiveSkill(null) there rechecks afterwards.
        if ((( this.AttacksCount == 0 ) && Runtime.eq(Runtime.getField(this.HeroList, "length", 520590566, true), ((int) (2) )) )) {
            // Spawning counts down from the last PeopleList index; for example, 6 heroes start the
            // pointer at 5.
            this.peopleListPoint = ((int) (((double) (Runtime.getField_f(((object) (this.PeopleList) ), "length", 520590566, true)) ))) ;
            this.peopleListPoint = this.peopleListPoint - 1;
            // The animation list is built before the first spawn. It reads rowList and
            // CejiHeroList, which create_game_obj_arr has already filled.
            this.create_game_ani_arr();
            this.create_one_game_obj();
        }
        
    }

    /// <summary>
    /// A replay reuses the existing PeopleList and AniList and only respawns heroes. Any other init
    /// rebuilds everything from the report and reloads the skills.
    /// </summary>
    public virtual void Initiat() {
        if (this.IsRePlay) {
            this.IsRePlay = false;
            this.create_one_game_obj();
        }
        else {
            this.create_game_obj_arr();
        }
        
    }

    /// <summary>
    /// Returns null for an id that was never loaded or was given up, so callers must handle a
    /// missing skill.
    /// </summary>
    public virtual object GetSkillById(string Id) {
        if (Reflect.hasField(this.AttacksConfig, Id)) {
            return Reflect.field(this.AttacksConfig, Id);
        }

        return default(object);
    }

    /// <summary>
    /// Reads the first character of the hero's index as a seat number. Returns false as soon as any
    /// rowList entry has a Row field equal to that seat, and true otherwise.
    /// </summary>
    public virtual bool getCeji(object hero) {
        Null<int> seat = Std.parseInt(Runtime.toString(Runtime.callField(Runtime.getField(hero, "index", 1041537810, true), "charAt", 930445673, new Array<object>(new object[]{0}))));
        int _g = 0;
        int _g1 = ((int) (((double) (Runtime.getField_f(((object) (this.rowList) ), "length", 520590566, true)) ))) ;
        while ((_g < _g1)) {
            int i = _g++;
            if (Runtime.eq(Runtime.getField(this.rowList[i], "Row", 4102650, true), ((object) (seat.@value) ))) {
                return false;
            }
            
        }

        return true;
    }

    /// <summary>
    /// row is the row within one side: for example loc 13 gives 13 % 9 = 4 and 4 / 3 = 1. It
    /// returns false when an entry with that Row and Side has no State field.
    /// </summary>
    public virtual bool IsSideRowEmpty(int loc, object side) {
        int row = ( (int)(System.Math.Floor(( ((double) (( loc % 9 ))) / 3 ))) );
        int _g = 0;
        int _g1 = ((int) (((double) (Runtime.getField_f(((object) (this.rowList) ), "length", 520590566, true)) ))) ;
        while ((_g < _g1)) {
            int i = _g++;
            if ((Runtime.eq(Runtime.getField(this.rowList[i], "Row", 4102650, true), ((object) (row) )) && Runtime.eq(Runtime.getField(this.rowList[i], "Side", 925678007, true), side) )) {
                if (( Runtime.getField(this.rowList[i], "State", 389604849, true) == null )) {
                    return false;
                }
                
            }
            
        }

        return true;
    }

    /// <summary>
    /// Picks the location an attacker moves to in order to hit heroDef. The cell in front of the
    /// defender is chosen when that cell exists, and otherwise one of the extra locations 15 and
    /// up.
    /// </summary>
    public virtual int getToLocation(object heroAtt, object heroDef) {
        int def = this.getHeroLoc(heroDef);
        if (( heroAtt == null )) {
            // Without an attacker, the result is 18 plus the defender's row index modulo 3. For
            // example, def 13 gives 4 % 3 = 1, so 19.
            return 18 + ( (int)(System.Math.Floor(( ((double) (def)) / 3 ))) ) % 3;
        }
        else {
            int att = this.getHeroLoc(heroAtt);
            // Side 1 defenders are approached from the lower column: 13 gives 12. Column 0 has no
            // lower cell, so 12 maps to 15 + 4 = 19.
            if (Runtime.eq(Runtime.getField(heroDef, "side", 1280544151, true), ((int) (1) ))) {
                if (( def % 3 != 0 )) {
                    return def - 1;
                }
                else {
                    return 15 + ( (int)(System.Math.Floor(( ((double) (def)) / 3 ))) );
                }
                
            }
            else {
                // Side 0 defenders are approached from the higher column: 4 gives 5. Column 2 has
                // no higher cell, so 5 maps to 18 + 1 = 19.
                if (Runtime.eq(Runtime.getField(heroDef, "side", 1280544151, true), ((int) (0) ))) {
                    if (( def % 3 != 2 )) {
                        return def + 1;
                    }
                    else {
                        return 18 + ( (int)(System.Math.Floor(( ((double) (def)) / 3 ))) );
                    }
                    
                }
                else {
                    // A defender whose side is neither 0 nor 1 gets location 0.
                    return 0;
                }
                
            }
            
        }
        
    }

    /// <summary>
    /// Maps a story coordinate string to a grid location through the parallel LocationXY and
    /// LocationReflect arrays.
    /// </summary>
    public virtual int getStoryHeroLoc(string coordinate) {
        return HxFighter.LocationReflect[HxArraySort.GetArrayIndex(HxFighter.LocationXY, coordinate, default(string))];
    }

    /// <summary>
    /// Heroes with a site field are placed from it. Otherwise the index string is parsed by getloc,
    /// with side defaulting to 0 when side is missing.
    /// </summary>
    public virtual int getHeroLoc(object hero) {
        if (Reflect.hasField(hero, "site")) {
            // Side 0 mirrors the column within each row of three: site 0 becomes 2, 1 stays 1, 2
            // becomes 0, and 5 becomes 3.
            if (Runtime.eq(Runtime.getField(hero, "side", 1280544151, true), ((int) (0) ))) {
                return Runtime.toInt(Runtime.plus(((object) (( ( 1 - ( Runtime.toInt(Runtime.getField(hero, "site", 1280547719, true)) % 3 ) ) * 2 )) ), Runtime.getField(hero, "site", 1280547719, true)));
            }
            else {
                // Side 1 keeps the site and shifts it by nine, so site 4 becomes 13.
                return Runtime.toInt(Runtime.plus(Runtime.getField(hero, "site", 1280547719, true), ((object) (( Runtime.toDouble(Runtime.getField(hero, "side", 1280544151, true)) * ( ((double) (9)) ) )) )));
            }
            
        }

        return this.getloc(Runtime.toString(Runtime.getField(hero, "index", 1041537810, true)), Null<object>.ofDynamic<int>(Runtime.getField(hero, "side", 1280544151, true)));
    }

    /// <summary>
    /// Reads characters 0 and 2 of index as row and column digits. Side 0 mirrors the column as 2 -
    /// y, and side 1 adds 9.
    /// </summary>
    public virtual int getloc(string index, Null<int> __temp_side106) {
        int side = ( (__temp_side106).hasValue ? (__temp_side106).@value : 0 );
        Null<int> x = Std.parseInt(StringExt.charAt(index, 0));
        Null<int> y = ((side != 0) ? (Std.parseInt(StringExt.charAt(index, 2))) : (new Null<int>(( 2 - Std.parseInt(StringExt.charAt(index, 2)).@value ), true))) ;
        // For example, "1,0" on side 0 gives 1*3 + 2 = 5, and on side 1 gives 1*3 + 0 + 9 = 12.
        return ( x.@value * 3 + y.@value ) + ( side * 9 );
    }

    /// <summary>
    /// Searches the attacker map before the defender map, so an id present in both resolves to the
    /// attacker; an unknown id gives null.
    /// </summary>
    public virtual object getHero(string id) {
        if (Reflect.hasField(Runtime.callField(this.HeroList, "__get", 1915412854, new Array<object>(new object[]{0})), id)) {
            return Reflect.field(Runtime.callField(this.HeroList, "__get", 1915412854, new Array<object>(new object[]{0})), id);
        }
        else {
            if (Reflect.hasField(Runtime.callField(this.HeroList, "__get", 1915412854, new Array<object>(new object[]{1})), id)) {
                return Reflect.field(Runtime.callField(this.HeroList, "__get", 1915412854, new Array<object>(new object[]{1})), id);
            }
            else {
                return default(object);
            }
            
        }
        
    }

    /// <summary>
    /// mark defaults to 1. Mark 1 shows the win tip, 2 the fail tip and 4 hides the tip; any other
    /// mark sends nothing.
    /// </summary>
    public virtual void TipsOut(Null<int> __temp_mark107, object param) {
        int mark = ( (__temp_mark107).hasValue ? (__temp_mark107).@value : 1 );
        {
            switch (mark) {
                case 1:
                Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "ShowWin"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                break;
                case 2:
                Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "ShowFail"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                break;
                case 4:
                Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                break;
            }

        }

    }

    /// <summary>
    /// Without a reward, a fresh reward object still provides a sample, so the tip always gets a
    /// prize object.
    /// </summary>
    public virtual void Play_Reward() {
        object Prizes = default(object);
        if (( this.Reward != null )) {
            Prizes = this.Reward.GetRewardSample();
        }
        else {
            Prizes = new HxRewardsResult().GetRewardSample();
        }

        // The HP loss travels as the last entry of the Currency list of the prize sample.
        Runtime.callField(Runtime.getField(Prizes, "Currency", 1962328945, true), "push", 1247875546, new Array<object>(new object[]{this.deductHp}));
        // Win or fail is chosen from the report again here, using the same "attacker" test as
        // SetReport.
        if (Runtime.eq(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "result", 142895325, true), "attacker")) {
            this.TipsOut(new Null<int>(1, true), Prizes);
        }
        else {
            this.TipsOut(new Null<int>(2, true), Prizes);
        }
        
        // Clearing ShowResult lets a later result request go through.
        this.ShowResult = false;
    }

    /// <summary>
    /// Asks the scene to start loading the fight. The scene answers with the init event, which
    /// event_in handles.
    /// </summary>
    public virtual void data_ready() {
        Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "data_ready"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
    }

    /// <summary>
    /// Asks the scene to restart a fight it already holds. The RePlay handler resets the pointers
    /// before calling this.
    /// </summary>
    public virtual void data_replay() {
        Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "replay"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
    }

    /// <summary>
    /// Sends the record at anilistPoint and advances the pointer, or sends play_all_done when the
    /// pointer has reached the end. Each play_finish event calls this again, which steps through
    /// AniList one record at a time.
    /// </summary>
    public virtual void play_ani() {
        if ((Runtime.compare(((double) (((double) (Runtime.getField_f(((object) (this.AniList) ), "length", 520590566, true)) ))), ( ((double) (this.anilistPoint)) )) > 0)) {
            object ani = this.AniList[this.anilistPoint];
            this.anilistPoint = ( this.anilistPoint + 1 );
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), ani, "play_animation"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        else {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "play_all_done"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        
    }

    /// <summary>
    /// Spawns one hero per call, from the last PeopleList entry to the first. The scene's
    /// add_finish event calls this again until the pointer goes negative.
    /// </summary>
    public virtual void create_one_game_obj() {
        if (( this.peopleListPoint >= 0 )) {
            object peopleData = this.PeopleList[this.peopleListPoint];
            this.peopleListPoint = this.peopleListPoint - 1;
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), peopleData, "add_people_to_scence"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        else {
            // After the last spawn, the finish signal is sent first and then the add_ceji payload
            // with Ceji, Jineng and YellWords.
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "add_people_to_scence_finish"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
            // Ceji and Jineng are nulled by CloseWindow. Empty arrays stand in so the payload
            // never carries null for them.
            if (( this.Ceji == null )) {
                this.Ceji = new Array<object>(new object[]{});
            }

            if (( this.Jineng == null )) {
                this.Jineng = new Array<bool>(new bool[]{});
            }

            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), new DynamicObject(new Array<int>(new int[]{748047361, 1417549967, 1821706399}), new Array<object>(new object[]{this.Ceji, this.Jineng, this.YellWords}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), "add_ceji"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        
    }

    /// <summary>
    /// Builds AniList from every action of every round. Hero hp and mp in the report objects are
    /// changed as it goes, so each record's percentages show the state after that action.
    /// </summary>
    public virtual void create_game_ani_arr() {
        this.AniList = new Array<object>();
        object aroundData = Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "round", 1835399246, true);
        int length;
        bool _g = true;
        object hero = default(object);
        object skill = default(object);
        int cid = 0;
        int a_from = 0;
        object target = default(object);
        object action_data = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
        // This block always runs exactly once. It sets up the opening Ceji, Jineng and YellWords
        // from the placement counts made by create_game_obj_arr.
        if (_g) {
            this.Ceji = new Array<object>(new object[]{});
            // Eighteen slots, one per hero location from 0 to 17.
            this.Jineng = new Array<bool>(new bool[18]);
            int _g1 = 0;
            // For each row index 0–2, an empty row on side 0 collects flank-1 heroes of the same
            // row from the other side. The second check does the same with the sides swapped.
            // Duplicate locations are skipped.
            while ((_g1 < 3)) {
                int i = _g1++;
                if (( Runtime.toDouble(Runtime.callField(this.rowList[0], "__get", 1915412854, new Array<object>(new object[]{i}))) <= 0 )) {
                    int _g2 = 0;
                    int _g3 = ((int) (((double) (Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) ))) ;
                    while ((_g2 < _g3)) {
                        int i1 = _g2++;
                        object he = this.CejiHeroList[i1];
                        Null<int> chk_flank = Std.parseInt(Runtime.toString(Runtime.getField(he, "flank", 42742104, true)));
                        if ((((( Runtime.eq(((object) (chk_flank.@value) ), ((int) (1) )) && Runtime.eq(Runtime.getField(he, "row", 5693978, true), ((object) (i) )) )) && !( Runtime.eq(Runtime.getField(he, "side", 1280544151, true), ((int) (0) )) ) ) && ( HxArraySort.GetArrayIndex(((Array) ((object) (this.Ceji) )), Runtime.getField(he, "loc", 5395584, true), default(string)) == -1 )) ) {
                            Runtime.callField(((object) (this.Ceji) ), "push", 1247875546, new Array<object>(new object[]{Runtime.getField(he, "loc", 5395584, true)}));
                        }
                        
                    }

                }

                if (( Runtime.toDouble(Runtime.callField(this.rowList[1], "__get", 1915412854, new Array<object>(new object[]{i}))) <= 0 )) {
                    int _g4 = 0;
                    int _g5 = ((int) (((double) (Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) ))) ;
                    while ((_g4 < _g5)) {
                        int i2 = _g4++;
                        object he1 = this.CejiHeroList[i2];
                        Null<int> chk_flank1 = Std.parseInt(Runtime.toString(Runtime.getField(he1, "flank", 42742104, true)));
                        if ((((( Runtime.eq(((object) (chk_flank1.@value) ), ((int) (1) )) && Runtime.eq(Runtime.getField(he1, "row", 5693978, true), ((object) (i) )) )) && !( Runtime.eq(Runtime.getField(he1, "side", 1280544151, true), ((int) (1) )) ) ) && ( HxArraySort.GetArrayIndex(((Array) ((object) (this.Ceji) )), Runtime.getField(he1, "loc", 5395584, true), default(string)) == -1 )) ) {
                            Runtime.callField(((object) (this.Ceji) ), "push", 1247875546, new Array<object>(new object[]{Runtime.getField(he1, "loc", 5395584, true)}));
                        }
                        
                    }

                }

            }

            // Heroes that begin with more than 2 mp get their location flagged in Jineng.
            int _g6 = 0;
            int _g7 = ((int) (((double) (Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) ))) ;
            while ((_g6 < _g7)) {
                int i3 = _g6++;
                if ((Runtime.compare(Runtime.getField(this.CejiHeroList[i3], "mp", 24419, true), ((object) (2) )) > 0)) {
                    int Ljnloc = Runtime.toInt(Runtime.getField(this.CejiHeroList[i3], "loc", 5395584, true));
                    this.Jineng[Ljnloc] = true;
                }
                
            }

            this.YellWords = new Array<object>(new object[]{Runtime.getField(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "attackerAdditions", 1146489602, true), "yell", 1346884428, true), Runtime.getField(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "defenderAdditions", 962268756, true), "yell", 1346884428, true)});
            _g = false;
        }

        int _g8 = 0;
        // Outer loop over rounds and inner loop over each round's content.action list. Each
        // action's ACTION_EXECUTE supplies the owner, the skill and the target list.
        int _g9 = Runtime.toInt(Runtime.getField(aroundData, "length", 520590566, true));
        while ((_g8 < _g9)) {
            int i4 = _g8++;
            int _g10 = 0;
            int _g11 = ((int) (((double) (Runtime.getField_f(Runtime.getField(Runtime.getField(Runtime.callField(aroundData, "__get", 1915412854, new Array<object>(new object[]{i4})), "content", 427265337, true), "action", 373701558, true), "length", 520590566, true)) ))) ;
            while ((_g10 < _g11)) {
                int a = _g10++;
                object Exe = Runtime.getField(Runtime.getField(Runtime.callField(aroundData, "__get", 1915412854, new Array<object>(new object[]{i4})), "content", 427265337, true), "action", 373701558, true);
                object Exe_data = Runtime.getField(Runtime.callField(Exe, "__get", 1915412854, new Array<object>(new object[]{a})), "ACTION_EXECUTE", 599901516, true);
                hero = this.getHero(Runtime.toString(Runtime.getField(Exe_data, "owner", 947296307, true)));
                skill = this.GetSkillById(Runtime.toString(Runtime.getField(Exe_data, "skill", 2115933585, true)));
                // Only skill ids starting with "A" use the attack2 animation and the skill's
                // spell, effect and hurt names. Other actions use attack1 with those names left
                // null.
                bool canSkill = Runtime.eq(Runtime.callField(Runtime.getField(Exe_data, "skill", 2115933585, true), "charAt", 930445673, new Array<object>(new object[]{0})), "A");
                object char_model = Runtime.getField(hero, "model", 207102889, true);
                int from = this.getHeroLoc(hero);
                cid = this.getHeroLoc(hero);
                object AnimationName = ((canSkill) ? (Runtime.getField(skill, "spellUrl", 1006845607, true)) : (default(object)));
                object EffectName = ((canSkill) ? (Runtime.getField(skill, "fxSkillName", 1742314698, true)) : (default(object)));
                object HurtEffectName = ((canSkill) ? (Runtime.getField(skill, "hurtUrl", 487930528, true)) : (default(object)));
                // Both numeric fields start at the attacker's own location. One of them is
                // ToLocation, so a FAR skill that never overwrites it leaves the attacker where it
                // stands.
                action_data = new DynamicObject(new Array<int>(new int[]{54243151, 141150399, 243443684, 360129994, 637278620, 650528186, 748047361, 798681529, 840144961, 851841229, 857759527, 937565914, 1073727672, 1275868330, 1842282210, 1894556558, 1947181594}), new Array<object>(new object[]{((canSkill) ? ("attack2") : ("attack1")), false, false, new Array<object>(new object[]{}), AnimationName, new Array<object>(new object[]{}), new Array<object>(new object[]{}), "", HurtEffectName, new Array<object>(new object[]{}), char_model, "people", new Array<object>(new object[]{}), EffectName, new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{})}), new Array<int>(new int[]{1299158495, 1309935344}), new Array<double>(new double[]{from, cid}));
                // One flag per location, filled after the targets are processed.
                Runtime.setField(action_data, "SkillEffect", 1842282210, ((object) (new Array<object>(new object[]{false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false})) ));
                // HP percent is rounded up and capped at 100. For example hp 37 of max 120 gives
                // 3700 / 120 = 30.83, which rounds to 31.
                length = ((int) (System.Math.Ceiling(( ((double) ((( Runtime.toDouble(Runtime.getField(hero, "hp", 23304, true)) * 100 ))) ) / Runtime.toDouble(Runtime.getField(Runtime.getField(hero, "maxs", 1213613391, true), "hp", 23304, true)) ))) );
                Runtime.setField(action_data, "FromHp", 1784350514, ((object) ((( length <= 100 ) ? (length) : (100))) ));
                object contentList = Runtime.getField(Exe_data, "content", 427265337, true);
                int _g12 = 0;
                int _g13 = Runtime.toInt(Runtime.getField(contentList, "length", 520590566, true));
                // Each content entry gives one target and its change values. Non-self targets push
                // one entry each to AimAnimationName, Doggy, AimHp and AimLocation, keeping those
                // lists aligned by target.
                while ((_g12 < _g13)) {
                    int i5 = _g12++;
                    object value = Runtime.getField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "value", 834174833, true);
                    target = this.getHero(Runtime.toString(Runtime.getField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "target", 116192081, true)));
                    a_from = this.getHeroLoc(target);
                    if (Reflect.hasField(value, "hp")) {
                        // Damaged targets are added to AimCenter, which survives only for the
                        // effect checked after the target loop.
                        if ((Runtime.compare(Runtime.getField(value, "hp", 23304, true), ((int) (0) )) < 0)) {
                            Runtime.callField(Runtime.getField(action_data, "AimCenter", 1947181594, true), "push", 1247875546, new Array<object>(new object[]{a_from}));
                        }

                        object v = target;
                        // Applies the hp change to the target object itself, so later actions and
                        // the death test see the new hp.
                        Runtime.setField(((object) (v) ), "hp", 23304, Runtime.plus(Runtime.getField(((object) (v) ), "hp", 23304, true), Runtime.getField(value, "hp", 23304, true)));
                        if (Runtime.eq(Runtime.getField(target, "id", 23515, true), Runtime.getField(hero, "id", 23515, true))) {
                            // A self-change becomes AttChangeHp. A positive value gets a "+"
                            // prefix, for example 15 gives "+15", while -20 stays "-20" and 0
                            // stays "0".
                            Runtime.setField(action_data, "AttChangeHp", 798681529, Runtime.concat(((( Runtime.compare(Runtime.getField(value, "hp", 23304, true), ((int) (0) )) <= 0 )) ? (( "" )) : (( "+" ))), Std.@string(Runtime.getField(value, "hp", 23304, true))));
                        }
                        else {
                            Runtime.callField(Runtime.getField(action_data, "ChangeHp", 1073727672, true), "push", 1247875546, new Array<object>(new object[]{Runtime.concat(((( Runtime.compare(Runtime.getField(value, "hp", 23304, true), ((int) (0) )) <= 0 )) ? (( "" )) : (( "+" ))), Std.@string(Runtime.getField(value, "hp", 23304, true)))}));
                        }
                        
                        if (!( Runtime.eq(Runtime.getField(target, "id", 23515, true), Runtime.getField(hero, "id", 23515, true)) )) {
                            // Healed targets stay idle. Damaged targets die when their hp is now
                            // at or below zero, and otherwise play unattack.
                            if ((Runtime.compare(Runtime.getField(value, "hp", 23304, true), ((int) (0) )) > 0)) {
                                Runtime.callField(Runtime.getField(action_data, "AimAnimationName", 360129994, true), "push", 1247875546, new Array<object>(new object[]{"idle"}));
                            }
                            else {
                                if (( Std.parseFloat(Runtime.toString(Runtime.getField(target, "hp", 23304, true))) <= 0 )) {
                                    Runtime.callField(Runtime.getField(action_data, "AimAnimationName", 360129994, true), "push", 1247875546, new Array<object>(new object[]{"die"}));
                                    // A death lowers its side's row count, found from the target's
                                    // location the same way as in IsSideRowEmpty.
                                    int row = ( (int)(System.Math.Floor(( ((double) (( a_from % 9 ))) / 3 ))) );
                                    object side_rowList = this.rowList[Runtime.toInt(Runtime.getField(target, "side", 1280544151, true))];
                                    double row_count = Runtime.toDouble(Runtime.callField(side_rowList, "__get", 1915412854, new Array<object>(new object[]{row})));
                                    row_count--;
                                    Runtime.callField(side_rowList, "__set", 1916009602, new Array<object>(new object[]{row, row_count}));
                                    // When that row is now empty, living flank-1 heroes of the
                                    // same row on the other side are added once each to this
                                    // action's Ceji.
                                    if ((Runtime.toDouble(Runtime.callField(this.rowList[Runtime.toInt(Runtime.getField(target, "side", 1280544151, true))], "__get", 1915412854, new Array<object>(new object[]{row}))) <= 0)) {
                                        int _g14 = 0;
                                        int _g15 = ((int) (((double) (Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) ))) ;
                                        while ((_g14 < _g15)) {
                                            int i6 = _g14++;
                                            object he = this.CejiHeroList[i6];
                                            if ((((( Runtime.eq(((object) (Std.parseInt(Runtime.toString(Runtime.getField(he, "flank", 42742104, true))).@value) ), ((int) (1) )) && ( Runtime.compare(Runtime.getField(he, "hp", 23304, true), ((int) (0) )) > 0 ) ) && Runtime.eq(Runtime.getField(he, "row", 5693978, true), ((object) (row) )) ) && !( Runtime.eq(Runtime.getField(he, "side", 1280544151, true), Runtime.getField(target, "side", 1280544151, true)) ) ) && ( HxArraySort.GetArrayIndex(((Array) (Runtime.getField(action_data, "Ceji", 748047361, true)) ), Runtime.getField(he, "loc", 5395584, true), default(string)) == -1 )) ) {
                                                Runtime.callField(Runtime.getField(action_data, "Ceji", 748047361, true), "push", 1247875546, new Array<object>(new object[]{Runtime.getField(he, "loc", 5395584, true)}));
                                            }
                                            
                                        }

                                    }
                                    
                                }
                                else {
                                    Runtime.callField(Runtime.getField(action_data, "AimAnimationName", 360129994, true), "push", 1247875546, new Array<object>(new object[]{"unattack"}));
                                }
                                
                            }
                            
                        }
                        
                    }
                    else {
                        // A target without an hp change still gets idle, so the animation list
                        // stays aligned with the other per-target lists.
                        if (!( Runtime.eq(Runtime.getField(target, "id", 23515, true), Runtime.getField(hero, "id", 23515, true)) )) {
                            Runtime.callField(Runtime.getField(action_data, "AimAnimationName", 360129994, true), "push", 1247875546, new Array<object>(new object[]{"idle"}));
                        }
                        
                    }
                    
                    // Mana changes are applied and then clamped to the range 0–3.
                    if (Reflect.hasField(value, "mp")) {
                        object v1 = target;
                        Runtime.setField(((object) (v1) ), "mp", 24419, Runtime.plus(Runtime.getField(((object) (v1) ), "mp", 24419, true), Runtime.getField(value, "mp", 24419, true)));
                        if ((Runtime.compare(Runtime.getField(target, "mp", 24419, true), ((int) (3) )) > 0)) {
                            Runtime.setField(target, "mp", 24419, ((object) (3) ));
                        }

                        if ((Runtime.compare(Runtime.getField(target, "mp", 24419, true), ((int) (0) )) < 0)) {
                            Runtime.setField(target, "mp", 24419, ((object) (0) ));
                        }

                    }
                    
                    // For the attacker, FromHp is recomputed after its own hp change. No
                    // target-side lists are added for it.
                    if (Runtime.eq(Runtime.getField(target, "id", 23515, true), Runtime.getField(hero, "id", 23515, true))) {
                        length = ((int) (System.Math.Ceiling(( ((double) ((( Runtime.toDouble(Runtime.getField(target, "hp", 23304, true)) * 100 ))) ) / Runtime.toDouble(Runtime.getField(Runtime.getField(target, "maxs", 1213613391, true), "hp", 23304, true)) ))) );
                        Runtime.setField(action_data, "FromHp", 1784350514, ((object) ((( length <= 100 ) ? (length) : (100))) ));
                    }
                    else {
                        // fatal and critical are set for the whole action as soon as any target
                        // has them.
                        if (Reflect.hasField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "fatal")) {
                            if (Convert.ToBoolean(Runtime.getField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "fatal", 2069182468, true))) {
                                Runtime.setField(action_data, "Fatal", 243443684, ((object) (true) ));
                            }

                        }

                        if (Reflect.hasField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "critical")) {
                            if (Convert.ToBoolean(Runtime.getField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "critical", 783813791, true))) {
                                Runtime.setField(action_data, "Critical", 141150399, ((object) (true) ));
                            }

                        }

                        // An empty string is pushed when there is no dodge, so Doggy keeps one
                        // entry per non-self target.
                        if (( Reflect.hasField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "dodgy") && Convert.ToBoolean(Runtime.getField(Runtime.callField(contentList, "__get", 1915412854, new Array<object>(new object[]{i5})), "dodgy", 1572662507, true)) )) {
                            Runtime.callField(Runtime.getField(action_data, "Doggy", 1894556558, true), "push", 1247875546, new Array<object>(new object[]{"dodgy"}));
                        }
                        else {
                            Runtime.callField(Runtime.getField(action_data, "Doggy", 1894556558, true), "push", 1247875546, new Array<object>(new object[]{""}));
                        }

                        // Target HP percent is clamped to the range 0–100. A dead target with
                        // negative hp shows 0.
                        length = ((int) (System.Math.Ceiling(( ((double) ((( Runtime.toDouble(Runtime.getField(target, "hp", 23304, true)) * 100 ))) ) / Runtime.toDouble(Runtime.getField(Runtime.getField(target, "maxs", 1213613391, true), "hp", 23304, true)) ))) );
                        length = ( ((length >= 0)) ? (length) : (0) );
                        Runtime.callField(Runtime.getField(action_data, "AimHp", 851841229, true), "push", 1247875546, new Array<object>(new object[]{((( length <= 100 ) ? (length) : (100))) }));
                        // Melee and unknown skills move the attacker next to this target. When
                        // there are several targets, the last one processed decides ToLocation.
                        if (( ( skill == null ) || !( Runtime.eq(Runtime.getField(skill, "range", 1679795645, true), "FAR") ) )) {
                            Runtime.setField(action_data, "ToLocation", 1309935344, ((object) (this.getToLocation(hero, target)) ));
                        }

                        Runtime.callField(Runtime.getField(action_data, "AimLocation", 650528186, true), "push", 1247875546, new Array<object>(new object[]{a_from}));
                    }
                    
                }

                // After the action, every hero with more than 2 mp and more than one skill is
                // flagged at its location.
                int _g16 = 0;
                int _g17 = ((int) (((double) (Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) ))) ;
                while ((_g16 < _g17)) {
                    int i7 = _g16++;
                    object ceji = this.getHero(Runtime.toString(Runtime.getField(this.CejiHeroList[i7], "id", 23515, true)));
                    int ljncid = this.getHeroLoc(ceji);
                    if ((( Runtime.compare(Runtime.getField(ceji, "mp", 24419, true), ((int) (2) )) > 0 ) && ( Runtime.compare(Runtime.getField(Runtime.getField(ceji, "skills", 1554270658, true), "length", 520590566, true), ((int) (1) )) > 0 ))) {
                        Runtime.callField(Runtime.getField(action_data, "SkillEffect", 1842282210, true), "__set", 1916009602, new Array<object>(new object[]{ljncid, true}));
                    }

                }

                // AimCenter is kept only for the effect named "fx_zhimingyiji"; every other action
                // sends it empty.
                if (!( Runtime.eq(Runtime.getField(action_data, "EffectName", 637278620, true), "fx_zhimingyiji") )) {
                    Runtime.setField(action_data, "AimCenter", 1947181594, new Array<object>(new object[]{}));
                }

                Runtime.callField(((object) (this.AniList) ), "push", 1247875546, new Array<object>(new object[]{action_data}));
            }
            
        }

    }

    /// <summary>
    /// Rebuilds the fight from the report. Each hero is placed and counted per row, a spawn
    /// descriptor is queued, and a load is requested for each skill. The method ends by checking
    /// whether the loads are already done.
    /// </summary>
    public virtual void create_game_obj_arr() {
        this.PeopleList = new Array<object>();
        // Two sides times three rows of living-hero counts, all starting at zero.
        this.rowList = ((Array) (new Array<object>(new object[]{new Array<object>(new object[]{0, 0, 0}), new Array<object>(new object[]{0, 0, 0})})) );
        this.CejiHeroList = new Array<object>(new object[]{});
        this.HeroList = new Array<object>(new object[]{});
        object coo_hero = default(object);
        int deductHp = 0;
        int pos = -1;
        object my = Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "attacker", 14472757, true);
        object enemy = Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "defender", 2022540579, true);
        // Hero placement order comes from the ROUND_SEQUENCE of the first round only.
        Array _g1 = ((Array) (Runtime.getField(Runtime.getField(Runtime.callField(Runtime.getField(Runtime.getField(this.report, "content", 427265337, true), "round", 1835399246, true), "__get", 1915412854, new Array<object>(new object[]{0})), "content", 427265337, true), "ROUND_SEQUENCE", 403701682, true)) );
        int _g = 0;
        int _g2 = ((int) (((double) (Runtime.getField_f(((object) (_g1) ), "length", 520590566, true)) ))) ;
        while ((_g < _g2)) {
            int i = _g++;
            coo_hero = default(object);
            // An id found in the attacker map is marked side 0, otherwise one found in the
            // defender map is marked side 1; ids in neither map are skipped.
            if (Reflect.hasField(my, Runtime.toString(_g1[i]))) {
                coo_hero = Reflect.field(my, Runtime.toString(_g1[i]));
                Runtime.setField(coo_hero, "side", 1280544151, ((object) (0) ));
            }
            else {
                if (Reflect.hasField(enemy, Runtime.toString(_g1[i]))) {
                    coo_hero = Reflect.field(enemy, Runtime.toString(_g1[i]));
                    Runtime.setField(coo_hero, "side", 1280544151, ((object) (1) ));
                }

            }

            if (( coo_hero == null )) {
                continue;
            }

            pos = this.getHeroLoc(coo_hero);
            // The spawn HP is a percent rounded up and capped at 100; for example 50 of 80 gives
            // 63.
            deductHp = ((int) (System.Math.Ceiling(( ((double) ((( Runtime.toDouble(Runtime.getField(coo_hero, "hp", 23304, true)) * 100 ))) ) / Runtime.toDouble(Runtime.getField(Runtime.getField(coo_hero, "maxs", 1213613391, true), "hp", 23304, true)) ))) );
            deductHp = ( ((deductHp <= 100)) ? (deductHp) : (100) );
            object hero_people = default(object);
            object char_model = Runtime.getField(coo_hero, "model", 207102889, true);
            // The head label is the size tag "<s:0.048>", then the quality colour label, then the
            // name.
            string headWord = Runtime.concat(Runtime.concat("<s:0.048>", HxConstant.getLabelColorbyIndex(Runtime.toInt(Runtime.getField(coo_hero, "quality", 1145832639, true)))), Std.@string(Runtime.getField(coo_hero, "name", 1224700491, true)));
            hero_people = new DynamicObject(new Array<int>(new int[]{857759527, 869834347}), new Array<object>(new object[]{char_model, headWord}), new Array<int>(new int[]{16168, 1056451157}), new Array<double>(new double[]{deductHp, pos}));
            Runtime.callField(((object) (this.PeopleList) ), "push", 1247875546, new Array<object>(new object[]{hero_people}));
            // row and loc are stored on the hero object. The animation builder and the opening
            // Ceji pass read them from there.
            Runtime.setField(coo_hero, "row", 5693978, ((object) (((int) (System.Math.Floor(( ((double) (( pos % 9 ))) / 3 ))) )) ));
            Runtime.setField(coo_hero, "loc", 5395584, ((object) (pos) ));
            object side_rowList = this.rowList[Runtime.toInt(Runtime.getField(coo_hero, "side", 1280544151, true))];
            object row = Runtime.getField(coo_hero, "row", 5693978, true);
            double row_count = Runtime.toDouble(Runtime.callField(side_rowList, "__get", 1915412854, new Array<object>(new object[]{row})));
            row_count++;
            Runtime.callField(side_rowList, "__set", 1916009602, new Array<object>(new object[]{row, row_count}));
            Runtime.callField(((object) (this.CejiHeroList) ), "push", 1247875546, new Array<object>(new object[]{coo_hero}));
            int _g3 = 0;
            // One load per skill, and each load adds to AttacksCount. Every request carries
            // skills[1] as ASkill, which ReceiveSkill uses for its single retry.
            int _g4 = Runtime.toInt(Runtime.getField(Runtime.getField(coo_hero, "skills", 1554270658, true), "length", 520590566, true));
            while ((_g3 < _g4)) {
                int i1 = _g3++;
                this.AttacksCount++;
                object local_d = default(object);
                object skill = Runtime.callField(Runtime.getField(coo_hero, "skills", 1554270658, true), "__get", 1915412854, new Array<object>(new object[]{i1}));
                object askill = Runtime.callField(Runtime.getField(coo_hero, "skills", 1554270658, true), "__get", 1915412854, new Array<object>(new object[]{1}));
                local_d = new DynamicObject(new Array<int>(new int[]{243169680, 290194801}), new Array<object>(new object[]{askill, skill}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                HxDataManager.instance().loadAttacksByIds(local_d, new Array<object>(new object[]{Runtime.callField(Runtime.getField(coo_hero, "skills", 1554270658, true), "__get", 1915412854, new Array<object>(new object[]{i1}))}));
            }

        }

        // Both maps are pushed after all requests, so ReceiveSkill only starts the fight once
        // HeroList has length 2.
        Runtime.callField(this.HeroList, "push", 1247875546, new Array<object>(new object[]{my}));
        Runtime.callField(this.HeroList, "push", 1247875546, new Array<object>(new object[]{enemy}));
        // A null reply changes no count; it starts the fight when every load has already answered,
        // or when there were no skills to load.
        this.ReceiveSkill(default(object));
    }

    /// <summary>
    /// Builds spawn descriptors from StoryList at full HP and with colour label 2. Spawning then
    /// starts from the last entry.
    /// </summary>
    public virtual void create_Story_obj_arr() {
        this.StoryPeopleList = new Array<object>(new object[]{});
        object StoryHero = default(object);
        int _g = 0;
        int _g1 = ((int) (((double) (Runtime.getField_f(((object) (this.StoryList) ), "length", 520590566, true)) ))) ;
        while ((_g < _g1)) {
            int i = _g++;
            StoryHero = this.StoryList[i];
            // The placeholder name "role" becomes the player's nickname and the model chosen by
            // sex from RoleModels.
            if ((Runtime.eq(Runtime.getField(StoryHero, "name", 1224700491, true), "role"))) {
                Runtime.setField(StoryHero, "name", 1224700491, ((object) (HxRoleUser.instance().nickName) ));
                Runtime.setField(StoryHero, "model", 207102889, ((object) (Runtime.toString(this.RoleModels[HxRoleUser.instance().getsex()])) ));
            }

            // Splitting on "_stand" and joining with "" removes every occurrence, so "abc_stand"
            // becomes "abc".
            Runtime.setField(StoryHero, "model", 207102889, Runtime.callField(Runtime.callField(Runtime.getField(StoryHero, "model", 207102889, true), "split", 24046298, new Array<object>(new object[]{"_stand"})), "join", 1181037546, new Array<object>(new object[]{""})));
            object story_people = default(object);
            object char_model = Runtime.getField(StoryHero, "model", 207102889, true);
            string headWord = Runtime.concat(Runtime.concat("<s:0.048>", HxConstant.getLabelColorbyIndex(2)), Std.@string(Runtime.getField(StoryHero, "name", 1224700491, true)));
            int pos = this.getStoryHeroLoc(Runtime.toString(Runtime.getField(StoryHero, "coordinate", 1588180600, true)));
            story_people = new DynamicObject(new Array<int>(new int[]{857759527, 869834347}), new Array<object>(new object[]{char_model, headWord}), new Array<int>(new int[]{16168, 1056451157}), new Array<double>(new double[]{100, pos}));
            Runtime.callField(((object) (this.StoryPeopleList) ), "push", 1247875546, new Array<object>(new object[]{story_people}));
        }

        this.StoryPeopleListPoint = ( ((int) (((double) (Runtime.getField_f(((object) (this.StoryPeopleList) ), "length", 520590566, true)) ))) - 1 );
        this.create_one_StoryGame_obj();
    }

    /// <summary>
    /// Story counterpart of create_one_game_obj. It uses its own finish signal and sends no
    /// add_ceji payload.
    /// </summary>
    public virtual void create_one_StoryGame_obj() {
        if (( this.StoryPeopleListPoint >= 0 )) {
            object peopleData = this.StoryPeopleList[this.StoryPeopleListPoint];
            this.StoryPeopleListPoint = this.StoryPeopleListPoint - 1;
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), peopleData, "add_people_to_scence"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        else {
            Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "add_story_to_scence_finish"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        }
        
    }

    /// <summary>
    /// Scene callback. Only events for node "UIFighter" of type "animation" are handled, and
    /// dispatch is by EventThingsName; other events are ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "UIFighter")) {
            object Type = Runtime.getField(_v, "EventType", 501799892, true);
            if (Runtime.eq(Type, "animation")) {
                object Name = Runtime.getField(_v, "EventThingsName", 1171064394, true);
                if (Runtime.eq(Name, "init")) {
                    if (this.StoryStatus) {
                        this.create_Story_obj_arr();
                    }
                    else {
                        this.Initiat();
                    }
                    
                }
                else {
                    if (Runtime.eq(Name, "add_finish")) {
                        if (this.StoryStatus) {
                            this.create_one_StoryGame_obj();
                        }
                        else {
                            this.create_one_game_obj();
                        }
                        
                    }
                    else {
                        if (Runtime.eq(Name, "start_animation")) {
                            if (this.StoryStatus) {
                                HxStoryManager.instance().MenuOpen();
                            }
                            else {
                                // Playback always starts from the first record, including after a
                                // replay.
                                this.anilistPoint = 0;
                                this.play_ani();
                            }
                            
                        }
                        else {
                            if (Runtime.eq(Name, "play_finish")) {
                                this.play_ani();
                            }
                            else {
                                // Play_Reward runs before inReward is cleared.
                                if (Runtime.eq(Name, "PlayEnd")) {
                                    this.Play_Reward();
                                    this.inReward = false;
                                }
                                else {
                                    if (Runtime.eq(Name, "ViewResult")) {
                                        // Players below VIP level 1 who hold no SKIP_FIGHT item
                                        // get notice 369 and stay in playback. With the item, they
                                        // go through a server request. VIP level 1 or higher skips
                                        // straight to the result.
                                        if ((( HxRoleUser.instance().getviplevel() < 1 ) && ( Runtime.compare(Runtime.callField(HxBagControl.instance().getGoodByProtoId(Runtime.toString(HxDataManager.instance().getConfigValue("SKIP_FIGHT"))), "getAmount", 1364826894, default(Array)), ((int) (0) )) <= 0 ) )) {
                                            HxMessageManager.Notice(HxTEXT.OneString(369), default(object));
                                        }
                                        else {
                                            if (( HxRoleUser.instance().getviplevel() < 1 )) {
                                                this.SendCodeShowResult();
                                            }
                                            else {
                                                this.ViewResult();
                                            }
                                            
                                        }
                                        
                                    }
                                    else {
                                        if (Runtime.eq(Name, "RePlay")) {
                                            // Rewinds both pointers, and the next init goes
                                            // through Initiat's replay branch, which keeps the
                                            // built lists.
                                            this.IsRePlay = true;
                                            this.inReward = false;
                                            this.peopleListPoint = ((int) (((double) (Runtime.getField_f(((object) (this.PeopleList) ), "length", 520590566, true)) ))) ;
                                            this.peopleListPoint = this.peopleListPoint - 1;
                                            this.anilistPoint = 0;
                                            this.data_replay();
                                        }
                                        else {
                                            // Closing hides the tips and clears State and
                                            // IsLoading, so the next Start needs the two-call
                                            // handshake again.
                                            if (Runtime.eq(Name, "CloseWindow")) {
                                                this.TipsOut(new Null<int>(4, true), default(object));
                                                HxFighter.State = false;
                                                HxFighter.IsLoading = false;
                                                this.Ceji = default(Array);
                                                this.Jineng = default(Array<bool>);
                                                // With a window id, the fight ends with type 0,
                                                // listeners and story mode are dropped, and the
                                                // matching window opens. Ids other than the four
                                                // checked here open nothing.
                                                if (( Runtime.getField(_v, "EventParam", 811699763, true) != null )) {
                                                    this.FightEnd(new Null<int>(0, true));
                                                    HxFighter.ObjArr = new Array<object>(new object[]{});
                                                    this.StoryStatus = false;
                                                    object param = Runtime.getField(_v, "EventParam", 811699763, true);
                                                    if (Runtime.eq(param, HxWinIds.WIN_GatherHero)) {
                                                        HxGatherHero.instance().MenuOpen(default(Null<int>));
                                                    }
                                                    else {
                                                        if (Runtime.eq(param, HxWinIds.WIN_TattooPack)) {
                                                            HxTatooPack.instance().OpenWindow();
                                                        }
                                                        else {
                                                            if (Runtime.eq(param, HxWinIds.WIN_Tattoo)) {
                                                                HxTattooGo.instance().MenuOpen();
                                                            }
                                                            else {
                                                                if (Runtime.eq(param, HxWinIds.WIN_Strengthen)) {
                                                                    HxStrengthen.instance().MenuOpen();
                                                                }
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                    }
                                                    
                                                }
                                                else {
                                                    // Without a window id, a battle ends with type 1,
                                                    // and story mode ends nothing here.
                                                    if (!( this.StoryStatus )) {
                                                        this.FightEnd(new Null<int>(1, true));
                                                    }
                                                    
                                                }
                                                
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
    }

    /// <summary>
    /// Clears only the shared flags; the per-fight data is kept.
    /// </summary>
    public virtual void destory() {
        HxFighter.State = false;
        HxFighter.IsLoading = false;
    }

    /// <summary>
    /// Creates the containers that SetReport and the skill loader fill, rewinds both spawn
    /// pointers, and makes this object the shared instance.
    /// </summary>
    public virtual void initIn() {
        this.RoleModels = new Array<object>(new object[]{"nvzhujue", "nanzhujue"});
        this.HeroList = new Array<object>(new object[]{});
        this.AttacksConfig = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
        HxFighter.m_instance = this;
        this.StoryPeopleListPoint = 0;
        this.peopleListPoint = 0;
    }

    /// <summary>
    /// Full reset: shared flags, listener list and result guard, followed by initIn.
    /// </summary>
    public virtual void init() {
        HxFighter.State = false;
        HxFighter.ObjArr = new Array<object>(new object[]{});
        this.ShowResult = false;
        HxFighter.IsLoading = false;
        this.initIn();
    }

    /// <summary>
    /// Numeric setter used by the dynamic runtime. Only the hashes listed here are handled, and all
    /// others go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
        {
            switch (hash) {
                case 1269755426:
                {
                    return Runtime.toDouble(this.root = value);
                }
                
                case 89006702:
                {
                    return this.StoryPeopleListPoint = ((int) (value) );
                }
                
                case 948438723:
                {
                    return this.peopleListPoint = ((int) (value) );
                }
                
                case 74857654:
                {
                    return this.anilistPoint = ((int) (value) );
                }
                
                case 786284952:
                {
                    return Runtime.toDouble(this.HeroList = value);
                }
                
                case 1738145965:
                {
                    return Runtime.toDouble(this.AttacksConfig = value);
                }
                
                case 2117108036:
                {
                    return this.AttacksCount = ((int) (value) );
                }
                
                case 109329588:
                {
                    return Runtime.toDouble(this.report = value);
                }
                
                case 1527170667:
                {
                    return this.deductHp = ((int) (value) );
                }
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }

        }

    }

    /// <summary>
    /// Object-valued setter used by the dynamic runtime. Array fields are cast on assignment, and
    /// typed arrays are converted with cast, so a value of the wrong kind fails at this point.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        {
            switch (hash) {
                case 1269755426:
                {
                    return this.root = value;
                }
                
                case 1465330285:
                {
                    return this.PeopleList = ((Array) (value) );
                }
                
                case 493305752:
                {
                    return this.rowList = ((Array) (value) );
                }
                
                case 1603368601:
                {
                    return this.CejiHeroList = ((Array) (value) );
                }
                
                case 1246472834:
                {
                    return this.StoryPeopleList = ((Array) (value) );
                }
                
                case 835979578:
                {
                    return this.AniList = ((Array) (value) );
                }
                
                case 993258727:
                {
                    return this.StoryStatus = ((bool) (value) );
                }
                
                case 89006702:
                {
                    return this.StoryPeopleListPoint = Runtime.toInt(value);
                }
                
                case 220360928:
                {
                    return this.RoleModels = ((Array<object>) (((Array) (value) ).cast<object>()) );
                }
                
                case 948438723:
                {
                    return this.peopleListPoint = Runtime.toInt(value);
                }
                
                case 748047361:
                {
                    return this.Ceji = ((Array) (value) );
                }
                
                case 1417549967:
                {
                    return this.Jineng = ((Array<bool>) (((Array) (value) ).cast<bool>()) );
                }
                
                case 33527901:
                {
                    return this.YellWords = ((Array) (value) );
                }
                
                case 74857654:
                {
                    return this.anilistPoint = Runtime.toInt(value);
                }
                
                case 328754484:
                {
                    return this.inReward = ((bool) (value) );
                }
                
                case 786284952:
                {
                    return this.HeroList = value;
                }
                
                case 594963185:
                {
                    return this.IsRePlay = ((bool) (value) );
                }
                
                case 1738145965:
                {
                    return this.AttacksConfig = value;
                }
                
                case 2117108036:
                {
                    return this.AttacksCount = Runtime.toInt(value);
                }
                
                case 109329588:
                {
                    return this.report = value;
                }
                
                case 1068404623:
                {
                    return this.Reward = ((HxRewardsResult) (value) );
                }
                
                case 1527170667:
                {
                    return this.deductHp = Runtime.toInt(value);
                }
                
                case 1235671763:
                {
                    return this.StoryList = ((Array) (value) );
                }
                
                case 1755976154:
                {
                    return this.ShowResult = ((bool) (value) );
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }

        }

    }

    /// <summary>
    /// Field reads by hash. Methods come back as closures bound to this object, and static members
    /// are not reachable here.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        {
            switch (hash) {
                case 1169898256:
                {
                    return new Closure(this, "init", 1169898256);
                }
                
                case 390881045:
                {
                    return new Closure(this, "initIn", 390881045);
                }
                
                case 612624596:
                {
                    return new Closure(this, "destory", 612624596);
                }
                
                case 1269755426:
                {
                    return this.root;
                }
                
                case 1465330285:
                {
                    return this.PeopleList;
                }
                
                case 493305752:
                {
                    return this.rowList;
                }
                
                case 1603368601:
                {
                    return this.CejiHeroList;
                }
                
                case 1246472834:
                {
                    return this.StoryPeopleList;
                }
                
                case 835979578:
                {
                    return this.AniList;
                }
                
                case 993258727:
                {
                    return this.StoryStatus;
                }
                
                case 1088435754:
                {
                    return new Closure(this, "event_in", 1088435754);
                }
                
                case 89006702:
                {
                    return this.StoryPeopleListPoint;
                }
                
                case 1238463171:
                {
                    return new Closure(this, "create_one_StoryGame_obj", 1238463171);
                }
                
                case 220360928:
                {
                    return this.RoleModels;
                }
                
                case 1440935276:
                {
                    return new Closure(this, "create_Story_obj_arr", 1440935276);
                }
                
                case 337881263:
                {
                    return new Closure(this, "create_game_obj_arr", 337881263);
                }
                
                case 114878996:
                {
                    return new Closure(this, "create_game_ani_arr", 114878996);
                }
                
                case 948438723:
                {
                    return this.peopleListPoint;
                }
                
                case 1103890566:
                {
                    return new Closure(this, "create_one_game_obj", 1103890566);
                }
                
                case 748047361:
                {
                    return this.Ceji;
                }
                
                case 1417549967:
                {
                    return this.Jineng;
                }
                
                case 33527901:
                {
                    return this.YellWords;
                }
                
                case 74857654:
                {
                    return this.anilistPoint;
                }
                
                case 1146058705:
                {
                    return new Closure(this, "play_ani", 1146058705);
                }
                
                case 1771248604:
                {
                    return new Closure(this, "data_replay", 1771248604);
                }
                
                case 430913870:
                {
                    return new Closure(this, "data_ready", 430913870);
                }
                
                case 328754484:
                {
                    return this.inReward;
                }
                
                case 157446554:
                {
                    return new Closure(this, "Play_Reward", 157446554);
                }
                
                case 1772401814:
                {
                    return new Closure(this, "TipsOut", 1772401814);
                }
                
                case 786284952:
                {
                    return this.HeroList;
                }
                
                case 395175856:
                {
                    return new Closure(this, "getHero", 395175856);
                }
                
                case 590992810:
                {
                    return new Closure(this, "getloc", 590992810);
                }
                
                case 57414320:
                {
                    return new Closure(this, "getHeroLoc", 57414320);
                }
                
                case 1789890279:
                {
                    return new Closure(this, "getStoryHeroLoc", 1789890279);
                }
                
                case 869621510:
                {
                    return new Closure(this, "getToLocation", 869621510);
                }
                
                case 1291556340:
                {
                    return new Closure(this, "IsSideRowEmpty", 1291556340);
                }
                
                case 339726231:
                {
                    return new Closure(this, "getCeji", 339726231);
                }
                
                case 437010541:
                {
                    return new Closure(this, "GetSkillById", 437010541);
                }
                
                case 594963185:
                {
                    return this.IsRePlay;
                }
                
                case 418396268:
                {
                    return new Closure(this, "Initiat", 418396268);
                }
                
                case 285817038:
                {
                    return new Closure(this, "ReceiveSkill", 285817038);
                }
                
                case 1738145965:
                {
                    return this.AttacksConfig;
                }
                
                case 2117108036:
                {
                    return this.AttacksCount;
                }
                
                case 1791070385:
                {
                    return new Closure(this, "setReward", 1791070385);
                }
                
                case 833999885:
                {
                    return new Closure(this, "setdeductHp", 833999885);
                }
                
                case 109329588:
                {
                    return this.report;
                }
                
                case 1068404623:
                {
                    return this.Reward;
                }
                
                case 1527170667:
                {
                    return this.deductHp;
                }
                
                case 1235671763:
                {
                    return this.StoryList;
                }
                
                case 177787087:
                {
                    return new Closure(this, "SendCodeShowResult", 177787087);
                }
                
                case 1082289474:
                {
                    return new Closure(this, "ViewResult", 1082289474);
                }
                
                case 1755976154:
                {
                    return this.ShowResult;
                }
                
                case 258532363:
                {
                    return new Closure(this, "FightEnd", 258532363);
                }
                
            }

        }

        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
    }

    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        {
            switch (hash) {
                case 1269755426:
                {
                    return Runtime.toDouble(this.root);
                }
                
                case 89006702:
                {
                    return ((double) (this.StoryPeopleListPoint) );
                }
                
                case 948438723:
                {
                    return ((double) (this.peopleListPoint) );
                }
                
                case 74857654:
                {
                    return ((double) (this.anilistPoint) );
                }
                
                case 786284952:
                {
                    return Runtime.toDouble(this.HeroList);
                }
                
                case 1738145965:
                {
                    return Runtime.toDouble(this.AttacksConfig);
                }
                
                case 2117108036:
                {
                    return ((double) (this.AttacksCount) );
                }
                
                case 109329588:
                {
                    return Runtime.toDouble(this.report);
                }
                
                case 1527170667:
                {
                    return ((double) (this.deductHp) );
                }
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }

        }

    }

    /// <summary>
    /// Dynamic calls by hash. Methods returning a value return it directly, while void methods
    /// break out and return null at the end.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs) {
        {
            switch (hash) {
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                case 390881045:
                {
                    this.initIn();
                    break;
                }
                
                case 612624596:
                {
                    this.destory();
                    break;
                }
                
                case 1088435754:
                {
                    this.event_in(dynargs[0]);
                    break;
                }
                
                case 1238463171:
                {
                    this.create_one_StoryGame_obj();
                    break;
                }
                
                case 1440935276:
                {
                    this.create_Story_obj_arr();
                    break;
                }
                
                case 337881263:
                {
                    this.create_game_obj_arr();
                    break;
                }
                
                case 114878996:
                {
                    this.create_game_ani_arr();
                    break;
                }
                
                case 1103890566:
                {
                    this.create_one_game_obj();
                    break;
                }
                
                case 1146058705:
                {
                    this.play_ani();
                    break;
                }
                
                case 1771248604:
                {
                    this.data_replay();
                    break;
                }
                
                case 430913870:
                {
                    this.data_ready();
                    break;
                }
                
                case 157446554:
                {
                    this.Play_Reward();
                    break;
                }
                
                case 1772401814:
                {
                    // A missing or null mark becomes an empty Null<int>, so TipsOut uses its
                    // default of 1.
                    this.TipsOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                case 395175856:
                {
                    return this.getHero(Runtime.toString(dynargs[0]));
                }
                
                case 590992810:
                {
                    return this.getloc(Runtime.toString(dynargs[0]), Null<object>.ofDynamic<int>(dynargs[1]));
                }
                
                case 57414320:
                {
                    return this.getHeroLoc(dynargs[0]);
                }
                
                case 1789890279:
                {
                    return this.getStoryHeroLoc(Runtime.toString(dynargs[0]));
                }
                
                case 869621510:
                {
                    return this.getToLocation(dynargs[0], dynargs[1]);
                }
                
                case 1291556340:
                {
                    return this.IsSideRowEmpty(Runtime.toInt(dynargs[0]), dynargs[1]);
                }
                
                case 339726231:
                {
                    return this.getCeji(dynargs[0]);
                }
                
                case 437010541:
                {
                    return this.GetSkillById(Runtime.toString(dynargs[0]));
                }
                
                case 418396268:
                {
                    this.Initiat();
                    break;
                }
                
                case 285817038:
                {
                    this.ReceiveSkill(dynargs[0]);
                    break;
                }
                
                case 1791070385:
                {
                    this.setReward(dynargs[0]);
                    break;
                }
                
                case 833999885:
                {
                    this.setdeductHp(dynargs[0]);
                    break;
                }
                
                case 177787087:
                {
                    this.SendCodeShowResult();
                    break;
                }
                
                case 1082289474:
                {
                    this.ViewResult();
                    break;
                }
                
                case 258532363:
                {
                    // A missing type becomes an empty Null<int>, so FightEnd uses its default of
                    // 1.
                    this.FightEnd(Null<object>.ofDynamic<int>(dynargs[0]));
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }

        }

        return default(object);
    }

    /// <summary>
    /// Lists the instance field names for reflection before adding the base class fields. The
    /// static fields are not included.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr) {
        baseArr.push("root");
        baseArr.push("PeopleList");
        baseArr.push("rowList");
        baseArr.push("CejiHeroList");
        baseArr.push("StoryPeopleList");
        baseArr.push("AniList");
        baseArr.push("StoryStatus");
        baseArr.push("StoryPeopleListPoint");
        baseArr.push("RoleModels");
        baseArr.push("peopleListPoint");
        baseArr.push("Ceji");
        baseArr.push("Jineng");
        baseArr.push("YellWords");
        baseArr.push("anilistPoint");
        baseArr.push("inReward");
        baseArr.push("HeroList");
        baseArr.push("IsRePlay");
        baseArr.push("AttacksConfig");
        baseArr.push("AttacksCount");
        baseArr.push("report");
        baseArr.push("Reward");
        baseArr.push("deductHp");
        baseArr.push("StoryList");
        baseArr.push("ShowResult");
        base.__hx_getFields(baseArr);
    }

}
