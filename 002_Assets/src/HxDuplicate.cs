using System;
using haxe.lang;

public class HxDuplicate : HxObject {
  public HxDuplicate() {
    HxDuplicate.__hx_ctor(this);
  }

  /// <summary>
  /// This constructor does not run __hx_ctor. __hx_createEmpty uses it.
  /// </summary>
  public HxDuplicate(EmptyObject empty) {
  }

  public static void __hx_ctor(HxDuplicate __temp_me100) {
  }

  public static HxDuplicate m_instance;

  public static HxDuplicate instance() {
    // The instance is created on the first call and the same one is returned afterwards.
    if ((HxDuplicate.m_instance == null)) {
      HxDuplicate.m_instance = new HxDuplicate();
    }
    return HxDuplicate.m_instance;
  }

  public static bool isSetFlash;

  public static object __hx_createEmpty() {
    return new HxDuplicate(EmptyObject.EMPTY);
  }

  public static object __hx_create(Array arr) {
    return new HxDuplicate();
  }

  public string giftId;

  public bool hasPointGift;

  public virtual void FightEnd(object _v, Null<int> __temp_type96) {
    // A missing type counts as 1, which takes the task-guide branch. Only an explicit 0 takes the
    // lineup-close guide.
    int type = (__temp_type96.hasValue ? __temp_type96.@value : 1);
    Array<object> arr = new Array<object>(new object[]{"tasktrunk:10", "tasktrunk:30", "tasktrunk:40", "tasktrunk:50", "tasktrunk:115", "tasktrunk:116", "tasktrunk:120", "tasktrunk:185"});
    // The fighter is released before any guide is fired, on every path, including when there is no
    // active task.
    HxFighter.Release(this);
    if ((type == 0)) {
      HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_LINEUP_TOLLGATE, HxGuideCondition.PARAMS_CLOSE_PANEL);
      HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
    }
    else {
      object task = HxTaskList.instance().getOnTask();
      if ((((task != null) && ( global::haxe.lang.Runtime.getField(task, "Id", 16379, true) != null )) && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "Id", 16379, true), ""))) {
        // Result is unboxed straight to bool, so _v must carry a boxed bool there; a null or
        // missing Result throws instead of counting as a loss.
        if ((((bool) (global::haxe.lang.Runtime.getField(_v, "Result", 1025039613, true)) ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "State", 389604849, true), "COMPLETE"))) {
          // Builds the guide key "<CurrentPoint>_win_<0|1>_hide". The digit is 0 only when
          // HxArraySort.GetArrayIndex returns -1 for the task Id against arr. For example, point
          // "1001" won with task "tasktrunk:30" complete gives "1001_win_1_hide".
          HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_ATTACK_NODE, ((((( Std.@string(global::haxe.lang.Runtime.getField(_v, "CurrentPoint", 1437459831, true)) + "_" ) + "win") + "_") + ((HxArraySort.GetArrayIndex(arr, global::haxe.lang.Runtime.getField(task, "Id", 16379, true), ".") == (-1)) ? 0 : 1)) + "_hide" ));
        }
        else {
          // The middle part is "lose" only on a loss. A win whose task is not COMPLETE leaves it
          // empty, so point "1001" gives "1001__0_hide" or "1001__1_hide". Guide listeners must
          // match both forms.
          HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_ATTACK_NODE, ((((( Std.@string(global::haxe.lang.Runtime.getField(_v, "CurrentPoint", 1437459831, true)) + "_" ) + ( !((bool) (global::haxe.lang.Runtime.getField(_v, "Result", 1025039613, true)) ) ? "lose" : "" )) + "_") + ((HxArraySort.GetArrayIndex(arr, global::haxe.lang.Runtime.getField(task, "Id", 16379, true), ".") == (-1)) ? 0 : 1)) + "_hide" ));
        }
        HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
      }
    }
  }

  public bool isRefreshPeople;

  public bool isBaiHuan;

  public int isDuplicate;

  public object againsObj;

  public virtual void DduplicateFight(object msg) {
    // Any non-zero code releases the fight loading that duplicateFight registered. On success the
    // fight itself starts below, and the loading is left as it is here.
    if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
      HxLoading.ReleaseFight(null);
    }
    object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
    if (global::haxe.lang.Runtime.eq(code, 0)) {
      object prog = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "progressVO", 546981926, true);
      HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(prog, "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true), default(Null<int>));
      object targetData = null;
      bool @bool = HxFighter.getFightResult();
      // The first two hashes are the same keys FightEnd reads as Result and CurrentPoint. The
      // result is taken from HxFighter after SetReport, so SetReport has to run first.
      targetData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{1025039613, 1437459831, 1596837054}), new Array<object>(new object[]{@bool, this.currentPoint, this.currentDiff}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
      HxFighter.Register(this, targetData);
      HxFighter.Start();
      HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(prog, "deductHp", 1527170667, true)));
      if (HxFighter.getFightResult()) {
        int cost = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(HxDataManager.instance().getPointSO(this.currentPoint), "cost", 1103412813, true));
        // The point's cost is deducted locally only on a win; a loss leaves the token count
        // unchanged.
        HxRoleUser.instance().setpvpToken((HxRoleUser.instance().getpvpToken() - cost));
      }
      HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
      // A BaiHuan fight stops here, so it never changes tollgate progress, the story or
      // isRefreshPeople.
      if (this.isBaiHuan) {
        return;
      }
      // Progress is only touched when this difficulty is at or above the gate's pass status. A
      // loss inside this branch leaves isRefreshPeople as duplicateFight set it, which is false.
      if ((HxTollgateType.getLevelByServer(this.currentDiff) >= this.currentGate.getPassStatus())) {
        if (HxFighter.getFightResult()) {
          this.isRefreshPeople = true;
          if (string.Equals(this.currentDiff, "EASY")) {
            HxDataManager.instance().loadStoryConfigById(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"check"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(HxStoryManager.instance().getCurrentStory(), "nextId", 1919166382, true)));
          }
          this.currentGate.analyze(((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(prog, "awards", 230789814, true)) ).cast<object>()) ), ((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(prog, "difficulties", 39765849, true)) ).cast<object>()) ));
          // A new tollgate is added only when the last known gate has just moved past EASY.
          if (((this.currentGate.index() == HxTollgateManager.instance().getMaxTollgateIndex()) && (this.currentGate.getPassStatus() > HxTollgateType.LEVEL_EASY))) {
            HxTollgateManager.instance().addNewTollgate();
          }
        }
      }
      else {
        // A replay of a lower difficulty than the pass status never refreshes the point list after
        // the battle.
        this.isRefreshPeople = false;
      }
    }
    else if (global::haxe.lang.Runtime.eq(code, (-12))) {
      HxMessageManager.Notice(HxTEXT.OneString(343), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-11))) {
      HxMessageManager.Notice(HxTEXT.OneString(344), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-4))) {
      HxMessageManager.Notice(HxTEXT.OneString(345), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-7))) {
      HxMessageManager.Notice(HxTEXT.OneString(346), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-10))) {
      HxMessageManager.Notice(HxTEXT.OneString(347), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-1))) {
      HxMessageManager.Notice(HxTEXT.OneString(348), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-2))) {
      HxMessageManager.Notice(HxTEXT.OneString(349), null);
    }
    else if (global::haxe.lang.Runtime.eq(code, (-3))) {
      int pointlevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(HxDataManager.instance().getPointSO(this.currentPoint), "unlock", 1703715524, true));
      // The "LLLL" placeholder in the text is replaced by the point's unlock level; with an unlock
      // of 20 the message shows "20" in its place.
      string msg1 = HxTEXT.OneString(350).Replace("LLLL", Std.@string(pointlevel));
      HxMessageManager.Notice(msg1, null);
    }
    else {
      // Any code not listed above, positive or negative, falls back to one generic notice.
      HxMessageManager.Notice(HxTEXT.OneString(351), null);
    }
  }

  public virtual void duplicateFight(object obj) {
    this.isRefreshPeople = false;
    HxMessage msg = new HxMessage();
    msg.code = HxMessageCode.U_ATTACK_MONSTER_DUPLICATE;
    // The values are joined into the JSON text as they are, without escaping. getLineupStr must
    // already return valid JSON because it is inserted without quotes.
    msg.serverData = (((((("{\"difficulty\":\"" + Std.@string(global::haxe.lang.Runtime.getField(obj, "difficulty", 1200508475, true))) + "\",\"node\":\"") + Std.@string(global::haxe.lang.Runtime.getField(obj, "point", 1183822928, true))) + "\",\"loc\":") + HxLineupControl.instance().getLineupStr()) + "}");
    HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
    HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_ATTACK_NODE, ((global::haxe.lang.Runtime.toString(((object) (HxGuideCondition.PARAMS_OPEN_PANEL) )) + "_") + this.currentPoint));
    HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
    // The loading is registered after the send. DduplicateFight releases it on a failure code.
    HxLoading.RegisterFight(null);
  }

  public virtual void DpointGift(object _v) {
    // giftId is read from the sampleId of the first element of content. UICreated later looks the
    // goods up by this id.
    this.giftId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "__get", 1915412854, new Array<object>(new object[]{0})), "content", 427265337, true), "sampleId", 1287814821, true));
    HxRewardsResult rewards = new HxRewardsResult();
    rewards.setRewards(_v);
    this.hasPointGift = true;
    // hasPointGift is set before Deal so that checkPointGift after the next battle can open the
    // gift panel.
    rewards.Deal(new Null<int>(0, true));
  }

  public virtual void D_firstPass(object _v) {
    HxLoading.Release(HxLoading.LineUp, default(Null<bool>));
    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
      // againsObj is the object firstPass stored. A code other than 0 or -1 keeps the empty
      // playerName set there.
      global::haxe.lang.Runtime.setField(this.againsObj, "playerName", 734088780, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "playName", 957535839, true));
      this.Control.setBattleReport(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true));
    }
    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), (-1))) {
      global::haxe.lang.Runtime.setField(this.againsObj, "playerName", 734088780, "");
    }
    // The duplicate panel opens whatever the code, even after a failed request.
    this.Control.OpenDuplicate(this.againsObj);
  }

  public virtual void firstPass(object obj) {
    this.isRefreshPeople = false;
    HxLoading.Register(HxLoading.LineUp, default(Null<bool>));
    this.againsObj = obj;
    // playerName is preset to empty so the reply handler always finds the field.
    global::haxe.lang.Runtime.setField(this.againsObj, "playerName", 734088780, "");
    HxMessage msg = new HxMessage();
    msg.code = HxMessageCode.U_TOLLGATE_FIRST_PASS;
    msg.serverData = (((("{\"id\":\"" + Std.@string(global::haxe.lang.Runtime.getField(obj, "point", 1183822928, true))) + "\",\"difficulty\":\"") + Std.@string(global::haxe.lang.Runtime.getField(obj, "difficulty", 1200508475, true))) + "\"}");
    HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
  }

  public int currentIndex;

  public Array peopleList;

  public virtual void setPeopleList() {
    this.peopleList = new Array<object>();
    string c = ( "<s:0.048>" + HxTollgateType.getColorByDiff(this.currentDiff) );
    Array<object> pointIds = this.currentGate.getPointIds();
    int length = 0;
    bool isNew = false;
    string diff = this.currentDiff;
    if (string.Equals(diff, HxTollgateType.SERVER_PHASE_EASY)) {
      if ((this.currentGate.getPassStatus() > HxTollgateType.LEVEL_EASY)) {
        // The list holds every point passed at this difficulty. If the difficulty is not yet
        // cleared, one more point is added: the next unpassed one. Example: 3 easy points passed
        // and pass status not above EASY gives 4 nodes, and the 4th is flagged IsNewly.
        length = this.currentGate.easyPointPass.length;
      }
      else {
        length = (this.currentGate.easyPointPass.length + 1);
        isNew = true;
      }
    }
    else if (string.Equals(diff, HxTollgateType.SERVER_PHASE_NORMAL)) {
      if ((this.currentGate.getPassStatus() > HxTollgateType.LEVEL_NORMAL)) {
        length = this.currentGate.normalPointPass.length;
      }
      else {
        length = (this.currentGate.normalPointPass.length + 1);
        isNew = true;
      }
    }
    else if (string.Equals(diff, HxTollgateType.SERVER_PHASE_HARD)) {
      if ((this.currentGate.getPassStatus() > HxTollgateType.LEVEL_HARD)) {
        length = this.currentGate.hardPointPass.length;
      }
      else {
        length = (this.currentGate.hardPointPass.length + 1);
        isNew = true;
      }
    }
    {
      // pointIds must have at least length entries. An unknown difficulty leaves length at 0 and
      // an empty list.
      for (int i = 0; i < length; i++) {
        object p = HxDataManager.instance().getPointSO(global::haxe.lang.Runtime.toString(pointIds[i]));
        // The point's url field is JSON keyed by difficulty name. Only the part before the first
        // "_" is kept, so "abc_2" becomes "abc".
        object dfo = haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "url", 5843823, true)));
        string url = global::haxe.lang.Runtime.toString(Reflect.field(dfo, this.currentDiff));
        url = global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(url, "_")[0]);
        object node = null;
        string name = ( c + Std.@string(global::haxe.lang.Runtime.getField(p, "name", 1224700491, true)) );
        object rotY = global::haxe.lang.Runtime.getField(p, "rotY", 1269756514, true);
        node = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{50844291, 510840875, 857759527, 869834347, 1647835486}), new Array<object>(new object[]{false, global::haxe.lang.Runtime.toString(pointIds[i]), url, name, rotY}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
        global::haxe.lang.Runtime.setField(node, "LocationX", 1512890467, global::haxe.lang.Runtime.getField(p, "posX", 1247577156, true));
        global::haxe.lang.Runtime.setField(node, "LocationY", 1512890468, global::haxe.lang.Runtime.getField(p, "posY", 1247577157, true));
        global::haxe.lang.Runtime.setField(node, "LocationZ", 1512890469, global::haxe.lang.Runtime.getField(p, "posZ", 1247577158, true));
        global::haxe.lang.Runtime.callField(this.peopleList, "push", 1247875546, new Array<object>(new object[]{node}));
      }
    }
    if (isNew) {
      // isNew implies length is at least 1, so the index is never negative.
      global::haxe.lang.Runtime.setField(this.peopleList[(length - 1)], "IsNewly", 50844291, true);
    }
  }

  public int currentAreaId;

  public HxTollgate currentGate;

  public string currentDiff;

  public string currentPoint;

  public HxAgainstInfo Control;

  public object sceneObj;

  public virtual void setSceneInfo() {
    this.currentGate = HxTollgateManager.instance().getTollgateByGateId(HxTollgateManager.instance().getCurrentTollgate());
    // currentAreaId is 0 after init, so the first call refreshes renown unless the gate's area id
    // is 0.
    if ((this.currentAreaId != this.currentGate.getAreaId())) {
      this.currentAreaId = this.currentGate.getAreaId();
      this.getRenameByAreaId();
    }
    // currentDiff and currentGate must both be set before setPeopleList, which reads both.
    this.currentDiff = HxTollgateManager.instance().getCurrentDiff();
    this.sceneObj = this.currentGate.getTollgateBg();
    global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceName", 1262908390, HxWorldMapControl.getGateName(this.currentGate.getName()));
    this.setPeopleList();
  }

  public virtual Array getPeopleList() {
    return this.peopleList;
  }

  public virtual void getRenameByAreaId() {
    // Renown is requested only from gang level 2 upward.
    if ((HxGangPanel.instance().m_gangLevl >= 2)) {
      HxGangPanel.instance().getGangRenownByArea(this.currentAreaId, default(Null<int>));
    }
  }

  public virtual void DuplicateLineup(string point, string diff, Null<bool> __temp_param97) {
    bool param = (__temp_param97.hasValue ? __temp_param97.@value : false);
    this.isBaiHuan = param;
    object targetData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
    global::haxe.lang.Runtime.setField(targetData, "point", 1183822928, point);
    global::haxe.lang.Runtime.setField(targetData, "difficulty", 1200508475, diff);
    this.currentPoint = point;
    // The BaiHuan path skips the story check and keeps the previous currentDiff, and it always
    // sends firstPass.
    if (this.isBaiHuan) {
      this.firstPass(targetData);
      return;
    }
    this.currentDiff = diff;
    HxStoryManager.instance().setPoint(point);
    bool isStory = HxStoryManager.instance().checkStory(HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT);
    // When a story starts here, no firstPass request is sent from this call.
    if ((!isStory)) {
      this.firstPass(targetData);
    }
  }

  public virtual void checkTollgateReward(Null<int> __temp_mark98) {
    // A missing mark counts as 1, which only updates the menu flash. Any other value also opens
    // the reward menu when a reward is available.
    int typeID = (__temp_mark98.hasValue ? __temp_mark98.@value : 1);
    object rpStatus = this.currentGate.getPassRewardStatus();
    int status = 0;
    string diff = this.currentDiff;
    // An unknown or null difficulty leaves status at 0, which clears the flash.
    if ((diff != null)) {
      switch (diff) {
        case "EASY":
          status = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rpStatus, "easy", 1124895746, true));
          break;
        case "HARD":
          status = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rpStatus, "hard", 1158164203, true));
          break;
        case "NORMAL":
          status = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rpStatus, "normal", 812216871, true));
          break;
      }
    }
    if ((status == 1)) {
      // The static isSetFlash makes MenuButtonFlash fire only when the state changes, not on every
      // check.
      if ((!HxDuplicate.isSetFlash)) {
        HxDuplicate.isSetFlash = true;
        HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_GameLevelsReward, true);
      }
      if ((typeID != 1)) {
        HxTollgateReward.instance().MenuOpen();
      }
    }
    else {
      if (HxDuplicate.isSetFlash) {
        HxDuplicate.isSetFlash = false;
        HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_GameLevelsReward, false);
      }
    }
  }

  public virtual void pointGiftOpen() {
    HxLoading.Register(HxLoading.Common, default(Null<bool>));
    object targetData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_PointGift}));
    HxCreate.Create(targetData, default(Null<bool>));
  }

  public virtual void UICreated(object Mark) {
    object go = Hx_Goods_GoodsParser.GetGoods(this.giftId);
    object goods = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
    global::haxe.lang.Runtime.setField(goods, "Title", 594052472, (( "<s:0.07>" + HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(go, "getQuality", 330140361, null))) ) + Std.@string(global::haxe.lang.Runtime.callField(go, "getName", 461513217, null)) ));
    global::haxe.lang.Runtime.setField(goods, "Tips", 936770264, (( "<s:0.045>" + HxChat.WHITE ) + HxTEXT.OneString(913) ));
    global::haxe.lang.Runtime.setField(goods, "Point", 1505567792, global::haxe.lang.Runtime.callField(go, "getPoint", 644269018, null));
    // Releases the Common loading registered in pointGiftOpen. Init must be sent before Show.
    HxLoading.Release(HxLoading.Common, default(Null<bool>));
    this.pointGiftOut(1, ((object) (goods) ));
    this.pointGiftOut(2, null);
  }

  public object root;

  public virtual void pointGiftOut(int @mark, object param) {
    int _g = @mark;
    // Only marks 1 and 2 send an event; any other mark does nothing.
    switch (_g) {
      case 1:
        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPointGift", "GameMenu", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        break;
      case 2:
        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPointGift", "GameMenu", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
        break;
    }
  }

  public virtual void checkPointGift() {
    if ((this.hasPointGift != false)) {
      // The flag is cleared before opening, so one gift from DpointGift opens at most once.
      this.hasPointGift = false;
      this.pointGiftOpen();
    }
  }

  public virtual void event_in(object _v) {
    // Only events from UIDuplicate for MainTaskScence are handled. isDuplicate picks the mode: 0
    // is this duplicate, 1 is the gang fight and 2 is Ghostlands.
    if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "MainTaskScence") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDuplicate"))) {
      object eventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
      if (global::haxe.lang.Runtime.eq(eventName, "init_finish")) {
        if ((this.isDuplicate == 0)) {
          this.add_scence();
          // People are added from the last node back to index 0, one per add_finish reply, so the
          // newest point is added first.
          this.currentIndex = (((int) (global::haxe.lang.Runtime.getField_f(this.peopleList, "length", 520590566, true)) ) - 1);
          this.add_people();
        }
        else if ((this.isDuplicate == 1)) {
          global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceType", 1330639957, 3);
          global::haxe.lang.Runtime.setField(this.sceneObj, "ScencePicture", 1850860035, "scene_P15");
          global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceName", 1262908390, HxTEXT.OneString(342));
          this.add_scence();
          HxGangFight.instance().initGangFight();
        }
        else if ((this.isDuplicate == 2)) {
          global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceType", 1330639957, 4);
          global::haxe.lang.Runtime.setField(this.sceneObj, "ScencePicture", 1850860035, "scene_P15");
          global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceName", 1262908390, HxGhostlands.instance().getCurrentGateName());
          HxGhostlands.instance().resetCurrentIndex();
          this.add_scence();
          HxGhostlands.instance().add_people();
        }
      }
      else if (global::haxe.lang.Runtime.eq(eventName, "add_finish")) {
        if ((this.isDuplicate == 0)) {
          this.add_people();
        }
        else if ((this.isDuplicate == 2)) {
          HxGhostlands.instance().add_people();
        }
      }
      else if (global::haxe.lang.Runtime.eq(eventName, "people")) {
        if ((this.isDuplicate == 0)) {
          this.currentPoint = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
          this.DuplicateLineup(this.currentPoint, this.currentDiff, default(Null<bool>));
        }
        else if ((this.isDuplicate == 2)) {
          HxGhostlands.instance().OpenLineupPanle(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
        }
      }
      else if (global::haxe.lang.Runtime.eq(eventName, "battle_finish")) {
        // The fightType 1 branch resets fightType only when isRefreshPeople is set.
        if ((HxStoryManager.fightType == 1)) {
          bool noTask = false;
          if (this.isRefreshPeople) {
            noTask = HxStoryManager.instance().checkStory(HxStoryManager.CONDITION_KILL_MONSTER);
            HxStoryManager.fightType = 0;
            if ((this.isDuplicate == 0)) {
              // The list is full only when every point of the gate is shown. Only then are the
              // tollgate reward checked and the mopup config loaded.
              if ((((int) (global::haxe.lang.Runtime.getField_f(this.peopleList, "length", 520590566, true)) ) == this.currentGate.getPointCount())) {
                if ((noTask == false)) {
                  this.checkTollgateReward(new Null<int>(2, true));
                }
                object mopupData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(mopupData, "nodeId", 656559741, this.currentPoint);
                global::haxe.lang.Runtime.setField(mopupData, "level", 1919096196, new Array<object>(new object[]{this.currentDiff}));
                HxDataManager.instance().loadMopupConfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_MopupConfig_ID})), new Array<object>(new object[]{mopupData}));
              }
              // The list is rebuilt before data_init, because the init_finish that answers
              // data_init reads peopleList again.
              this.setPeopleList();
              this.data_init(default(Null<int>));
              if ((noTask == false)) {
                // A story triggered by the kill delays the reward check and the gift panel until a
                // later pass.
                this.checkPointGift();
              }
            }
          }
        }
        else if (((HxStoryManager.fightType == 2) && HxFighter.getFightResult())) {
          string na = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(HxStoryManager.instance().getCurrentStory(), "nextId", 1919166382, true));
          HxDataManager.instance().loadStoryConfigById(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"next"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), na);
          HxStoryManager.instance().checkStory(HxStoryManager.CONDITION_HERO_LEGEND_FIGHT_COMPENT);
          HxStoryManager.fightType = 0;
        }
      }
    }
  }

  public virtual void add_scence() {
    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", this.sceneObj, "add_scence"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
  }

  public virtual void add_people() {
    // currentIndex decreases on each call. Once it goes below 0, one finish event is sent and the
    // post-load steps run once.
    if ((this.currentIndex >= 0)) {
      object node = this.peopleList[this.currentIndex];
      this.currentIndex = (this.currentIndex - 1);
      global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", node, "add_people_to_scence"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
    }
    else {
      global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "add_people_to_scence_finish"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
      HxLaucher.instance().GameInitOver(1);
      this.checkTollgateReward(default(Null<int>));
      if (!(string.Equals(HxNewGuide.instance().CurTaskId(), null) || string.Equals(HxNewGuide.instance().CurTaskId(), ""))) {
        HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxNewGuide.instance().CurTaskId());
      }
      object task = HxTaskList.instance().getOnTask();
      // An active tasktrunk:10 task that is still IN_PROGRESS has its guide step cleared and
      // accepted again.
      if (((((task != null) && ( global::haxe.lang.Runtime.getField(task, "Id", 16379, true) != null )) && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "Id", 16379, true), "")) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "State", 389604849, true), "IN_PROGRESS") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "Id", 16379, true), "tasktrunk:10"))) {
        HxNewGuide.instance().ClearCurTaskId();
        HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_ACCEPT_QUEST, global::haxe.lang.Runtime.getField(task, "Id", 16379, true));
      }
    }
  }

  public virtual void data_init(Null<int> __temp_isMainScence99) {
    int isMainScence = (__temp_isMainScence99.hasValue ? __temp_isMainScence99.@value : 0);
    // The mode is stored before "init" is sent so that the init_finish reply is routed by the new
    // value. A missing argument means mode 0.
    this.isDuplicate = isMainScence;
    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
  }

  public virtual void init() {
    this.sceneObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
    this.isRefreshPeople = false;
    HxDuplicate.isSetFlash = false;
    this.hasPointGift = false;
    // These resets make the next setSceneInfo refresh the area and the next reward check start
    // with the flash off.
    this.currentAreaId = 0;
  }

  public virtual void destory() {
  }

  /// <summary>
  /// Each case hash must match the field's name hash used by the dynamic runtime. Object fields
  /// store the double boxed.
  /// </summary>
  public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
    switch (hash) {
      case 1100236299:
        {
          return global::haxe.lang.Runtime.toDouble(this.sceneObj = value);
        }
        
      case 313854433:
        {
          return this.currentAreaId = ((int) (value) );
        }
        
      case 86016025:
        {
          return this.currentIndex = ((int) (value) );
        }
        
      case 1269755426:
        {
          return global::haxe.lang.Runtime.toDouble(this.root = value);
        }
        
      case 2140657729:
        {
          return this.isDuplicate = ((int) (value) );
        }
        
      case 1345533604:
        {
          return global::haxe.lang.Runtime.toDouble(this.againsObj = value);
        }
        
      default:
        {
          return base.__hx_setField_f(field, hash, value, handleProperties);
        }
        
    }
  }

  public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
    switch (hash) {
      case 2063283422:
        {
          return this.currentDiff = global::haxe.lang.Runtime.toString(value);
        }
        
      case 1725076285:
        {
          return this.Control = ((HxAgainstInfo) (value) );
        }
        
      case 1100236299:
        {
          return this.sceneObj = value;
        }
        
      case 313854433:
        {
          return this.currentAreaId = global::haxe.lang.Runtime.toInt(value);
        }
        
      case 1269755426:
        {
          return this.root = value;
        }
        
      case 2096157412:
        {
          return this.currentGate = ((HxTollgate) (value) );
        }
        
      case 655895974:
        {
          return this.hasPointGift = ((bool) (value) );
        }
        
      case 1621501517:
        {
          return this.peopleList = ((Array) (value) );
        }
        
      case 241236032:
        {
          return this.isRefreshPeople = ((bool) (value) );
        }
        
      case 1557615962:
        {
          return this.isBaiHuan = ((bool) (value) );
        }
        
      case 2140657729:
        {
          return this.isDuplicate = global::haxe.lang.Runtime.toInt(value);
        }
        
      case 228301143:
        {
          return this.currentPoint = global::haxe.lang.Runtime.toString(value);
        }
        
      case 1738087403:
        {
          return this.giftId = global::haxe.lang.Runtime.toString(value);
        }
        
      case 1345533604:
        {
          return this.againsObj = value;
        }
        
      case 86016025:
        {
          return this.currentIndex = global::haxe.lang.Runtime.toInt(value);
        }
        
      default:
        {
          return base.__hx_setField(field, hash, value, handleProperties);
        }
        
    }
  }

  public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
    switch (hash) {
      case 612624596:
        {
          return new global::haxe.lang.Closure(this, "destory", 612624596);
        }
        
      case 1269755426:
        {
          return this.root;
        }
        
      case 1169898256:
        {
          return new global::haxe.lang.Closure(this, "init", 1169898256);
        }
        
      case 1621501517:
        {
          return this.peopleList;
        }
        
      case 86016025:
        {
          return this.currentIndex;
        }
        
      case 1725076285:
        {
          return this.Control;
        }
        
      case 2096157412:
        {
          return this.currentGate;
        }
        
      case 228301143:
        {
          return this.currentPoint;
        }
        
      case 2063283422:
        {
          return this.currentDiff;
        }
        
      case 1100236299:
        {
          return this.sceneObj;
        }
        
      case 241236032:
        {
          return this.isRefreshPeople;
        }
        
      case 313854433:
        {
          return this.currentAreaId;
        }
        
      case 2140657729:
        {
          return this.isDuplicate;
        }
        
      case 730753157:
        {
          return new global::haxe.lang.Closure(this, "data_init", 730753157);
        }
        
      case 1104486381:
        {
          return new global::haxe.lang.Closure(this, "add_people", 1104486381);
        }
        
      case 1199332729:
        {
          return new global::haxe.lang.Closure(this, "add_scence", 1199332729);
        }
        
      case 1088435754:
        {
          return new global::haxe.lang.Closure(this, "event_in", 1088435754);
        }
        
      case 8205944:
        {
          return new global::haxe.lang.Closure(this, "checkPointGift", 8205944);
        }
        
      case 487033870:
        {
          return new global::haxe.lang.Closure(this, "pointGiftOut", 487033870);
        }
        
      case 944129524:
        {
          return new global::haxe.lang.Closure(this, "UICreated", 944129524);
        }
        
      case 1234118730:
        {
          return new global::haxe.lang.Closure(this, "pointGiftOpen", 1234118730);
        }
        
      case 2072235837:
        {
          return new global::haxe.lang.Closure(this, "checkTollgateReward", 2072235837);
        }
        
      case 1557615962:
        {
          return this.isBaiHuan;
        }
        
      case 1720597274:
        {
          return new global::haxe.lang.Closure(this, "DuplicateLineup", 1720597274);
        }
        
      case 547558099:
        {
          return new global::haxe.lang.Closure(this, "getRenameByAreaId", 547558099);
        }
        
      case 1025016451:
        {
          return new global::haxe.lang.Closure(this, "getPeopleList", 1025016451);
        }
        
      case 1082823640:
        {
          return new global::haxe.lang.Closure(this, "setSceneInfo", 1082823640);
        }
        
      case 35546255:
        {
          return new global::haxe.lang.Closure(this, "setPeopleList", 35546255);
        }
        
      case 1345533604:
        {
          return this.againsObj;
        }
        
      case 18899233:
        {
          return new global::haxe.lang.Closure(this, "firstPass", 18899233);
        }
        
      case 399989286:
        {
          return new global::haxe.lang.Closure(this, "D_firstPass", 399989286);
        }
        
      case 655895974:
        {
          return this.hasPointGift;
        }
        
      case 1738087403:
        {
          return this.giftId;
        }
        
      case 764288924:
        {
          return new global::haxe.lang.Closure(this, "DpointGift", 764288924);
        }
        
      case 2043604037:
        {
          return new global::haxe.lang.Closure(this, "duplicateFight", 2043604037);
        }
        
      case 212163465:
        {
          return new global::haxe.lang.Closure(this, "DduplicateFight", 212163465);
        }
        
      case 258532363:
        {
          return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
        }
        
      default:
        {
          return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
        }
        
    }
  }

  public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
    switch (hash) {
      case 1100236299:
        {
          return global::haxe.lang.Runtime.toDouble(this.sceneObj);
        }
        
      case 313854433:
        {
          return ((double) (this.currentAreaId) );
        }
        
      case 86016025:
        {
          return ((double) (this.currentIndex) );
        }
        
      case 1269755426:
        {
          return global::haxe.lang.Runtime.toDouble(this.root);
        }
        
      case 2140657729:
        {
          return ((double) (this.isDuplicate) );
        }
        
      case 1345533604:
        {
          return global::haxe.lang.Runtime.toDouble(this.againsObj);
        }
        
      default:
        {
          return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
        }
        
    }
  }

  /// <summary>
  /// Optional arguments arrive through ofDynamic, so a missing entry takes the method's own
  /// default. Void methods return null.
  /// </summary>
  public override object __hx_invokeField(string field, int hash, Array dynargs) {
    switch (hash) {
      case 1025016451:
        {
          return this.getPeopleList();
        }
        
      case 1082823640:
        {
          this.setSceneInfo();
          break;
        }
        
      case 2072235837:
        {
          this.checkTollgateReward(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
          break;
        }
        
      case 547558099:
        {
          this.getRenameByAreaId();
          break;
        }
        
      case 1720597274:
        {
          this.DuplicateLineup(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
          break;
        }
        
      case 399989286:
        {
          this.D_firstPass(dynargs[0]);
          break;
        }
        
      case 730753157:
        {
          this.data_init(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
          break;
        }
        
      case 8205944:
        {
          this.checkPointGift();
          break;
        }
        
      case 612624596:
        {
          this.destory();
          break;
        }
        
      case 944129524:
        {
          this.UICreated(dynargs[0]);
          break;
        }
        
      case 764288924:
        {
          this.DpointGift(dynargs[0]);
          break;
        }
        
      case 1199332729:
        {
          this.add_scence();
          break;
        }
        
      case 2043604037:
        {
          this.duplicateFight(dynargs[0]);
          break;
        }
        
      case 1088435754:
        {
          this.event_in(dynargs[0]);
          break;
        }
        
      case 212163465:
        {
          this.DduplicateFight(dynargs[0]);
          break;
        }
        
      case 1169898256:
        {
          this.init();
          break;
        }
        
      case 18899233:
        {
          this.firstPass(dynargs[0]);
          break;
        }
        
      case 1234118730:
        {
          this.pointGiftOpen();
          break;
        }
        
      case 1104486381:
        {
          this.add_people();
          break;
        }
        
      case 487033870:
        {
          this.pointGiftOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
          break;
        }
        
      case 258532363:
        {
          this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
          break;
        }
        
      case 35546255:
        {
          this.setPeopleList();
          break;
        }
        
      default:
        {
          return base.__hx_invokeField(field, hash, dynargs);
        }
        
    }
    return default(object);
  }

  /// <summary>
  /// This list must name the same fields that __hx_getField handles.
  /// </summary>
  public override void __hx_getFields(Array<object> baseArr) {
    baseArr.push("root");
    baseArr.push("peopleList");
    baseArr.push("currentIndex");
    baseArr.push("Control");
    baseArr.push("currentGate");
    baseArr.push("currentPoint");
    baseArr.push("currentDiff");
    baseArr.push("sceneObj");
    baseArr.push("isRefreshPeople");
    baseArr.push("currentAreaId");
    baseArr.push("isDuplicate");
    baseArr.push("isBaiHuan");
    baseArr.push("againsObj");
    baseArr.push("hasPointGift");
    baseArr.push("giftId");
    base.__hx_getFields(baseArr);
  }

}
