/*
 * Keeps the player's quest state on the client and turns raw server task records into the lists
 * the mission view shows. initTask resets the state and sends a panel-init request. DinitTask
 * stores the current and finished tasks from a server message and asks HxDataManager for break,
 * loop and task configs. DataReady receives each loaded config and, once the task config is in,
 * runs dataAnalyze to build taskList (trunk, branch, loop and break tasks) and dailyList (daily
 * tasks) from taskArr. DfinishTask, DcompleteDailyByGold and refreshTask apply later server
 * messages to those lists and pass them to the mission field, while taskJump and
 * selectDailyMission turn a single list entry into a menu opening or a reward text. instance()
 * lazily creates one shared object, and the overrides at the end expose its fields and methods to
 * the runtime by name hash.
 */
using System;
using haxe.lang;

/// <summary>
/// Derives from HxObject so that the haxe runtime can read and write its fields and call its
/// methods by name hash through the overrides at the end of the class.
/// </summary>
public class HxTaskList : HxObject {
	/// <summary>
	/// __hx_ctor has an empty body, so a new object has null lists and zero counters until initTask
	/// fills them.
	/// </summary>
	public HxTaskList() {
		unchecked {
			global::HxTaskList.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Shared object handed out by instance(). The field is public, so assigning it replaces what
	/// every later instance() call returns.
	/// </summary>
	public static HxTaskList m_instance;
	
	/// <summary>
	/// Event-type codes compared with a task's EventType in getEventType and taskJump. They are
	/// plain static fields, not constants, and get their values in the static constructor below.
	/// </summary>
	public static int TYPE_HERO_STAR_LEVELUP;
	
	public static int TYPE_HERO_TO_BATTLE;
	
	public static int TYPE_ADD_HERO;
	
	public static int TYPE_GET_TATTOO;
	
	public static int TYPE_WEAR_TATTOO;
	
	public static int TYPE_LEVELUP_TATTOO;
	
	public static int TYPE_FARM_BLACK;
	
	public static int TYPE_EQUIP_GET;
	
	public static int TYPE_ITEM_GET;
	
	public static int TYPE_EQUIP_STRENG;
	
	public static int TYPE_EQUIP_WEAR;
	
	public static int TYPE_TOLLGATE_FIGHT;
	
	public static int TYPE_BUY_HERO;
	
	public static int TYPE_LOYALTYHERO;
	
	public static int TYPE_HERO_RANK;
	
	public static int TYPE_CAMP;
	
	public static int TYPE_MONEY_TREE;
	
	public static int TYPE_BOSS_FIGHT;
	
	public static int TYPE_POWER;
	
	public static int TYPE_HERO_EQUITLY;
	
	public static int TYPE_CHARGE;
	
	public static int TYPE_OPEN_BLACK;
	
	public static int TYPE_ADD_GANG;
	
	/// <summary>
	/// No constant is given 14, 21 or 22. A task with one of those EventType values, or with
	/// TYPE_CHARGE, matches no branch in taskJump, so jumping to it opens nothing. getEventType
	/// reads its progress from the COUNT key.
	/// </summary>
	static HxTaskList() {
		unchecked {
			global::HxTaskList.TYPE_HERO_STAR_LEVELUP = 2;
			global::HxTaskList.TYPE_HERO_TO_BATTLE = 3;
			global::HxTaskList.TYPE_ADD_HERO = 4;
			global::HxTaskList.TYPE_GET_TATTOO = 5;
			global::HxTaskList.TYPE_WEAR_TATTOO = 6;
			global::HxTaskList.TYPE_LEVELUP_TATTOO = 7;
			global::HxTaskList.TYPE_FARM_BLACK = 8;
			global::HxTaskList.TYPE_EQUIP_GET = 9;
			global::HxTaskList.TYPE_ITEM_GET = 10;
			global::HxTaskList.TYPE_EQUIP_STRENG = 11;
			global::HxTaskList.TYPE_EQUIP_WEAR = 12;
			global::HxTaskList.TYPE_TOLLGATE_FIGHT = 13;
			global::HxTaskList.TYPE_BUY_HERO = 15;
			global::HxTaskList.TYPE_LOYALTYHERO = 16;
			global::HxTaskList.TYPE_HERO_RANK = 17;
			global::HxTaskList.TYPE_CAMP = 18;
			global::HxTaskList.TYPE_MONEY_TREE = 19;
			global::HxTaskList.TYPE_BOSS_FIGHT = 20;
			global::HxTaskList.TYPE_POWER = 23;
			global::HxTaskList.TYPE_HERO_EQUITLY = 24;
			global::HxTaskList.TYPE_CHARGE = 25;
			global::HxTaskList.TYPE_OPEN_BLACK = 26;
			global::HxTaskList.TYPE_ADD_GANG = 27;
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely. __hx_createEmpty uses it to make an object without running any
	/// constructor logic.
	/// </summary>
	public HxTaskList(EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(HxTaskList __temp_me294) {
		unchecked {
			{
			}
		}
	}
	
	
	/// <summary>
	/// Creates the object on the first call only. Later calls return the same object until
	/// m_instance is reassigned.
	/// </summary>
	public static HxTaskList instance() {
		unchecked {
			if (( ( global::HxTaskList.m_instance == null ) )) {
				global::HxTaskList.m_instance = new global::HxTaskList();
			}
			
			return global::HxTaskList.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty() {
		unchecked {
			return new global::HxTaskList(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Ignores arr and always returns a freshly constructed object.
	/// </summary>
	public static object __hx_create(Array arr) {
		unchecked {
			return new global::HxTaskList();
		}
	}
	
	
	/// <summary>
	/// Reward ids of daily tasks, appended by dataAnalyze and sent in one request by
	/// setRewardsGood. Only initTask resets it to empty, so each later dataAnalyze pass adds to
	/// what is already there.
	/// </summary>
	public Array<object> rewardIds;
	
	/// <summary>
	/// Handles the result of a config load. EventThingsName.Id tells which load finished, and
	/// EventParam holds the loaded data. For task configs, EventThingsName.Mark separates two
	/// cases: the first build is tagged 'init' by DinitTask, and the rebuild after finishing a task
	/// is tagged 'refresh' by DfinishTask. A result whose Id matches no branch is ignored.
	/// </summary>
	public virtual void DataReady(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_TaskConfig_ID)) {
				{
					object mark = (Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true));
					if (global::haxe.lang.Runtime.eq(mark, "init")) {
						// dataAnalyze reads taskLoop and taskMaze for loop and break entries, so
						// the loop and break branches below must already have stored those
						// configs.
						this.dataAnalyze(this.taskArr);
						// Runs after dataAnalyze because dataAnalyze is what appends the daily
						// reward ids.
						this.setRewardsGood();
						// Checked after dataAnalyze because dataAnalyze overwrites taskTrunk's Id
						// and State when taskArr holds a TRUNK task. Otherwise taskTrunk keeps the
						// placeholder set by initTask. An empty or null Id skips all guide
						// handling.
						if (( ( this.taskTrunk != null ) && ( ( Runtime.getField(this.taskTrunk, "Id", 16379, true) != null ) && ! (global::haxe.lang.Runtime.eq(Runtime.getField(this.taskTrunk, "Id", 16379, true), "") ) ) )) {
							object taskState = Runtime.getField(this.taskTrunk, "State", 389604849, true);
							object taskId = Runtime.getField(this.taskTrunk, "Id", 16379, true);
							// A trunk task in progress whose id is one of these nine fires the
							// open-menu guide trigger instead of the accept-quest trigger below.
							bool checkGuide = ( global::haxe.lang.Runtime.eq(taskState, "IN_PROGRESS") && ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:20") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:70") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:80") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:180") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:200") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:580") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:590") || ( global::haxe.lang.Runtime.eq(taskId, "tasktrunk:640") || global::haxe.lang.Runtime.eq(taskId, "tasktrunk:1130") ) ) ) ) ) ) ) ) );
							if (checkGuide) {
								global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_CLICK_OPEN_MENU, taskId);
							}
							 else {
								// While the guide is unlocked, the number after ':' decides
								// whether to lock it. 'tasktrunk:1140' COMPLETE gives lastId 1140
								// and locks. 'tasktrunk:1200' IN_PROGRESS gives 1200 > 1140 and
								// locks. 'tasktrunk:2690' COMPLETE gives 2690 and stays unlocked,
								// because the COMPLETE branch matches 1140 exactly.
								if (! (global::HxNewGuide.instance().Lock) ) {
									int lastId = global::Std.parseInt(Runtime.toString(Runtime.callField(Runtime.callField(taskId, "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{1})))).@value;
									if (global::haxe.lang.Runtime.eq(taskState, "COMPLETE")) {
										if (lastId == 1140) {
											global::HxNewGuide.instance().Lock = true;
											global::HxNewGuide.instance().GuideView.RemoveFinger(null);
										}
										
									}
									 else {
										if (lastId > 1140) {
											global::HxNewGuide.instance().Lock = true;
											global::HxNewGuide.instance().GuideView.RemoveFinger(null);
										}
										
									}
									
								}
								
								// Runs whether or not the guide was locked above; only the
								// menu-open case skips it.
								if (global::haxe.lang.Runtime.eq(taskState, "IN_PROGRESS")) {
									global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_ACCEPT_QUEST, taskId);
								}
								
							}
							
						}
						
						// isInit comes from the argument of initTask and decides whether the main
						// menu gets pushMenu(1, "") after the first build.
						if (this.isInit) {
							global::HxMainMenu.instance().pushMenu(1, "");
						}
						
						// Runs after dataAnalyze so the daily flash reflects the states just
						// loaded. The full taskList is then passed to the mission view with 2.
						this.checkDailyMenu();
						this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
					}
					else if (global::haxe.lang.Runtime.eq(mark, "refresh")) {
						// Removes the entry whose Id equals completeId and adds the tasks that
						// DfinishTask put into taskArr.
						this.updateTaskList();
						// Skips the reward request when no daily reward ids have been gathered.
						if (this.rewardIds.length > 0) {
							this.setRewardsGood();
						}
						
						this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
						if (( ( this.taskTrunk != null ) && ( ( Runtime.getField(this.taskTrunk, "Id", 16379, true) != null ) && ! (global::haxe.lang.Runtime.eq(Runtime.getField(this.taskTrunk, "Id", 16379, true), "") ) ) )) {
							object taskId = Runtime.getField(this.taskTrunk, "Id", 16379, true);
							if (global::haxe.lang.Runtime.eq(Runtime.getField(this.taskTrunk, "State", 389604849, true), "IN_PROGRESS")) {
								global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_ACCEPT_QUEST, taskId);
							}
							
						}
						
						// currentType is the taskType that DfinishTask read from the finish reply.
						if (string.Equals(this.currentType, "TRUNK")) {
							global::HxMainMenu.instance().checkNewMenu();
						}
						
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_TaskLoopConfig)) {
				// Only the first element of EventParam is kept, so every loop entry that
				// dataAnalyze meets shares this one config.
				this.taskLoop = Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
			}
			else if (global::haxe.lang.Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Breaktaskconfig)) {
				// Only the first config is kept. A 'maze' mark (from DinitTask) only stores it. A
				// 'mazeRefresh' mark (from setMazeTask) also rebuilds the lists from the single
				// entry that setMazeTask put into taskArr.
				this.taskMaze = Runtime.callField(Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0}));
				if (global::haxe.lang.Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "mazeRefresh")) {
					this.dataAnalyze(this.taskArr);
					this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Skill_ID)) {
				// HeroId is the value taskJump put in the load tag: userId followed by the hero
				// key.
				global::HxPeopleProperty.instance().StarUpOpenPanel(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "HeroId", 1020878485, true)));
			}
			else if (global::haxe.lang.Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Taskdailyconfig)) {
				// Stores the whole EventParam array. getCompleteDailyTips searches it, and
				// initDailyMission checks it for null.
				this.dailyconfig = ( ( Array ) (Runtime.getField(_v, "EventParam", 811699763, true)) );
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns a daily task's progress number, taking it from a different key of content depending
	/// on the event type. Star level-up and loyalty read RANDOM, camp reads CAMP, hero rank reads
	/// RANK, and every other type reads COUNT. For example, content {COUNT: 3} with event type 9
	/// returns 3.
	/// </summary>
	public virtual int getEventType(object content, int eventType) {
		unchecked {
			int count = 0;
			if (( ( ( ( eventType == global::HxTaskList.TYPE_HERO_STAR_LEVELUP ) || ( eventType == global::HxTaskList.TYPE_LOYALTYHERO ) ) ) )) {
				count = Runtime.toInt(Runtime.getField(content, "RANDOM", 1779551747, false));
			}
			else if (( eventType == global::HxTaskList.TYPE_CAMP )) {
				count = Runtime.toInt(Runtime.getField(content, "CAMP", 746250625, false));
			}
			else if (( eventType == global::HxTaskList.TYPE_HERO_RANK )) {
				count = Runtime.toInt(Runtime.getField(content, "RANK", 912594348, false));
			}
			else {
				count = Runtime.toInt(Runtime.getField(content, "COUNT", 1213299887, false));
			}
			
			return count;
		}
	}
	
	
	/// <summary>
	/// Builds the progress suffix appended to a trunk or branch task's link text. Only a
	/// tollgate-fight task that needs more than one completion gets one; every other case returns
	/// "".
	/// </summary>
	public virtual string getCount(int eventType, int complete, Array<object> keys, object content) {
		unchecked {
			string result = "";
			if (( eventType == global::HxTaskList.TYPE_TOLLGATE_FIGHT && ( complete > 1 ) )) {
				int point = 0;
				{
					int _g = 0;
					
					int _g1 = keys.length;
					
					// Looks for keys whose part before ':' is 'jiedian' and reads the progress
					// under the full key from content. If several keys match, the last one wins;
					// if none match, point stays 0.
					while (( _g < _g1 )) {
						int j = _g++;
						Array<object> m = global::haxe.lang.StringExt.split(Runtime.toString(keys[j]), ":");
						if (string.Equals(Runtime.toString(m[0]), "jiedian")) {
							point = Runtime.toInt(global::Reflect.@field(content, Runtime.toString(keys[j])));
						}
						
					}
					
				}
				
				// Wraps the result in full-width parentheses. Keys ['jiedian:5'], content
				// {'jiedian:5': 2} and complete 3 give '（2/3）', and with no matching key the
				// result is '（0/3）'.
				result = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("（", global::haxe.lang.Runtime.toString(point)), "/"), global::haxe.lang.Runtime.toString(complete)), "）");
			}
			
			return result;
		}
	}
	
	
	/// <summary>
	/// Moves every COMPLETE entry to the front of taskList, working in place. Splice followed by
	/// unshift keeps the length the same, and the entries before i shift right by one, so index i+1
	/// is still the next unvisited entry. For example, [A, C1, B, C2] becomes [C1, A, B, C2] at i=1
	/// and [C2, C1, A, B] at i=3. Completed entries therefore end up in reverse order of their
	/// earlier positions.
	/// </summary>
	public virtual void sortTaskList() {
		unchecked {
			int length = ((int) (Runtime.getField_f(this.taskList, "length", 520590566, true)) );
			{
				int _g = 0;
				
				while (( _g < length )) {
					int i = _g++;
					if (global::haxe.lang.Runtime.eq(Runtime.getField(this.taskList[i], "State", 389604849, true), "COMPLETE")) {
						object m = this.taskList[i];
						Runtime.callField(this.taskList, "splice", 1067353468, new Array<object>(new object[]{i, 1}));
						Runtime.callField(this.taskList, "unshift", 2025055113, new Array<object>(new object[]{m}));
					}
					
				}
				
			}
			
		}
	}
	
	
	public virtual void setRewardsGood() {
		unchecked {
			// Requests every gathered reward id at once, tagging the request with Mark
			// 'DailyMissionInit' and Id LOAD_RewardByIds.
			global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"DailyMissionInit"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds})), this.rewardIds);
		}
	}
	
	
	/// <summary>
	/// Converts raw task records into display objects and adds them to taskList or dailyList; it
	/// never clears either list, so entries already there stay. The text before ':' in taskId picks
	/// the source. 'taskbaihuan' uses taskLoop, 'taskbreak' uses taskMaze, and any other prefix
	/// uses the task config from getTaskSO, read by its type. A record with an unknown prefix and
	/// no config, or with a config type other than TRUNK, BRANCH or DAILY, is skipped.
	/// </summary>
	public virtual void dataAnalyze(Array arr) {
		unchecked {
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(arr, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					string taskid = Runtime.toString(Runtime.getField(arr[i], "taskId", 127474304, true));
					string taskType = Runtime.toString(global::haxe.lang.StringExt.split(taskid, ":")[0]);
					object task = global::HxDataManager.instance().getTaskSO(taskid);
					// Field names with a capital letter are the display form that taskJump,
					// refreshTask and the mission view read. The raw record uses lower-case keys.
					object taskAnalyze = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					if (string.Equals(taskType, "taskbaihuan")) {
						// The title joins text 50, the loop count taskLoopNum (set by DinitTask or
						// DfinishTask), text 63 and the loop config's name.
						Runtime.setField(taskAnalyze, "TaskName", 1358078032, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(50), global::haxe.lang.Runtime.toString(this.taskLoopNum)), global::HxTEXT.OneString(63)), global::Std.@string(Runtime.getField(this.taskLoop, "name", 1224700491, true))));
						Runtime.setField(taskAnalyze, "Content", 1724429593, Runtime.getField(this.taskLoop, "link", 1202919418, true));
						Runtime.setField(taskAnalyze, "State", 389604849, Runtime.getField(arr[i], "state", 67859985, true));
						Runtime.setField(taskAnalyze, "TaskId", 1009618592, taskid);
						Runtime.setField(taskAnalyze, "Id", 16379, Runtime.getField(arr[i], "id", 23515, true));
						Runtime.setField(taskAnalyze, "Info", 815031438, Runtime.getField(arr[i], "content", 427265337, true));
						Runtime.setField(taskAnalyze, "Keys", 836767252, Runtime.getField(arr[i], "keys", 1191633396, true));
						Runtime.setField(taskAnalyze, "Type", 937565914, Runtime.getField(this.taskLoop, "type", 1292432058, true));
						Runtime.setField(taskAnalyze, "Complete", 1501150425, Runtime.getField(this.taskLoop, "complete", 2143813817, true));
						Runtime.setField(taskAnalyze, "Link", 848053274, Runtime.getField(this.taskLoop, "link", 1202919418, true));
						// mopUpType is stored as a parsed integer. taskJump compares it with -1 to
						// choose between the sweep and the shop.
						Runtime.setField(taskAnalyze, "MopUpType", 569952259, global::Std.parseInt(Runtime.toString(Runtime.getField(this.taskLoop, "mopUpType", 2484259, true))).toDynamic());
						Runtime.setField(taskAnalyze, "EventType", 501799892, Runtime.getField(this.taskLoop, "eventType", 2081815540, true));
						// Loop tasks go to the end of the list, while break and trunk tasks are
						// put at the front.
						Runtime.callField(this.taskList, "push", 1247875546, new Array<object>(new object[]{taskAnalyze}));
					}
					else if (string.Equals(taskType, "taskbreak")) {
						Runtime.setField(taskAnalyze, "TaskName", 1358078032, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(368), global::Std.@string(Runtime.getField(this.taskMaze, "name", 1224700491, true))));
						Runtime.setField(taskAnalyze, "Content", 1724429593, Runtime.getField(this.taskMaze, "link", 1202919418, true));
						Runtime.setField(taskAnalyze, "State", 389604849, Runtime.getField(arr[i], "state", 67859985, true));
						Runtime.setField(taskAnalyze, "TaskId", 1009618592, taskid);
						Runtime.setField(taskAnalyze, "Id", 16379, Runtime.getField(arr[i], "id", 23515, true));
						Runtime.setField(taskAnalyze, "Info", 815031438, Runtime.getField(arr[i], "content", 427265337, true));
						Runtime.setField(taskAnalyze, "Keys", 836767252, Runtime.getField(arr[i], "keys", 1191633396, true));
						Runtime.setField(taskAnalyze, "Type", 937565914, Runtime.getField(this.taskMaze, "type", 1292432058, true));
						Runtime.setField(taskAnalyze, "Complete", 1501150425, Runtime.getField(this.taskMaze, "complete", 2143813817, true));
						Runtime.setField(taskAnalyze, "Link", 848053274, Runtime.getField(this.taskMaze, "link", 1202919418, true));
						Runtime.setField(taskAnalyze, "MopUpType", 569952259, global::Std.parseInt(Runtime.toString(Runtime.getField(this.taskMaze, "mopUpType", 2484259, true))).toDynamic());
						Runtime.setField(taskAnalyze, "EventType", 501799892, Runtime.getField(this.taskMaze, "eventType", 2081815540, true));
						// Put at the front of the list. A later unshift in the same pass, for
						// example of a trunk task, puts that entry ahead of this one.
						Runtime.callField(this.taskList, "unshift", 2025055113, new Array<object>(new object[]{taskAnalyze}));
					}
					else if (task != null) {
						// From here taskType holds the config's type, no longer the id prefix.
						taskType = Runtime.toString(Runtime.getField(task, "type", 1292432058, true));
						if (string.Equals(taskType, "TRUNK")) {
							Runtime.setField(taskAnalyze, "TaskName", 1358078032, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(48), global::Std.@string(Runtime.getField(task, "name", 1224700491, true))));
							// Content is the config's link text followed by the getCount suffix,
							// which only tollgate-fight tasks fill.
							Runtime.setField(taskAnalyze, "Content", 1724429593, global::haxe.lang.Runtime.concat(global::Std.@string(Runtime.getField(task, "link", 1202919418, true)), this.getCount(Runtime.toInt(Runtime.getField(task, "eventType", 2081815540, true)), Runtime.toInt(Runtime.getField(task, "complete", 2143813817, true)), ((Array<object>) (((Array) (Runtime.getField(arr[i], "keys", 1191633396, true)) ).cast<object>()) ), Runtime.getField(arr[i], "content", 427265337, true))));
							Runtime.setField(taskAnalyze, "State", 389604849, Runtime.getField(arr[i], "state", 67859985, true));
							Runtime.setField(taskAnalyze, "TaskId", 1009618592, taskid);
							Runtime.setField(taskAnalyze, "Id", 16379, Runtime.getField(arr[i], "id", 23515, true));
							Runtime.setField(taskAnalyze, "Info", 815031438, Runtime.getField(arr[i], "content", 427265337, true));
							Runtime.setField(taskAnalyze, "Keys", 836767252, Runtime.getField(arr[i], "keys", 1191633396, true));
							Runtime.setField(taskAnalyze, "Type", 937565914, Runtime.getField(task, "type", 1292432058, true));
							Runtime.setField(taskAnalyze, "Complete", 1501150425, Runtime.getField(task, "complete", 2143813817, true));
							Runtime.setField(taskAnalyze, "Link", 848053274, Runtime.getField(task, "link", 1202919418, true));
							Runtime.setField(taskAnalyze, "MopUpType", 569952259, global::Std.parseInt(Runtime.toString(Runtime.getField(task, "mopUpType", 2484259, true))).toDynamic());
							Runtime.setField(taskAnalyze, "EventType", 501799892, Runtime.getField(task, "eventType", 2081815540, true));
							Runtime.callField(this.taskList, "unshift", 2025055113, new Array<object>(new object[]{taskAnalyze}));
							// Keeps taskTrunk pointing at the last TRUNK task seen, which
							// DataReady uses for the guide and getOnTask returns.
							Runtime.setField(this.taskTrunk, "Id", 16379, taskid);
							Runtime.setField(this.taskTrunk, "State", 389604849, Runtime.getField(taskAnalyze, "State", 389604849, true));
						}
						else if (string.Equals(taskType, "BRANCH")) {
							Runtime.setField(taskAnalyze, "TaskName", 1358078032, global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(49), global::Std.@string(Runtime.getField(task, "name", 1224700491, true))));
							Runtime.setField(taskAnalyze, "Content", 1724429593, global::haxe.lang.Runtime.concat(global::Std.@string(Runtime.getField(task, "link", 1202919418, true)), this.getCount(Runtime.toInt(Runtime.getField(task, "eventType", 2081815540, true)), Runtime.toInt(Runtime.getField(task, "complete", 2143813817, true)), ((Array<object>) (((Array) (Runtime.getField(arr[i], "keys", 1191633396, true)) ).cast<object>()) ), Runtime.getField(arr[i], "content", 427265337, true))));
							Runtime.setField(taskAnalyze, "State", 389604849, Runtime.getField(arr[i], "state", 67859985, true));
							Runtime.setField(taskAnalyze, "TaskId", 1009618592, taskid);
							Runtime.setField(taskAnalyze, "Id", 16379, Runtime.getField(arr[i], "id", 23515, true));
							Runtime.setField(taskAnalyze, "Info", 815031438, Runtime.getField(arr[i], "content", 427265337, true));
							Runtime.setField(taskAnalyze, "Keys", 836767252, Runtime.getField(arr[i], "keys", 1191633396, true));
							Runtime.setField(taskAnalyze, "EventType", 501799892, Runtime.getField(task, "eventType", 2081815540, true));
							Runtime.setField(taskAnalyze, "Type", 937565914, Runtime.getField(task, "type", 1292432058, true));
							Runtime.setField(taskAnalyze, "Complete", 1501150425, Runtime.getField(task, "complete", 2143813817, true));
							Runtime.setField(taskAnalyze, "Link", 848053274, Runtime.getField(task, "link", 1202919418, true));
							Runtime.setField(taskAnalyze, "MopUpType", 569952259, global::Std.parseInt(Runtime.toString(Runtime.getField(task, "mopUpType", 2484259, true))).toDynamic());
							Runtime.callField(this.taskList, "push", 1247875546, new Array<object>(new object[]{taskAnalyze}));
						}
						else if (string.Equals(taskType, "DAILY")) {
							Runtime.setField(taskAnalyze, "TaskName", 1358078032, Runtime.getField(task, "name", 1224700491, true));
							Runtime.setField(taskAnalyze, "Content", 1724429593, Runtime.getField(task, "link", 1202919418, true));
							Runtime.setField(taskAnalyze, "State", 389604849, Runtime.getField(arr[i], "state", 67859985, true));
							Runtime.setField(taskAnalyze, "TaskId", 1009618592, taskid);
							Runtime.setField(taskAnalyze, "Id", 16379, Runtime.getField(arr[i], "id", 23515, true));
							Runtime.setField(taskAnalyze, "Desc", 759138929, Runtime.getField(task, "intro", 1042336364, true));
							Runtime.setField(taskAnalyze, "EventType", 501799892, Runtime.getField(task, "eventType", 2081815540, true));
							// getEventType picks the progress key by event type. refreshTask
							// recomputes this same value when progress changes.
							Runtime.setField(taskAnalyze, "Current", 422888473, this.getEventType(Runtime.getField(arr[i], "content", 427265337, true), Runtime.toInt(Runtime.getField(task, "eventType", 2081815540, true))));
							Runtime.setField(taskAnalyze, "Total", 660587428, Runtime.getField(task, "complete", 2143813817, true));
							Runtime.setField(taskAnalyze, "Point", 1505567792, global::haxe.Json.parse(Runtime.toString(Runtime.getField(task, "icon", 1169352569, true))));
							Runtime.setField(taskAnalyze, "RewardId", 1948062026, Runtime.getField(task, "reward", 186260335, true));
							// Collected so that setRewardsGood can load every daily reward in one
							// request.
							this.rewardIds.push(Runtime.getField(task, "reward", 186260335, true));
							Runtime.callField(this.dailyList, "push", 1247875546, new Array<object>(new object[]{taskAnalyze}));
						}
						
					}
					
				}
				
			}
			
			// Runs last, so completed entries end up ahead of the trunk-first and break-first
			// order set above.
			this.sortTaskList();
		}
	}
	
	
	/// <summary>
	/// Applies a finished task. It removes the entry whose Id equals completeId (set by
	/// DfinishTask), marks its TaskId as finished in completeTask, then adds the new records held
	/// in taskArr.
	/// </summary>
	public virtual void updateTaskList() {
		unchecked {
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(this.taskList, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					// Stops at the first entry with a matching Id. If none matches, nothing is
					// removed or marked.
					if (global::haxe.lang.Runtime.eq(this.completeId, Runtime.getField(this.taskList[i], "Id", 16379, true))) {
						global::Reflect.setField(this.completeTask, Runtime.toString(Runtime.getField(this.taskList[i], "TaskId", 1009618592, true)), 1);
						Runtime.callField(this.taskList, "splice", 1067353468, new Array<object>(new object[]{i, 1}));
						break;
					}
					
				}
				
			}
			
			// Appends the new tasks and re-sorts the list; dailyList also receives any daily
			// records in taskArr.
			this.dataAnalyze(this.taskArr);
			// Opens the faction menu once the player is on side 0, has finished 'tasktrunk:310'
			// and is level 20 or above. The check runs on every update, not only on the one that
			// finished that task.
			if (( ( ( global::HxRoleUser.instance().side == 0 ) && global::Reflect.hasField(this.completeTask, "tasktrunk:310") ) && ( global::HxRoleUser.instance().getLevel() >= 20 ) )) {
				global::HxNewFaction.instance().MenuOpen();
			}
			
		}
	}
	
	
	/// <summary>
	/// Replaces taskArr with the single given record and reloads the break config under the
	/// 'mazeRefresh' mark. DataReady then stores taskMaze and runs dataAnalyze on that one record.
	/// </summary>
	public virtual void setMazeTask(object taskVO) {
		unchecked {
			this.taskArr = new Array<object>(new object[]{});
			Runtime.callField(this.taskArr, "push", 1247875546, new Array<object>(new object[]{taskVO}));
			global::HxDataManager.instance().loadBreakTaskconfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"mazeRefresh"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_Breaktaskconfig})), new Array<object>(new object[]{Runtime.getField(taskVO, "taskId", 127474304, true)}));
		}
	}
	
	
	/// <summary>
	/// Stores index in currDaily; DfinishTask later removes dailyList[currDaily] when a daily task
	/// is finished. It then builds the detail panel data for that daily entry.
	/// </summary>
	public virtual void selectDailyMission(int index) {
		unchecked {
			this.currDaily = index;
			object daily = this.dailyList[this.currDaily];
			object data = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(data, "point", 1183822928, Runtime.getField(daily, "Point", 1505567792, true));
			Runtime.setField(data, "taskName", 2000741424, Runtime.getField(daily, "TaskName", 1358078032, true));
			// The desc text carries a size tag and a white color tag in front of the task
			// description.
			Runtime.setField(data, "desc", 1114005073, global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", global::Std.@string(Runtime.getField(daily, "Desc", 759138929, true))));
			// The daily reward config's 'fixed' value is a JSON string, parsed here into an array
			// of {type, code, amount} rewards.
			Array fixedRewards = ( ( Array ) (global::haxe.Json.parse(Runtime.toString(Runtime.getField(global::HxDataManager.instance().getDailyReward(Runtime.toString(Runtime.getField(daily, "RewardId", 1948062026, true))), "fixed", 10615156, true)))) );
			string moneyText = "";
			string moneyTextOld = "";
			string expText = "";
			string itemText = "";
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(fixedRewards, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					object rewardType = Runtime.getField(fixedRewards[i], "type", 1292432058, true);
					if (global::haxe.lang.Runtime.eq(rewardType, "CURRENCY")) {
						if (global::haxe.lang.Runtime.eq(Runtime.getField(fixedRewards[i], "code", 1103409453, true), global::HxMoneyType.MONEY_COPPER)) {
							// Copper is assigned, so only the last copper reward is shown.
							moneyText = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(43)), "：<c:00ff00>"), global::Std.@string(Runtime.getField(fixedRewards[i], "amount", 1426264536, true))), "<n>");
						}
						else if (global::haxe.lang.Runtime.eq(Runtime.getField(fixedRewards[i], "code", 1103409453, true), global::HxMoneyType.MONEY_MERIT)) {
							// Merit and gift rewards are appended, so several of them all appear.
							moneyTextOld = global::haxe.lang.Runtime.concat(moneyTextOld, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(44)), "：<c:00ff00>"), global::Std.@string(Runtime.getField(fixedRewards[i], "amount", 1426264536, true))), "<n>"));
						}
						else if (global::haxe.lang.Runtime.eq(Runtime.getField(fixedRewards[i], "code", 1103409453, true), global::HxMoneyType.MONEY_GIFT)) {
							moneyTextOld = global::haxe.lang.Runtime.concat(moneyTextOld, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(45)), "：<c:00ff00>"), global::Std.@string(Runtime.getField(fixedRewards[i], "amount", 1426264536, true))), "<n>"));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(rewardType, "EXP")) {
						// Like copper, only the last EXP reward is kept.
						expText = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(46)), "：<c:00ff00>"), global::Std.@string(Runtime.getField(fixedRewards[i], "amount", 1426264536, true))), "<n>");
					}
					else if (global::haxe.lang.Runtime.eq(rewardType, "ITEM")) {
						object _item = global::HxDataManager.instance().getItemSO(Runtime.toString(Runtime.getField(fixedRewards[i], "code", 1103409453, true)));
						// Each item is looked up by its code and labeled with the color for its
						// quality before its name.
						itemText = global::haxe.lang.Runtime.concat(itemText, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(47)), global::HxConstant.getLabelColorbyIndex(Runtime.toInt(Runtime.getField(_item, "quality", 1145832639, true)))), global::Std.@string(Runtime.getField(_item, "name", 1224700491, true))), "<n>"));
					}
					
				}
				
			}
			
			// The lines are shown in this order: copper, EXP, merit and gift, then items.
			Runtime.setField(data, "reward", 186260335, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", moneyText), expText), moneyTextOld), itemText));
			this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(global::HxMission.DAILY_SELECT, true), data);
		}
	}
	
	
	/// <summary>
	/// Starts the daily config load the first time, while dailyconfig is null. It returns dailyList
	/// at once without waiting, and the config is stored later by DataReady.
	/// </summary>
	public virtual Array initDailyMission() {
		unchecked {
			if (object.ReferenceEquals(this.dailyconfig, null)) {
				global::HxDataManager.instance().loadTaskdailyconfig();
			}
			
			return this.dailyList;
		}
	}
	
	
	public virtual object getOnTask() {
		unchecked {
			// Returns the object holding the current trunk task's Id and State; it holds
			// initTask's placeholder until dataAnalyze sees a TRUNK task.
			return this.taskTrunk;
		}
	}
	
	
	public virtual object getFinishTask() {
		unchecked {
			// Returns the map of finished task ids. DinitTask replaces it with the server's
			// 'finisheds', and updateTaskList sets a key to 1 for each task it removes.
			return this.completeTask;
		}
	}
	
	
	/// <summary>
	/// Opens the screen that helps the player do the task at taskList[index], chosen by its
	/// EventType. An EventType that matches no branch does nothing.
	/// </summary>
	public virtual void taskJump(int index) {
		unchecked {
			object taskVO = this.taskList[index];
			// Loop tasks are blocked with notice 41 while the main menu's taskloopOpen flag is
			// off.
			if (( global::haxe.lang.Runtime.eq(Runtime.getField(taskVO, "Type", 937565914, true), "BAIHUAN") && ! (global::HxMainMenu.taskloopOpen) )) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), null);
				return;
			}
			
			{
				object eventType = (Runtime.getField(taskVO, "EventType", 501799892, true));
				if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_HERO_STAR_LEVELUP)) {
					// The first key is either 'ROLE', which opens the property panel on tab 1, or
					// a hero's proto id.
					if (string.Equals(Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))), "ROLE")) {
						global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
					}
					else {
						string heroProtoId = Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0})));
						global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(heroProtoId);
						if (( hero != null )) {
							// For a hero the player has bought, the hero's skill config is loaded,
							// and DataReady's LOAD_Skill_ID branch then opens the star-up panel. A
							// hero that is known but not bought gets notice 42, and both that case
							// and an unknown hero open the hero-gathering screen.
							if (hero.hmodel.isBuy) {
								// The tag's HeroId is userId followed by the hero key, and
								// DataReady passes it to StarUpOpenPanel.
								string guideProcess = global::haxe.lang.Runtime.concat(global::HxRoleUser.instance().userId, Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))));
								global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901, 1020878485}), new Array<object>(new object[]{"Task", guideProcess}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>))}));
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(42), null);
								global::HxGatherHeroControl.instance().GatherHeroOpen(Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))));
							}
							
						}
						else {
							global::HxGatherHeroControl.instance().GatherHeroOpen(Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))));
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_HERO_TO_BATTLE)) {
					global::HxLineUp.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_ADD_HERO)) {
					global::HxTollgateReward.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_GET_TATTOO)) {
					global::HxTattooGo.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_WEAR_TATTOO)) {
					global::HxTattooGo.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_LEVELUP_TATTOO)) {
					global::HxTattooGo.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_FARM_BLACK)) {
					global::HxBlackShop.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_EQUIP_GET)) {
					// Registers the Bag loading key before opening the bag.
					global::HxLoading.Register(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
					global::HxBagControl.instance().DO_OpenBag(null);
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_ITEM_GET)) {
					// A MopUpType other than -1 opens the sweep screen for that type. -1 opens the
					// shop instead.
					if (! (global::haxe.lang.Runtime.eq(Runtime.getField(taskVO, "MopUpType", 569952259, true), (- 1))) ) {
						global::HxSweep.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(Runtime.getField(taskVO, "MopUpType", 569952259, true)));
					}
					 else {
						global::HxBlackShop.instance().MenuOpen();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_EQUIP_STRENG)) {
					global::HxLoading.Register(global::HxLoading.Strengthen, default(global::haxe.lang.Null<bool>));
					global::HxStrengthen.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_EQUIP_WEAR)) {
					global::HxBagControl.instance().DO_OpenBag(null);
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_TOLLGATE_FIGHT)) {
					// The first key whose part before ':' is 'jiedian' names the stage point. The
					// point config's owner gives the tollgate that holds it.
					Array<object> keys = ( ( Array<object> ) (((Array) (Runtime.getField(taskVO, "Keys", 836767252, true)) ).cast<object>()) );
					string pointId = "";
					string tollgateId = "";
					{
						int _g = 0;
						
						int _g1 = ( (keys).length );
						
						while (( _g < _g1 )) {
							int i = _g++;
							Array<object> keys1 = global::haxe.lang.StringExt.split(Runtime.toString(keys[i]), ":");
							if (string.Equals(Runtime.toString(keys1[0]), "jiedian")) {
								pointId = Runtime.toString(keys[i]);
								tollgateId = Runtime.toString(Runtime.getField(global::HxDataManager.instance().getPointSO(pointId), "owner", 947296307, true));
								break;
							}
							
						}
						
					}
					
					// Difficulty comes from the raw record's content, stored in Info by
					// dataAnalyze.
					string difficulty = Runtime.toString(Runtime.getField(Runtime.getField(taskVO, "Info", 815031438, true), "DIFFICULTY", 966246971, true));
					// Loop and break tasks, and tasks whose id starts with 'taskbranch2' or
					// 'taskbranch3', go straight to the lineup for the key's point and skip the
					// tollgate switch below.
					if (( ( ( global::haxe.lang.Runtime.eq(Runtime.getField(taskVO, "Type", 937565914, true), "BAIHUAN") || global::haxe.lang.Runtime.eq(Runtime.getField(taskVO, "Type", 937565914, true), "BREAK") ) || string.Equals(Runtime.toString(Runtime.callField(Runtime.callField(Runtime.getField(taskVO, "TaskId", 1009618592, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{0}))), "taskbranch2") ) || string.Equals(Runtime.toString(Runtime.callField(Runtime.callField(Runtime.getField(taskVO, "TaskId", 1009618592, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{0}))), "taskbranch3") )) {
						global::HxDuplicate.instance().DuplicateLineup(pointId, difficulty, new global::haxe.lang.Null<bool>(true, true));
						return;
					}
					
					// The tollgate and difficulty are switched, and the scene and data rebuilt,
					// only when they differ from the current ones. This avoids reinitialising when
					// the player is already there.
					if (! (string.Equals(global::HxTollgateManager.instance().getCurrentTollgate(), tollgateId)) || ! (string.Equals(global::HxTollgateManager.instance().getCurrentDiff(), difficulty)) ) {
						global::HxTollgateManager.instance().setCurrentTollgate(tollgateId, default(global::haxe.lang.Null<bool>));
						global::HxTollgateManager.instance().setCurrentDifficulty(difficulty, default(global::haxe.lang.Null<bool>));
						global::HxDuplicate.instance().setSceneInfo();
						global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<int>));
					}
					
					Array peopleList = global::HxDuplicate.instance().getPeopleList();
					// For this path the key's point only chooses the tollgate. The lineup opens on
					// the PointId of the last entry in the duplicate's people list.
					pointId = Runtime.toString(Runtime.getField(peopleList[( ( int ) (Runtime.getField_f(peopleList, "length", 520590566, true)) ) - 1], "PointId", 510840875, true));
					global::HxDuplicate.instance().DuplicateLineup(pointId, difficulty, default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_BUY_HERO)) {
					global::HxGatherHeroControl.instance().GatherHeroOpen(Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))));
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_LOYALTYHERO)) {
					global::HxGatherHeroControl.instance().GatherHeroOpen(Runtime.toString(Runtime.callField(Runtime.getField(taskVO, "Keys", 836767252, true), "__get", 1915412854, new Array<object>(new object[]{0}))));
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_HERO_RANK)) {
					global::HxFireFighting.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_CAMP)) {
					global::HxCampWar.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_MONEY_TREE)) {
					global::HxMoneyTree.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_BOSS_FIGHT)) {
					global::HxBossControl.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_POWER)) {
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_HERO_EQUITLY)) {
					global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_OPEN_BLACK)) {
					global::HxBlackShop.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(eventType, global::HxTaskList.TYPE_ADD_GANG)) {
					global::HxFoundGang.instance().ClickGang();
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Makes the daily menu button flash while any daily task is COMPLETE and stop once none is.
	/// isSetFlash records the current flash state, so repeated calls send no duplicate requests. If
	/// the EVERYDAY menu is not open, the flag stays false and the check repeats on the next call.
	/// </summary>
	public virtual void checkDailyMenu() {
		unchecked {
			bool result = false;
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(this.dailyList, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					if (global::haxe.lang.Runtime.eq(Runtime.getField(this.dailyList[i], "State", 389604849, true), "COMPLETE")) {
						result = true;
						break;
					}
					
				}
				
			}
			
			if (( result && ! (this.isSetFlash) )) {
				if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_EVERYDAY, default(global::haxe.lang.Null<int>))) {
					this.isSetFlash = true;
					global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Daily, true);
				}
				
			}
			else if (( this.isSetFlash && ! (result) )) {
				// Stops the flashing only if it was started, and only once no daily task is
				// COMPLETE.
				this.isSetFlash = false;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Daily, false);
			}
			
		}
	}
	
	
	public virtual string getTaskIdByIndex(int index) {
		unchecked {
			// Returns the TaskId of the entry at index; no bounds check is made here.
			return Runtime.toString(Runtime.getField(this.taskList[index], "TaskId", 1009618592, true));
		}
	}
	
	
	/// <summary>
	/// Applies a list of {id, state, content} progress records to both lists in place, matched by
	/// the raw id. No entries are added or removed. Afterwards the daily flash is rechecked,
	/// completed tasks are moved forward, and taskList is passed to the mission view with 2.
	/// </summary>
	public virtual void refreshTask(object msg) {
		unchecked {
			Array refreshTasks = ( ( Array ) (msg) );
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(refreshTasks, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					{
						int _g2 = 0;
						
						int _g3 = ( ( int ) (Runtime.getField_f(this.taskList, "length", 520590566, true)) );
						
						while (( _g2 < _g3 )) {
							int j = _g2++;
							if (global::haxe.lang.Runtime.eq(Runtime.getField(refreshTasks[i], "id", 23515, true), Runtime.getField(this.taskList[j], "Id", 16379, true))) {
								Runtime.setField(this.taskList[j], "State", 389604849, Runtime.getField(refreshTasks[i], "state", 67859985, true));
								// Content is rebuilt from the stored Link and the new content, so
								// a tollgate-fight suffix such as '（1/3）' shows the new progress.
								Runtime.setField(this.taskList[j], "Content", 1724429593, global::haxe.lang.Runtime.concat(global::Std.@string(Runtime.getField(this.taskList[j], "Link", 848053274, true)), this.getCount(Runtime.toInt(Runtime.getField(this.taskList[j], "EventType", 501799892, true)), Runtime.toInt(Runtime.getField(this.taskList[j], "Complete", 1501150425, true)), ((Array<object>) (((Array) (Runtime.getField(this.taskList[j], "Keys", 836767252, true)) ).cast<object>()) ), Runtime.getField(refreshTasks[i], "content", 427265337, true))));
								// A trunk entry's state is copied to taskTrunk too, so getOnTask
								// and the guide checks see it.
								if (string.Equals(Runtime.toString(Runtime.callField(Runtime.callField(Runtime.getField(this.taskList[j], "TaskId", 1009618592, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{0}))), "tasktrunk")) {
									Runtime.setField(this.taskTrunk, "State", 389604849, Runtime.getField(refreshTasks[i], "state", 67859985, true));
								}
								
							}
							
						}
						
					}
					
					{
						int _g2 = 0;
						
						int _g3 = ( ( int ) (Runtime.getField_f(this.dailyList, "length", 520590566, true)) );
						
						while (( _g2 < _g3 )) {
							int j = _g2++;
							if (global::haxe.lang.Runtime.eq(Runtime.getField(refreshTasks[i], "id", 23515, true), Runtime.getField(this.dailyList[j], "Id", 16379, true))) {
								Runtime.setField(this.dailyList[j], "State", 389604849, Runtime.getField(refreshTasks[i], "state", 67859985, true));
								// Recomputes Current from the new content, using the key that
								// getEventType chooses for the entry's EventType.
								Runtime.setField(this.dailyList[j], "Current", 422888473, this.getEventType(Runtime.getField(refreshTasks[i], "content", 427265337, true), Runtime.toInt(Runtime.getField(this.dailyList[j], "EventType", 501799892, true))));
							}
							
						}
						
					}
					
				}
				
			}
			
			this.checkDailyMenu();
			this.sortTaskList();
			this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
		}
	}
	
	
	/// <summary>
	/// Applies the server reply to a finish request. Codes -1, -2 and -3 only show a notice.
	/// Otherwise it stores the reward results, replaces taskArr with the new tasks and reloads
	/// configs for them, which ends in DataReady's 'refresh' branch.
	/// </summary>
	public virtual void DfinishTask(object msg) {
		unchecked {
			// Released before the code checks, so the FinishTask loading key registered by
			// finishTask is cleared on the error returns too.
			global::HxLoading.Release(global::HxLoading.FinishTask, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), (- 1))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(37), null);
				return;
			}
			
			if (global::haxe.lang.Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), (- 2))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(38), null);
				return;
			}
			
			if (global::haxe.lang.Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), (- 3))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(39), null);
				return;
			}
			
			global::HxRewardsResult rewards;
			Array<object> newtaskids = new Array<object>(new object[]{});
			// The loop count and the finished task's type are stored before any list is rebuilt;
			// dataAnalyze uses the count in loop task titles.
			this.taskLoopNum = Runtime.toInt(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "count", 1248019663, true));
			this.currentType = Runtime.toString(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "taskType", 2068472991, true));
			if (string.Equals(this.currentType, "DAILY")) {
				this.taskArr = ( ( Array ) (Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "news", 1224901651, true)) );
				rewards = new global::HxRewardsResult();
				rewards.setRewards(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(40), null);
				rewards.Deal(default(global::haxe.lang.Null<int>));
				// Removes the daily entry at currDaily, the index last chosen in
				// selectDailyMission, then passes the shortened dailyList to the mission view.
				Runtime.callField(this.dailyList, "splice", 1067353468, new Array<object>(new object[]{this.currDaily, 1}));
				this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(global::HxMission.GAIN_REWARD, true), this.initDailyMission());
				this.checkDailyMenu();
			}
			else {
				// completeId tells updateTaskList which taskList entry to remove. The DAILY branch
				// above does not set it.
				this.completeId = Runtime.toInt(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "taskId", 127474304, true));
				this.taskArr = ( ( Array ) (Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "news", 1224901651, true)) );
				rewards = new global::HxRewardsResult();
				rewards.setRewards(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(40), null);
				rewards.Deal(default(global::haxe.lang.Null<int>));
			}
			
			// Entries in 'shows' are appended to taskArr as more task records, and their taskId
			// values are collected with the others.
			Array rewardIdArray = ( ( Array ) (Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "shows", 2082965718, true)) );
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(rewardIdArray, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					Runtime.callField(this.taskArr, "push", 1247875546, new Array<object>(new object[]{rewardIdArray[i]}));
				}
				
			}
			
			{
				int _g = 0;
				
				int _g1 = ( ( int ) (Runtime.getField_f(this.taskArr, "length", 520590566, true)) );
				
				while (( _g < _g1 )) {
					int i = _g++;
					newtaskids.push(Runtime.getField(this.taskArr[i], "taskId", 127474304, true));
				}
				
			}
			
			// If there are new records, only the loop and task configs are reloaded. taskMaze
			// keeps its earlier value, and the task config reload tagged 'refresh' lets DataReady
			// run updateTaskList. With no new records, updateTaskList runs at once.
			if (( global::haxe.lang.Runtime.compare(( ( int ) (Runtime.getField_f(this.taskArr, "length", 520590566, true)) ), 0) > 0 )) {
				global::HxDataManager.instance().loadTaskLoop(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"taskLoop"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_TaskLoopConfig})), newtaskids);
				global::HxDataManager.instance().loadTaskConfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"refresh"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_TaskConfig_ID})), newtaskids);
			}
			else {
				this.updateTaskList();
				this.mission.missionOut(new global::haxe.lang.Null<int>(2, true), this.taskList);
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the gold-completion prompt for a daily task. Text 945 has $X replaced by the config's
	/// goldCost and $N by the task name, for example goldCost 20 and name 'Patrol' give the
	/// template with 20 and Patrol filled in. If the id is not found in dailyconfig, tips is "".
	/// The result also carries the given id and index.
	/// </summary>
	public virtual object getCompleteDailyTips(object obj) {
		unchecked {
			int index = global::HxArraySort.GetArrayIndex(this.dailyconfig, Runtime.getField(obj, "id", 23515, true), "id");
			string msg = "";
			object normal_reward = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			if (( index != - 1 )) {
				msg = global::HxTEXT.OneString(945).Replace("$X", Runtime.toString(Runtime.getField(this.dailyconfig[index], "goldCost", 2052410637, true))).Replace("$N", Runtime.toString(Runtime.getField(obj, "name", 1224700491, true)));
			}
			
			Runtime.setField(normal_reward, "id", 23515, Runtime.getField(obj, "id", 23515, true));
			Runtime.setField(normal_reward, "index", 1041537810, Runtime.getField(obj, "index", 1041537810, true));
			Runtime.setField(normal_reward, "tips", 1291636408, msg);
			return normal_reward;
		}
	}
	
	
	/// <summary>
	/// Applies the reply to completeDailyByGold. On code 0 it refreshes the purse, fills the
	/// matching dailyList entry's Current up to Total and rechecks the flash; its State is left
	/// unchanged. Codes -3, -4, -7 and -8 show a notice, and any other code does nothing beyond
	/// releasing the loading key.
	/// </summary>
	public virtual void DcompleteDailyByGold(object _v) {
		unchecked {
			global::HxLoading.Release(global::HxLoading.FinishTask, new global::haxe.lang.Null<bool>(false, true));
			if (global::haxe.lang.Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
				int index = global::HxArraySort.GetArrayIndex(this.dailyList, Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "taskId", 127474304, true), "Id");
				global::HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				if (( index != - 1 )) {
					Runtime.setField(this.dailyList[index], "Current", 422888473, Runtime.getField(this.dailyList[index], "Total", 660587428, true));
					this.checkDailyMenu();
					// Passes 7 together with currDaily, the index last chosen in
					// selectDailyMission.
					this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(7, true), this.currDaily);
				}
				
			}
			else {
				object code = (Runtime.getField(_v, "code", 1103409453, true));
				if (global::haxe.lang.Runtime.eq(code, (- 3))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(39), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, (- 4))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(942), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, (- 7))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, (- 8))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(943), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Takes the server's task snapshot and starts the config loads that lead to the first build in
	/// DataReady. A message without 'currents' is ignored entirely, and completeTask is replaced
	/// only when 'finisheds' is present.
	/// </summary>
	public virtual void DinitTask(object msg) {
		unchecked {
			if (( Runtime.getField(msg, "currents", 457512474, true) != null )) {
				if (( Runtime.getField(msg, "finisheds", 1471312065, true) != null )) {
					this.completeTask = Runtime.getField(msg, "finisheds", 1471312065, true);
				}
				
				this.taskLoopNum = Runtime.toInt(Runtime.getField(msg, "count", 1248019663, true));
				this.taskArr = ( ( Array ) (Runtime.getField(msg, "currents", 457512474, true)) );
				Array<object> ids = new Array<object>(new object[]{});
				{
					int _g = 0;
					
					int _g1 = ( ( int ) (Runtime.getField_f(this.taskArr, "length", 520590566, true)) );
					
					while (( _g < _g1 )) {
						int i = _g++;
						ids.push(Runtime.getField(this.taskArr[i], "taskId", 127474304, true));
					}
					
				}
				
				// The break config is loaded with the 'maze' mark and the loop config with
				// 'taskLoop', both before the task config tagged 'init'. dataAnalyze, run from the
				// 'init' branch, reads the break and loop configs.
				global::HxDataManager.instance().loadBreakTaskconfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"maze"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_Breaktaskconfig})), ids);
				global::HxDataManager.instance().loadTaskLoop(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"taskLoop"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_TaskLoopConfig})), ids);
				global::HxDataManager.instance().loadTaskConfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"init"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_TaskConfig_ID})), ids);
			}
			
		}
	}
	
	
	/// <summary>
	/// Registers the FinishTask loading key, which DfinishTask releases, and sends the finish
	/// request.
	/// </summary>
	public virtual void finishTask(string _taskid) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.FinishTask, default(global::haxe.lang.Null<bool>));
			global::HxMessage m = new global::HxMessage();
			m.code = global::HxMessageCode.U_FINISH_QUEST_REQUEST;
			// The request body is a JSON object built by concatenation: {"taskId":"<id>"}.
			m.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"taskId\":\"", _taskid), "\"}");
			global::HxMessageManager.instance().sendMessage(m.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Uses the same FinishTask loading key as finishTask, with the flag false, matching the
	/// release in DcompleteDailyByGold. It sends the accept-quest request code carrying the task
	/// id.
	/// </summary>
	public virtual void completeDailyByGold(string _taskid) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.FinishTask, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage m = new global::HxMessage();
			m.code = global::HxMessageCode.U_ACCEPT_QUEST_REQUEST;
			m.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"taskId\":\"", _taskid), "\"}");
			global::HxMessageManager.instance().sendMessage(m.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Resets every list and map to empty and sends the panel-init request. This must run before
	/// DinitTask or dataAnalyze, which push into these lists and write taskTrunk.
	/// </summary>
	public virtual void initTask(bool _v) {
		unchecked {
			this.taskArr = new Array<object>(new object[]{});
			this.taskList = new Array<object>(new object[]{});
			this.dailyList = new Array<object>(new object[]{});
			// Placeholder trunk with Id 'tasktrunk:2690' and State COMPLETE, kept until
			// dataAnalyze sees a real TRUNK task.
			this.taskTrunk = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 389604849}), new Array<object>(new object[]{"tasktrunk:2690", "COMPLETE"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			this.rewardIds = new Array<object>(new object[]{});
			this.completeTask = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			this.isInit = _v;
			global::HxMessage m = new global::HxMessage();
			m.code = global::HxMessageCode.U_QUEST_PANEL_INIT;
			global::HxMessageManager.instance().sendMessage(m.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual void init() {
		unchecked {
			// Resets only the flash flag. Lists and task state are left unchanged.
			this.isSetFlash = false;
		}
	}
	
	
	/// <summary>
	/// Set by initTask. When true, the first build also pushes main menu 1.
	/// </summary>
	public bool isInit;
	
	/// <summary>
	/// Loop counter from the server, used in loop task titles.
	/// </summary>
	public int taskLoopNum;
	
	/// <summary>
	/// True while checkDailyMenu has the daily button flashing.
	/// </summary>
	public bool isSetFlash;
	
	/// <summary>
	/// taskType of the last finished task, set by DfinishTask.
	/// </summary>
	public string currentType;
	
	/// <summary>
	/// Index into dailyList last chosen in selectDailyMission.
	/// </summary>
	public int currDaily;
	
	/// <summary>
	/// Id and State of the current trunk task.
	/// </summary>
	public object taskTrunk;
	
	/// <summary>
	/// Raw id of the last finished non-daily task. updateTaskList compares it with each entry's Id.
	/// </summary>
	public int completeId;
	
	/// <summary>
	/// Receives the built lists. Only __hx_setField assigns it here, so it must be set from outside
	/// before any path that calls missionOut or dailyMissionOut.
	/// </summary>
	public HxMission mission;
	
	public object taskMaze;
	
	public object taskLoop;
	
	public object completeTask;
	
	/// <summary>
	/// Daily display entries built by dataAnalyze.
	/// </summary>
	public Array dailyList;
	
	/// <summary>
	/// Trunk, branch, loop and break display entries built by dataAnalyze.
	/// </summary>
	public Array taskList;
	
	/// <summary>
	/// Raw task records that the next dataAnalyze call converts.
	/// </summary>
	public Array taskArr;
	
	public Array dailyconfig;
	
	/// <summary>
	/// Writes a numeric value into a field chosen by name hash. Integer fields are truncated from
	/// the double. Object fields such as taskTrunk receive the boxed double. Unknown hashes go to
	/// the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1085881502:
				{
					this.completeTask = @value;
					return Runtime.toDouble(this.completeTask);
				}
				
				
				case 1979258953:
				{
					this.taskLoop = @value;
					return Runtime.toDouble(this.taskLoop);
				}
				
				
				case 1989654756:
				{
					this.taskMaze = @value;
					return Runtime.toDouble(this.taskMaze);
				}
				
				
				case 39100660:
				{
					this.completeId = ((int) (@value) );
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					this.taskTrunk = @value;
					return Runtime.toDouble(this.taskTrunk);
				}
				
				
				case 945092487:
				{
					this.currDaily = ((int) (@value) );
					return this.currDaily;
				}
				
				
				case 1497502077:
				{
					this.taskLoopNum = ((int) (@value) );
					return this.taskLoopNum;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Writes any value into the field chosen by name hash, with a cast or a conversion to the
	/// field's type. rewardIds is cast element-wise to an object array.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 509087772:
				{
					this.taskArr = ( ( Array ) (@value) );
					return this.taskArr;
				}
				
				
				case 1978961475:
				{
					this.taskList = ( ( Array ) (@value) );
					return this.taskList;
				}
				
				
				case 759916759:
				{
					this.dailyList = ( ( Array ) (@value) );
					return this.dailyList;
				}
				
				
				case 1085881502:
				{
					this.completeTask = @value;
					return this.completeTask;
				}
				
				
				case 1979258953:
				{
					this.taskLoop = @value;
					return this.taskLoop;
				}
				
				
				case 1989654756:
				{
					this.taskMaze = @value;
					return this.taskMaze;
				}
				
				
				case 864337996:
				{
					this.mission = ( ( global::HxMission ) (@value) );
					return this.mission;
				}
				
				
				case 39100660:
				{
					this.completeId = Runtime.toInt(@value);
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					this.taskTrunk = @value;
					return this.taskTrunk;
				}
				
				
				case 945092487:
				{
					this.currDaily = Runtime.toInt(@value);
					return this.currDaily;
				}
				
				
				case 94030739:
				{
					this.currentType = Runtime.toString(@value);
					return this.currentType;
				}
				
				
				case 191869112:
				{
					this.isSetFlash = ((bool) (@value) );
					return this.isSetFlash;
				}
				
				
				case 1497502077:
				{
					this.taskLoopNum = Runtime.toInt(@value);
					return this.taskLoopNum;
				}
				
				
				case 1663172634:
				{
					this.isInit = ((bool) (@value) );
					return this.isInit;
				}
				
				
				case 1222442843:
				{
					this.dailyconfig = ( ( Array ) (@value) );
					return this.dailyconfig;
				}
				
				
				case 58667017:
				{
					this.rewardIds = ( ( Array<object> ) (((Array) (@value) ).cast<object>()) );
					return this.rewardIds;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns a field's value, or a Closure bound to this object for a method name. Unknown hashes
	/// fall through to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 509087772:
				{
					return this.taskArr;
				}
				
				
				case 1978961475:
				{
					return this.taskList;
				}
				
				
				case 759916759:
				{
					return this.dailyList;
				}
				
				
				case 1085881502:
				{
					return this.completeTask;
				}
				
				
				case 1979258953:
				{
					return this.taskLoop;
				}
				
				
				case 1989654756:
				{
					return this.taskMaze;
				}
				
				
				case 864337996:
				{
					return this.mission;
				}
				
				
				case 39100660:
				{
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					return this.taskTrunk;
				}
				
				
				case 945092487:
				{
					return this.currDaily;
				}
				
				
				case 94030739:
				{
					return this.currentType;
				}
				
				
				case 191869112:
				{
					return this.isSetFlash;
				}
				
				
				case 1497502077:
				{
					return this.taskLoopNum;
				}
				
				
				case 1663172634:
				{
					return this.isInit;
				}
				
				
				case 1222442843:
				{
					return this.dailyconfig;
				}
				
				
				case 1370353269:
				{
					return new global::haxe.lang.Closure(this, "initTask", 1370353269);
				}
				
				
				case 739784855:
				{
					return new global::haxe.lang.Closure(this, "completeDailyByGold", 739784855);
				}
				
				
				case 1496404280:
				{
					return new global::haxe.lang.Closure(this, "finishTask", 1496404280);
				}
				
				
				case 1506661049:
				{
					return new global::haxe.lang.Closure(this, "DinitTask", 1506661049);
				}
				
				
				case 1590948563:
				{
					return new global::haxe.lang.Closure(this, "DcompleteDailyByGold", 1590948563);
				}
				
				
				case 954585538:
				{
					return new global::haxe.lang.Closure(this, "getCompleteDailyTips", 954585538);
				}
				
				
				case 340119164:
				{
					return new global::haxe.lang.Closure(this, "DfinishTask", 340119164);
				}
				
				
				case 1100107456:
				{
					return new global::haxe.lang.Closure(this, "refreshTask", 1100107456);
				}
				
				
				case 460402853:
				{
					return new global::haxe.lang.Closure(this, "getTaskIdByIndex", 460402853);
				}
				
				
				case 346587184:
				{
					return new global::haxe.lang.Closure(this, "checkDailyMenu", 346587184);
				}
				
				
				case 1957377747:
				{
					return new global::haxe.lang.Closure(this, "taskJump", 1957377747);
				}
				
				
				case 899919214:
				{
					return new global::haxe.lang.Closure(this, "getFinishTask", 899919214);
				}
				
				
				case 1809273146:
				{
					return new global::haxe.lang.Closure(this, "getOnTask", 1809273146);
				}
				
				
				case 1549837475:
				{
					return new global::haxe.lang.Closure(this, "initDailyMission", 1549837475);
				}
				
				
				case 1377744527:
				{
					return new global::haxe.lang.Closure(this, "selectDailyMission", 1377744527);
				}
				
				
				case 1934616486:
				{
					return new global::haxe.lang.Closure(this, "setMazeTask", 1934616486);
				}
				
				
				case 723419500:
				{
					return new global::haxe.lang.Closure(this, "updateTaskList", 723419500);
				}
				
				
				case 543983170:
				{
					return new global::haxe.lang.Closure(this, "dataAnalyze", 543983170);
				}
				
				
				case 58667017:
				{
					return this.rewardIds;
				}
				
				
				case 152487167:
				{
					return new global::haxe.lang.Closure(this, "setRewardsGood", 152487167);
				}
				
				
				case 1872887745:
				{
					return new global::haxe.lang.Closure(this, "sortTaskList", 1872887745);
				}
				
				
				case 708465753:
				{
					return new global::haxe.lang.Closure(this, "getCount", 708465753);
				}
				
				
				case 191666302:
				{
					return new global::haxe.lang.Closure(this, "getEventType", 191666302);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1085881502:
				{
					return Runtime.toDouble(this.completeTask);
				}
				
				
				case 1979258953:
				{
					return Runtime.toDouble(this.taskLoop);
				}
				
				
				case 1989654756:
				{
					return Runtime.toDouble(this.taskMaze);
				}
				
				
				case 39100660:
				{
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					return Runtime.toDouble(this.taskTrunk);
				}
				
				
				case 945092487:
				{
					return this.currDaily;
				}
				
				
				case 1497502077:
				{
					return this.taskLoopNum;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by name hash with arguments unpacked from dynargs. Void methods break out of
	/// the switch and return null, and methods with a result return it directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1370353269:
				{
					this.initTask(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 739784855:
				{
					this.completeDailyByGold(Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1496404280:
				{
					this.finishTask(Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1506661049:
				{
					this.DinitTask(dynargs[0]);
					break;
				}
				
				
				case 1590948563:
				{
					this.DcompleteDailyByGold(dynargs[0]);
					break;
				}
				
				
				case 954585538:
				{
					return this.getCompleteDailyTips(dynargs[0]);
				}
				
				
				case 340119164:
				{
					this.DfinishTask(dynargs[0]);
					break;
				}
				
				
				case 1100107456:
				{
					this.refreshTask(dynargs[0]);
					break;
				}
				
				
				case 460402853:
				{
					return this.getTaskIdByIndex(Runtime.toInt(dynargs[0]));
				}
				
				
				case 346587184:
				{
					this.checkDailyMenu();
					break;
				}
				
				
				case 1957377747:
				{
					this.taskJump(Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 899919214:
				{
					return this.getFinishTask();
				}
				
				
				case 1809273146:
				{
					return this.getOnTask();
				}
				
				
				case 1549837475:
				{
					return this.initDailyMission();
				}
				
				
				case 1377744527:
				{
					this.selectDailyMission(Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1934616486:
				{
					this.setMazeTask(dynargs[0]);
					break;
				}
				
				
				case 723419500:
				{
					this.updateTaskList();
					break;
				}
				
				
				case 543983170:
				{
					this.dataAnalyze(( (Array) (dynargs[0]) ));
					break;
				}
				
				
				case 152487167:
				{
					this.setRewardsGood();
					break;
				}
				
				
				case 1872887745:
				{
					this.sortTaskList();
					break;
				}
				
				
				case 708465753:
				{
					return this.getCount(Runtime.toInt(dynargs[0]), Runtime.toInt(dynargs[1]), ((Array<object>) (((Array) (dynargs[2]) ).cast<object>()) ), dynargs[3]);
				}
				
				
				case 191666302:
				{
					return this.getEventType(dynargs[0], Runtime.toInt(dynargs[1]));
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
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
	
	
	public override void __hx_getFields(Array<object> baseArr) {
		unchecked {
			// Lists the 16 instance fields of this class before the base class adds its own.
			baseArr.push("taskArr");
			baseArr.push("taskList");
			baseArr.push("dailyList");
			baseArr.push("completeTask");
			baseArr.push("taskLoop");
			baseArr.push("taskMaze");
			baseArr.push("mission");
			baseArr.push("completeId");
			baseArr.push("taskTrunk");
			baseArr.push("currDaily");
			baseArr.push("currentType");
			baseArr.push("isSetFlash");
			baseArr.push("taskLoopNum");
			baseArr.push("isInit");
			baseArr.push("dailyconfig");
			baseArr.push("rewardIds");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
