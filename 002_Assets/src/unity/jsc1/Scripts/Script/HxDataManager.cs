/*
 * Caches game configuration tables and sends the queries that fill them: each load method turns
 * ids, levels or names into an SQL text, stamps a Mark object with a numeric Id naming the table,
 * and passes both to root through loadData. Result rows come back into data_in, which reads that
 * Id from EventThingsName, appends or assigns the rows to the matching cache field, and then
 * notifies the manager chosen by the Id, the Mark's own Mark string or its Own object. The get
 * methods then look rows up in those caches by id with a linear scan. One shared object comes from
 * instance(), but the constructor leaves every cache null, so init must run and root must be set
 * before any load or lookup. The hash-keyed overrides at the end expose the fields and methods to
 * dynamic haxe code.
 */
using System;
using haxe.lang;

/// <summary>
/// Holds one row array per cached configuration table plus two per-instance Ids; every other table
/// Id is static, and the receivers of the rows are singletons of other classes reached through
/// their instance() methods.
/// </summary>
public class HxDataManager : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs no setup at all, not even __hx_ctor, so an object built this way has LOAD_Functionstate
	/// and LOAD_MagicalWeaponsample at 0 and all caches null; in this class only __hx_createEmpty
	/// uses it.
	/// </summary>
	public HxDataManager(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Normal construction only assigns the two instance Ids through __hx_ctor; it does not call
	/// init, so the caches stay null until init runs, even for the object handed out by instance().
	/// </summary>
	public HxDataManager()
	{
		global::HxDataManager.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Gives every table a distinct Id, 1 to 46 and 49 to 54, with 47 and 48 taken by the instance
	/// fields set in __hx_ctor. data_in compares the Id carried by a reply against these values in
	/// a fixed order, so a new table needs an unused number: a repeated value would send its rows
	/// to whichever branch data_in tests first, and the later branch would never run.
	/// </summary>
	static HxDataManager()
	{
		global::HxDataManager.LOAD_HEROSAMPLE_ID = 1;
		global::HxDataManager.LOAD_GROWVALUE_ID = 2;
		global::HxDataManager.LOAD_Skill_ID = 3;
		global::HxDataManager.LOAD_ItemSample_ID = 4;
		global::HxDataManager.LOAD_IndustrySample_ID = 5;
		global::HxDataManager.LOAD_PointCharter_ID = 6;
		global::HxDataManager.LOAD_StageCharter_ID = 7;
		global::HxDataManager.LOAD_RewardByIds = 8;
		global::HxDataManager.LOAD_EquipByIds_ID = 9;
		global::HxDataManager.LOAD_ConfigValue = 10;
		global::HxDataManager.LOAD_TaskConfig_ID = 11;
		global::HxDataManager.LOAD_EnemyGroup_ID = 12;
		global::HxDataManager.LOAD_Enemy_ID = 13;
		global::HxDataManager.LOAD_AttacksConfig_ID = 14;
		global::HxDataManager.LOAD_MopupConfig_ID = 15;
		global::HxDataManager.LOAD_StageConfig_ID = 16;
		global::HxDataManager.LOAD_GemByIds_ID = 17;
		global::HxDataManager.LOAD_PlayerLevelExp_ID = 18;
		global::HxDataManager.LOAD_VIP_ID = 19;
		global::HxDataManager.LOAD_TattooSample = 20;
		global::HxDataManager.LOAD_Roulette_ID = 21;
		global::HxDataManager.LOAD_ActivityConfig_ID = 22;
		global::HxDataManager.LOAD_ActivitySample_ID = 23;
		global::HxDataManager.LOAD_GuessSample_ID = 24;
		global::HxDataManager.LOAD_OpenTaskConfig_ID = 25;
		global::HxDataManager.LOAD_StoryConfig_ID = 26;
		global::HxDataManager.LOAD_Guessnum_ID = 27;
		global::HxDataManager.LOAD_GuideConfig = 28;
		global::HxDataManager.LOAD_Menu_ID = 29;
		global::HxDataManager.LOAD_Post_ID = 30;
		global::HxDataManager.LOAD_MainPromt = 31;
		global::HxDataManager.LOAD_TaskLoopConfig = 32;
		global::HxDataManager.LOAD_Drugbuff = 33;
		global::HxDataManager.LOAD_SuppressPoint = 34;
		global::HxDataManager.LOAD_SuppressStage = 35;
		global::HxDataManager.LOAD_Suitpropery = 36;
		global::HxDataManager.LOAD_SuitCompose = 37;
		global::HxDataManager.LOAD_GangSoulSample = 38;
		global::HxDataManager.LOAD_Trusteeshipbuff = 39;
		global::HxDataManager.LOAD_Soul = 40;
		global::HxDataManager.LOAD_Knightsample = 41;
		global::HxDataManager.LOAD_Breaktaskconfig = 42;
		global::HxDataManager.LOAD_Drugheartsample = 43;
		global::HxDataManager.LOAD_Drugsoulsample = 44;
		global::HxDataManager.LOAD_Escortcarsample = 45;
		global::HxDataManager.LOAD_Escortpost = 46;
		// The sequence jumps from 46 to 49 here because LOAD_Functionstate and
		// LOAD_MagicalWeaponsample hold 47 and 48 as instance fields.
		global::HxDataManager.LOAD_Generalsample = 49;
		global::HxDataManager.LOAD_Generalpatternsample = 50;
		global::HxDataManager.LOAD_Ghostspacenodeconfig = 51;
		global::HxDataManager.LOAD_Ghostspacepassconfig = 52;
		global::HxDataManager.LOAD_Taskdailyconfig = 53;
		global::HxDataManager.LOAD_ChapterReward = 54;
	}
	
	
	/// <summary>
	/// Constructor body shared by the public constructor and __hx_create; it receives the new
	/// object and sets the two Ids that are not static, 48 into LOAD_MagicalWeaponsample and 47
	/// into LOAD_Functionstate.
	/// </summary>
	public static void __hx_ctor(global::HxDataManager __temp_me84)
	{
		unchecked 
		{
			__temp_me84.LOAD_MagicalWeaponsample = 48;
			__temp_me84.LOAD_Functionstate = 47;
		}
	}
	
	
	/// <summary>
	/// The static Ids are read by the load methods when they stamp a Mark and by data_in when it
	/// routes a reply; they are not among the hashed cases handled by the reflective getters and
	/// setters below, so dynamic code cannot reach them through this object.
	/// </summary>
	public static int LOAD_HEROSAMPLE_ID;
	
	public static int LOAD_GROWVALUE_ID;
	
	public static int LOAD_Skill_ID;
	
	public static int LOAD_ItemSample_ID;
	
	public static int LOAD_IndustrySample_ID;
	
	public static int LOAD_PointCharter_ID;
	
	public static int LOAD_StageCharter_ID;
	
	public static int LOAD_RewardByIds;
	
	public static int LOAD_EquipByIds_ID;
	
	public static int LOAD_ConfigValue;
	
	public static int LOAD_TaskConfig_ID;
	
	public static int LOAD_EnemyGroup_ID;
	
	public static int LOAD_Enemy_ID;
	
	public static int LOAD_AttacksConfig_ID;
	
	public static int LOAD_MopupConfig_ID;
	
	public static int LOAD_StageConfig_ID;
	
	public static int LOAD_GemByIds_ID;
	
	public static int LOAD_PlayerLevelExp_ID;
	
	public static int LOAD_VIP_ID;
	
	public static int LOAD_TattooSample;
	
	public static int LOAD_Roulette_ID;
	
	public static int LOAD_ActivityConfig_ID;
	
	public static int LOAD_ActivitySample_ID;
	
	public static int LOAD_GuessSample_ID;
	
	public static int LOAD_OpenTaskConfig_ID;
	
	public static int LOAD_StoryConfig_ID;
	
	public static int LOAD_Guessnum_ID;
	
	public static int LOAD_GuideConfig;
	
	public static int LOAD_Menu_ID;
	
	public static int LOAD_Post_ID;
	
	public static int LOAD_MainPromt;
	
	public static int LOAD_TaskLoopConfig;
	
	public static int LOAD_Drugbuff;
	
	public static int LOAD_SuppressPoint;
	
	public static int LOAD_SuppressStage;
	
	public static int LOAD_Suitpropery;
	
	public static int LOAD_SuitCompose;
	
	public static int LOAD_GangSoulSample;
	
	public static int LOAD_Trusteeshipbuff;
	
	public static int LOAD_Soul;
	
	public static int LOAD_Knightsample;
	
	public static int LOAD_Breaktaskconfig;
	
	public static int LOAD_Drugheartsample;
	
	public static int LOAD_Drugsoulsample;
	
	public static int LOAD_Escortcarsample;
	
	public static int LOAD_Escortpost;
	
	public static int LOAD_Generalsample;
	
	public static int LOAD_Generalpatternsample;
	
	public static int LOAD_Ghostspacenodeconfig;
	
	public static int LOAD_Ghostspacepassconfig;
	
	public static int LOAD_Taskdailyconfig;
	
	public static int LOAD_ChapterReward;
	
	/// <summary>
	/// Collects every sweep entry passed to loadMopupConfig since the last init; each call appends
	/// before building its query, so the WHERE clause also covers entries from earlier calls.
	/// </summary>
	public global::Array mopupArr;
	
	public global::Array soul;
	
	public global::Array post;
	
	public global::Array menuUV;
	
	/// <summary>
	/// Replaced wholesale by the MainPromt reply; init never creates it, so getMainPromtByTaskId
	/// has rows to search only after that reply has arrived.
	/// </summary>
	public global::Array mainPromt;
	
	public global::Array guideSample;
	
	public global::Array activitysample;
	
	public global::Array suitCompose;
	
	public global::Array suitpropery;
	
	public global::Array openTaskconfig;
	
	public global::Array activityconfig;
	
	/// <summary>
	/// Replaced, not appended, by the DailyMissionInit reward reply, which also passes the same
	/// array to HxRewardManager.setGateReward.
	/// </summary>
	public global::Array dailyReward;
	
	/// <summary>
	/// Stays null until the VIP reply assigns it; init leaves vip, menuUV, post, mainPromt,
	/// suitCompose, suitpropery, openTaskconfig, activityconfig and dailyReward untouched, so each
	/// of these holds only what its own reply last delivered.
	/// </summary>
	public global::Array vip;
	
	public global::Array stageconfig;
	
	public global::Array GuessSample;
	
	public global::Array RouletteSample;
	
	public global::Array TattooSample;
	
	public global::Array rewardconfig;
	
	public global::Array taskconfig;
	
	public global::Array pointconfig;
	
	public global::Array ConfigValues;
	
	public global::Array industrysample;
	
	public global::Array Gemsample;
	
	public global::Array equipsample;
	
	public global::Array itemsample;
	
	/// <summary>
	/// Holds a single row, the first one of the latest grow value reply, not an array; init sets it
	/// to an empty object so getheroBaseAttriByLevel has something to return before any load.
	/// </summary>
	public object growvalue;
	
	public global::Array herosample;
	
	/// <summary>
	/// Instance field, unlike the other Ids, so data_in and loadMagicalweapon read it through this;
	/// it is 48 after normal construction and 0 after __hx_createEmpty.
	/// </summary>
	public int LOAD_MagicalWeaponsample;
	
	public int LOAD_Functionstate;
	
	/// <summary>
	/// Receives every request through its data_out method; nothing in this class sets it except the
	/// reflective setters, so it has to be assigned before the first load call, because loadData
	/// calls data_out on it.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Lazily created by instance() and shared by every caller that reads cached rows or issues
	/// loads.
	/// </summary>
	public static HxDataManager m_instance;
	
	/// <summary>
	/// Creates the object on the first call through the full constructor and returns that same
	/// object on every later call; it does not call init, so the first caller is responsible for
	/// that step.
	/// </summary>
	public static global::HxDataManager instance()
	{
		unchecked 
		{
			if (( global::HxDataManager.m_instance == null )) {
				global::HxDataManager.m_instance = new global::HxDataManager();
			}
			
			return global::HxDataManager.m_instance;
		}
	}
	
	
	/// <summary>
	/// Used by the haxe runtime to build an object without constructor logic; see the EmptyObject
	/// constructor for which fields stay unset.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked 
		{
			return new global::HxDataManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Ignores arr and builds through the normal constructor, so both instance Ids are set but the
	/// caches are still null.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked 
		{
			return new global::HxDataManager();
		}
	}
	
	
	/// <summary>
	/// Makes a value usable inside a single-quoted SQL literal by doubling each single quote: the
	/// text a'b becomes a''b, which the database reads back as a'b. A null value is returned as
	/// null.
	/// </summary>
	private static string escapeSql(string value)
	{
		if (( value == null )) {
			return value;
		}
		
		return value.Replace("\'", "\'\'");
	}
	
	
	/// <summary>
	/// Single entry point for query results. It expects EventNode set to Sql_Read_Write, the result
	/// rows in EventParam and the Mark the load methods built in EventThingsName; the load methods
	/// build this same shape when they short-circuit an empty id list. The Mark's Id picks the
	/// table branch, which stores the rows in a cache and then hands the whole event, the rows or
	/// the Mark to the receiver picked by the Mark's Mark string or Own object. A reply whose Id
	/// matches no branch is dropped.
	/// </summary>
	public virtual void data_in(object _v)
	{
		unchecked 
		{
			// Events from any other node skip the whole method, so unrelated traffic passed here
			// has no effect.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sql_Read_Write")) {
				object loadIdField = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true);
				// A Mark without an Id cannot be routed; the reply is dropped here before any
				// cache is touched.
				if (( loadIdField == null )) {
					return ;
				}
				
				object loadId = loadIdField;
				// Hero replies are appended row by row to herosample with no test for rows already
				// cached, and then the Mark string picks the receiver. The five named Mark strings
				// are tested before Own, so a Mark carrying both a known Mark string and an Own
				// object reaches only the named manager.
				if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_HEROSAMPLE_ID) ))) {
					{
						int _g2 = 0;
						global::Array _g3 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						// The bound is re-read from the rows' dynamic length on every pass and
						// compared through Runtime.compare; for two rows the loop runs with i = 0
						// and i = 1 and stops when 2 is not below 2.
						while (( global::haxe.lang.Runtime.compare(((int) (_g2) ), global::haxe.lang.Runtime.getField(_g3, "length", 520590566, true)) < 0 )) {
							int i = _g2++;
							global::haxe.lang.Runtime.callField(this.herosample, "push", 1247875546, new global::Array<object>(new object[]{_g3[i]}));
						}
						
					}
					
					// Init hands Hx_Hero_HeroManager the Mark's Param array rather than the rows,
					// which are already in herosample by this point.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Init")) {
						global::Hx_Hero_HeroManager.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
					}
					else {
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "InitUser")) {
							// InitUser hands HxSystemConfigure a true flag and the Mark's Param
							// array cast to an object array.
							global::HxSystemConfigure.instance().DataReady(new global::haxe.lang.Null<bool>(true , true), ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) )).cast<object>() ));
						}
						else {
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Charter")) {
								global::HxTollgateManager.instance().DataReady(_v);
							}
							else {
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "WorldMap")) {
									global::HxWorldMapControl.instance().DataReady(_v);
								}
								else {
									if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "BuyHero")) {
										global::HxBuyHero.instance().DataReady(_v);
									}
									else {
										// Only when none of the five Mark strings matched does an
										// Own object receive the whole event through its
										// DataInHero method.
										if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != null )) {
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInHero", 1673781353, new global::Array<object>(new object[]{_v}));
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_GROWVALUE_ID) ))) {
					// Only row 0 is kept, replacing the previous grow value; the Init Mark then
					// notifies Hx_Hero_HeroManager with the Mark's Param, the same way the hero
					// branch does.
					this.growvalue = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Init")) {
						global::Hx_Hero_HeroManager.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Skill_ID) ))) {
					// Every skill reply goes to HxSkillManager first, tagged with LOAD_Skill_ID,
					// whatever its Mark; the Mark string then chooses at most one further
					// receiver.
					global::HxSkillManager.instance().DataReady(global::HxDataManager.LOAD_Skill_ID, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "enemy")) {
						// For the enemy Mark the rows themselves become HxEnemyManager's
						// enemySkill, replacing the array it held.
						global::HxEnemyManager.instance().enemySkill = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					else {
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Task")) {
							global::HxTaskList.instance().DataReady(_v);
						}
						else {
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "GatherSkillDes")) {
								global::HxGatherHeroControl.instance().DataReady(_v);
							}
							
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_ItemSample_ID) ))) {
					{
						int _g21 = 0;
						global::Array _g31 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						while (( global::haxe.lang.Runtime.compare(((int) (_g21) ), global::haxe.lang.Runtime.getField(_g31, "length", 520590566, true)) < 0 )) {
							int i1 = _g21++;
							global::haxe.lang.Runtime.callField(this.itemsample, "push", 1247875546, new global::Array<object>(new object[]{_g31[i1]}));
						}
						
					}
					
					// Item rows are cached first so the receivers below can find them with
					// getItemSO. An Own object takes priority here: when it is present none of the
					// Mark strings are examined, the reverse of the hero branch.
					if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != null )) {
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInGood", 1663188396, new global::Array<object>(new object[]{_v}));
					}
					else {
						// InitGame and refreshEquip share one receiver, and HxBagControl gets the
						// Mark itself rather than the event.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "InitGame") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refreshEquip")) {
							global::HxBagControl.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
						}
						else {
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES")) {
								global::HxManageUI.instance().DataReady(_v);
							}
							else {
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Discount")) {
									// The Discount and TreasureBowl receivers are called with no
									// argument, after the rows were appended to itemsample.
									global::HxDiscountShop.instance().DataReady();
								}
								else {
									if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TreasureBowl")) {
										global::HxTreasureBowl.instance().DataReady();
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_EquipByIds_ID) ))) {
					{
						// Equipment rows are only cached; no receiver is notified from this
						// branch, and readers reach the rows through getEquProto.
						int _g22 = 0;
						global::Array _g32 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						while (( global::haxe.lang.Runtime.compare(((int) (_g22) ), global::haxe.lang.Runtime.getField(_g32, "length", 520590566, true)) < 0 )) {
							int i2 = _g22++;
							global::haxe.lang.Runtime.callField(this.equipsample, "push", 1247875546, new global::Array<object>(new object[]{_g32[i2]}));
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Knightsample) ))) {
					// Knight sample rows go straight to HxSobriquet as the bare rows array without
					// being cached here.
					global::HxSobriquet.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Drugheartsample) )) || global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Drugsoulsample) ))) {
					global::HxDrugSoulAndHeart.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_GemByIds_ID) ))) {
					{
						int _g23 = 0;
						global::Array _g33 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						while (( global::haxe.lang.Runtime.compare(((int) (_g23) ), global::haxe.lang.Runtime.getField(_g33, "length", 520590566, true)) < 0 )) {
							int i3 = _g23++;
							global::haxe.lang.Runtime.callField(this.Gemsample, "push", 1247875546, new global::Array<object>(new object[]{_g33[i3]}));
						}
						
					}
					
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES")) {
						global::HxManageUI.instance().DataReady(_v);
					}
					else {
						// refreshEquipGems and D_GET_GEM_BAG both reach HxGemPanel with the whole
						// event.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refreshEquipGems") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "D_GET_GEM_BAG")) {
							global::HxGemPanel.instance().DataReady(_v);
						}
						
					}
					
					if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != null )) {
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInGem", 633404160, new global::Array<object>(new object[]{_v}));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_StageCharter_ID) ))) {
					// String comparison is exact, so this branch matches worldMap with a
					// lower-case w while the hero branch and the reward branch match WorldMap;
					// gang goes to the same world map receiver.
					object mark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
					if (global::haxe.lang.Runtime.eq(mark, "Charter")) {
						global::HxTollgateManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark, "worldMap")) {
						global::HxWorldMapControl.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark, "gang")) {
						global::HxWorldMapControl.instance().DataReady(_v);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Drugbuff) ))) {
					// Only the DrugBuff Mark is delivered; a drug buff reply with any other Mark
					// is dropped after this test.
					object mark1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
					if (global::haxe.lang.Runtime.eq(mark1, "DrugBuff")) {
						global::HxMainMenu.instance().DataReady(_v);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Trusteeshipbuff) ))) {
					// Trusteeship replies reach HxMainMenu whatever their Mark;
					// loadTrusteeshipByIds stamps this Id before its empty-list shortcut, so even
					// an empty request arrives here.
					global::HxMainMenu.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_RewardByIds) ))) {
					// Reward replies are cached only under Sweep; the Mark string picks one of
					// eight handlings, and a reward reply with any other Mark does nothing.
					object mark2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
					if (global::haxe.lang.Runtime.eq(mark2, "Charter")) {
						global::HxTollgateManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "Point")) {
						// The first row's randoms column holds JSON text for an array of objects
						// with a code field; a text holding two such objects with codes a1 and b2
						// parses to a two-element array.
						global::Array seeds = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "randoms", 1705943312, true)))) );
						global::Array idSeeds = new global::Array<object>(new object[]{});
						{
							int _g4 = 0;
							int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(seeds, "length", 520590566, true)) );
							while (( _g4 < _g5 )) {
								int i4 = _g4++;
								// Each code is wrapped as a fresh object whose only field is id,
								// the shape this method hands to loadGoodByIds everywhere; the
								// example above becomes two objects with ids a1 and b2.
								global::haxe.lang.DynamicObject cc = default(global::haxe.lang.DynamicObject);
								{
									object code = global::haxe.lang.Runtime.getField(seeds[i4], "code", 1103409453, true);
									cc = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{code}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								}
								
								global::haxe.lang.Runtime.callField(idSeeds, "push", 1247875546, new global::Array<object>(new object[]{cc}));
							}
							
						}
						
						// A new Mark carrying only Id = LOAD_ItemSample_ID is sent, so the item
						// reply lands in the item branch with no Own and no Mark string and only
						// fills itemsample.
						this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), idSeeds);
						// HxEnemyManager is told after the item request is issued. When no ids are
						// left after sieveOut, loadGoodByIds calls data_in inline, so that empty
						// item reply is handled before this call.
						global::HxEnemyManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "Sweep")) {
						// Sweep rows are appended to rewardconfig, where getRewardSO finds them by
						// id; no receiver is notified.
						global::Array sweepRows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						{
							int _g7 = 0;
							int _g8 = ((int) (global::haxe.lang.Runtime.getField_f(sweepRows, "length", 520590566, true)) );
							while (( _g7 < _g8 )) {
								int k1 = _g7++;
								global::haxe.lang.Runtime.callField(this.rewardconfig, "push", 1247875546, new global::Array<object>(new object[]{sweepRows[k1]}));
							}
							
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "DailyMissionInit")) {
						// Daily mission rewards replace dailyReward and are handed to
						// HxRewardManager.setGateReward before getGateItemReward is read; the item
						// ids come from that manager's list, not from the rows directly.
						this.dailyReward = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxRewardManager.instance().setGateReward(this.dailyReward);
						global::Array itemIds = new global::Array<object>(new object[]{});
						global::Array<object> itemRewards = global::HxRewardManager.instance().getGateItemReward();
						{
							int _g10 = 0;
							int _g11 = ((int) (itemRewards.length) );
							while (( _g10 < _g11 )) {
								int num1 = _g10++;
								// Each reward entry is turned into text and wrapped as an object
								// with that text as its id, so a numeric 7 becomes an object whose
								// id is the string 7.
								global::haxe.lang.Runtime.callField(itemIds, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(itemRewards[num1])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
							}
							
						}
						
						this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), itemIds);
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "LoadReward")) {
						global::HxRewardManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "WorldMap")) {
						global::HxWorldMapControl.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "TollgateReward")) {
						global::HxTollgateReward.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(mark2, "Tollgate")) {
						// The Tollgate reward rows go to HxRewardManager first; hero, item and
						// equipment rewards are then requested from the lists that manager
						// returns, each with its own fresh Mark.
						global::HxRewardManager.instance().setGateReward(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						// Heroes get a fresh Mark with only Id = LOAD_HEROSAMPLE_ID, so when their
						// reply arrives the hero branch appends the rows and finds no Mark string
						// or Own to notify.
						this.loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_HEROSAMPLE_ID) )})), global::HxRewardManager.instance().getGateHeroReward());
						global::Array itemIds1 = new global::Array<object>(new object[]{});
						global::Array<object> itemRewards1 = global::HxRewardManager.instance().getGateItemReward();
						{
							int _g12 = 0;
							int _g13 = ((int) (itemRewards1.length) );
							while (( _g12 < _g13 )) {
								int num2 = _g12++;
								global::haxe.lang.Runtime.callField(itemIds1, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(itemRewards1[num2])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
							}
							
						}
						
						// The same id list itemIds1 feeds both the item and the equipment request;
						// each Mark's Id keeps the two replies apart, so item rows land in
						// itemsample and equipment rows in equipsample.
						this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), itemIds1);
						this.loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_EquipByIds_ID) )})), itemIds1);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_IndustrySample_ID) ))) {
					{
						int _g24 = 0;
						global::Array _g34 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						while (( global::haxe.lang.Runtime.compare(((int) (_g24) ), global::haxe.lang.Runtime.getField(_g34, "length", 520590566, true)) < 0 )) {
							int i5 = _g24++;
							global::haxe.lang.Runtime.callField(this.industrysample, "push", 1247875546, new global::Array<object>(new object[]{_g34[i5]}));
						}
						
					}
					
					// Industry rows are cached, then HxBlackShop gets the Mark, not the event.
					global::HxBlackShop.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_ConfigValue) ))) {
					// ConfigValue, VIP, ActivityConfig, GuideConfig, Menu, Post, OpenTaskConfig
					// and Soul replies each call HxLaucher.DataReady with no argument, so that
					// launcher is signalled once per such reply and gets nothing from this call
					// that tells the replies apart.
					this.ConfigValues = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					global::HxLaucher.instance().DataReady();
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_VIP_ID) ))) {
					this.vip = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					global::HxLaucher.instance().DataReady();
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_SuppressPoint) ))) {
					// Suppress point replies go to HxSuppress as the whole event without being
					// cached here.
					global::HxSuppress.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_SuppressStage) ))) {
				}
				else {
					if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_ActivityConfig_ID) ))) {
						this.activityconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxLaucher.instance().DataReady();
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_ActivitySample_ID) ))) {
						// Activity sample rows are joined onto the existing array with concat,
						// which returns a new array; a reference taken to the old activitysample
						// before this reply no longer sees the rows added here.
						this.activitysample = ((global::Array) (global::haxe.lang.Runtime.callField(this.activitysample, "concat", 1204816148, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}))) );
						global::HxOpenActivityManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Guessnum_ID) ))) {
						// Guess-number rows go to HxZodia as the bare rows array.
						global::HxZodia.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_GuideConfig) ))) {
						this.guideSample = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxLaucher.instance().DataReady();
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_MainPromt) ))) {
						// MainPromt rows replace mainPromt and no receiver is notified;
						// getMainPromtByTaskId reads them later.
						this.mainPromt = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (this.LOAD_Functionstate) ))) {
						global::HxBecomeStrong.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (this.LOAD_MagicalWeaponsample) ))) {
						global::HxArtifact.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Generalsample) ))) {
						// General sample rows are delivered and then the pattern table is
						// requested, so HxPointHero is called twice in this chain: once here and
						// once when the Generalpatternsample reply reaches the next branch.
						global::HxPointHero.instance().DataReady(_v);
						this.loadGeneralpatternsample();
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Generalpatternsample) ))) {
						global::HxPointHero.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Ghostspacenodeconfig) ))) {
						global::HxGhostlands.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Ghostspacepassconfig) ))) {
						global::HxGhostlands.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Taskdailyconfig) ))) {
						// Daily, loop, break and main task configs all reach HxTaskList; only the
						// main task config is also kept in taskconfig for getTaskSO.
						global::HxTaskList.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_ChapterReward) ))) {
						global::HxGhostlands.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_PlayerLevelExp_ID) ))) {
						// Only row 0 is read and its exp column is converted to int, so a row with
						// exp 1200 hands 1200 to HxRoleUser.
						global::HxRoleUser.instance().DataReady(((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "exp", 5049501, true)) ));
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_PointCharter_ID) ))) {
						{
							// Point and stage rows are appended to their caches before
							// HxTollgateManager runs, so it can read them back with getPointSO or
							// getStageSO during its DataReady.
							int _g25 = 0;
							global::Array _g35 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							while (( global::haxe.lang.Runtime.compare(((int) (_g25) ), global::haxe.lang.Runtime.getField(_g35, "length", 520590566, true)) < 0 )) {
								int i6 = _g25++;
								global::haxe.lang.Runtime.callField(this.pointconfig, "push", 1247875546, new global::Array<object>(new object[]{_g35[i6]}));
							}
							
						}
						
						global::HxTollgateManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_StageConfig_ID) ))) {
						{
							int _g26 = 0;
							global::Array _g36 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							while (( global::haxe.lang.Runtime.compare(((int) (_g26) ), global::haxe.lang.Runtime.getField(_g36, "length", 520590566, true)) < 0 )) {
								int i7 = _g26++;
								global::haxe.lang.Runtime.callField(this.stageconfig, "push", 1247875546, new global::Array<object>(new object[]{_g36[i7]}));
							}
							
						}
						
						global::HxTollgateManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_StoryConfig_ID) ))) {
						global::HxStoryManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_EnemyGroup_ID) ))) {
						// The first group row's enemies column is JSON text for an array; the
						// parsed array, not the rows, goes to getEnemyGroup.
						global::Array enemies = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "enemies", 1393453222, true)))) );
						global::HxEnemyManager.instance().getEnemyGroup(enemies);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Enemy_ID) ))) {
						global::HxEnemyManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_TaskConfig_ID) ))) {
						this.taskconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxTaskList.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_TaskLoopConfig) ))) {
						global::HxTaskList.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Breaktaskconfig) ))) {
						global::HxTaskList.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_AttacksConfig_ID) ))) {
						// The rows are written onto the Mark as its data field and the Mark itself
						// goes to the static HxFighter.DataReady, so whatever the caller put in
						// the Mark travels with the attack rows.
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "data", 1113806378, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						global::HxFighter.DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_OpenTaskConfig_ID) ))) {
						// After storing the open task rows, HxLaucher is signalled and then
						// HxMainMenu.DataReady is called with null instead of the event.
						this.openTaskconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxLaucher.instance().DataReady();
						global::HxMainMenu.instance().DataReady(null);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Suitpropery) ))) {
						// Suitpropery and SuitCompose rows replace their caches with no
						// notification; getSuitpropery and getSuitCompose return them whole.
						this.suitpropery = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_SuitCompose) ))) {
						this.suitCompose = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Menu_ID) ))) {
						this.menuUV = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxLaucher.instance().DataReady();
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Post_ID) ))) {
						this.post = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						global::HxLaucher.instance().DataReady();
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Escortcarsample) )) || global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Escortpost) ))) {
						// Escort car and escort post replies share HxGangEscort, reached through
						// its namespace.
						global::net.sybenex.gc.HxGangEscort.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_GangSoulSample) ))) {
						global::HxGangPanel.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_TattooSample) ))) {
						{
							int _g27 = 0;
							global::Array _g37 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							while (( global::haxe.lang.Runtime.compare(((int) (_g27) ), global::haxe.lang.Runtime.getField(_g37, "length", 520590566, true)) < 0 )) {
								int i8 = _g27++;
								global::haxe.lang.Runtime.callField(this.TattooSample, "push", 1247875546, new global::Array<object>(new object[]{_g37[i8]}));
							}
							
						}
						
						// Tattoo rows are cached first; then an Own object takes priority, then
						// UIDES, then ACTIVATETATTOO and TattooShop, which share HxTatooPack, and
						// every other Mark string, including none, falls through to HxTattooGo.
						if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != null )) {
							global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInTattoo", 1154492604, new global::Array<object>(new object[]{_v}));
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES")) {
							global::HxManageUI.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "ACTIVATETATTOO")) {
							global::HxTatooPack.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TattooShop")) {
							global::HxTatooPack.instance().DataReady(_v);
						}
						else {
							global::HxTattooGo.instance().DataReady(_v);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Roulette_ID) ))) {
						{
							// Roulette rows are cached and then handed to HxTattooGo, the same
							// receiver as the tattoo fallback.
							int _g28 = 0;
							global::Array _g38 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							while (( global::haxe.lang.Runtime.compare(((int) (_g28) ), global::haxe.lang.Runtime.getField(_g38, "length", 520590566, true)) < 0 )) {
								int i9 = _g28++;
								global::haxe.lang.Runtime.callField(this.RouletteSample, "push", 1247875546, new global::Array<object>(new object[]{_g38[i9]}));
							}
							
						}
						
						global::HxTattooGo.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_Soul) ))) {
						{
							int _g29 = 0;
							global::Array _g39 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							while (( global::haxe.lang.Runtime.compare(((int) (_g29) ), global::haxe.lang.Runtime.getField(_g39, "length", 520590566, true)) < 0 )) {
								int num3 = _g29++;
								global::haxe.lang.Runtime.callField(this.soul, "push", 1247875546, new global::Array<object>(new object[]{_g39[num3]}));
							}
							
						}
						
						// Soul rows are cached, then HxLaucher is signalled before HxSoul receives
						// the event, so the launcher runs first.
						global::HxLaucher.instance().DataReady();
						global::HxSoul.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_GuessSample_ID) ))) {
						{
							// Guess sample rows are cached only; getGuessSO reads them by id.
							int _g30 = 0;
							global::Array _g310 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							while (( global::haxe.lang.Runtime.compare(((int) (_g30) ), global::haxe.lang.Runtime.getField(_g310, "length", 520590566, true)) < 0 )) {
								int i10 = _g30++;
								global::haxe.lang.Runtime.callField(this.GuessSample, "push", 1247875546, new global::Array<object>(new object[]{_g310[i10]}));
							}
							
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(loadId, ((int) (global::HxDataManager.LOAD_MopupConfig_ID) ))) {
						// Each mopup row's dropId is wrapped as an id object and requested as
						// items, so the item rows for the drops arrive through the item branch
						// with a Mark that carries only the item Id.
						global::Array dropIds = new global::Array<object>(new object[]{});
						global::Array mopupRows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						{
							int _g41 = 0;
							int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(mopupRows, "length", 520590566, true)) );
							while (( _g41 < _g5 )) {
								int j = _g41++;
								global::haxe.lang.DynamicObject dropEntry = default(global::haxe.lang.DynamicObject);
								{
									object dropId = global::haxe.lang.Runtime.getField(mopupRows[j], "dropId", 1762796010, true);
									dropEntry = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{dropId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								}
								
								global::haxe.lang.Runtime.callField(dropIds, "push", 1247875546, new global::Array<object>(new object[]{dropEntry}));
							}
							
						}
						
						this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), dropIds);
						// analyzeMopup receives the mopup rows once the item request has been
						// handed to loadGoodByIds.
						global::HxSweepControl.instance().analyzeMopup(mopupRows);
					}
				}
			}
			
		}
	}
	
	
	/// <summary>
	/// Every query funnels through here: it builds one request object with EventNode
	/// Sql_Read_Write, the SQL text in EventParam, the Mark in EventThingsName and two more fields
	/// holding HxDataManager and DataRequest, then calls root.data_out with it. The Mark is passed
	/// as is, and the shortcut replies built in this class carry that same Mark back in
	/// EventThingsName, which is where data_in reads the Id.
	/// </summary>
	public virtual void loadData(object Mark, string sql)
	{
		unchecked 
		{
			// Field values pair with hashes by position, and the hash list is written in ascending
			// order.
			global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", sql, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Quotes and escapes each id, so [3, 9] produces '3','9', and asks for those rows of
	/// sh_questionsample. Unlike most loaders it takes the id array first and the Mark second; a
	/// null Mark is replaced by a fresh object before Id is set to LOAD_GuessSample_ID, so the
	/// reply fills GuessSample.
	/// </summary>
	public virtual void loadGuessModelByIds(global::Array arr, object Mark)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					// Each id is turned into text with Std.string, escaped and wrapped in quotes
					// with a trailing comma.
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			// Drops the final comma: with two ids the 8-character text '3','9', becomes the
			// 7-character '3','9'.
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			// An empty id list yields no query; data_in is called at once with an empty rows array
			// and the Mark as given, so it is routed by whatever Id the Mark already carries.
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * from sh_questionsample where id in( ", str), ")");
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_GuessSample_ID) ));
			this.loadData(Mark, sql1);
		}
	}
	
	
	/// <summary>
	/// Fetches attack effects in two steps: sh_enemy rows whose normal column is in the list give
	/// skill ids, and those sh_skillconfig rows joined to sh_fxconfig through spellUrl give the
	/// range and effect columns. The Mark is stamped with LOAD_AttacksConfig_ID after the empty
	/// test, so a real reply reaches HxFighter through data_in.
	/// </summary>
	public virtual void loadAttacksByNormalIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			// The IN list sits inside a subquery, hence the two closing parentheses appended after
			// it.
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName from sh_fxconfig a , sh_skillconfig b where a.id = b.spellUrl and b.id in(select skill from sh_enemy where normal in(", str), "))");
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Same join as loadAttacksByNormalIds, but the list holds skill ids directly, so only one IN
	/// clause is needed.
	/// </summary>
	public virtual void loadAttacksByIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName from sh_fxconfig a , sh_skillconfig b where a.id = b.spellUrl and b.id in(", str), ")");
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Builds one OR-joined condition per cached sweep entry, each matching a nodeId and its list
	/// of levels, and asks sh_mopupconfig for rows grouped by dropId. The Mark is passed through
	/// unchanged, so the caller supplies its Id; an empty condition text means no query and, unlike
	/// the id loaders, no call to data_in.
	/// </summary>
	public virtual void loadMopupConfig(object Mark, global::Array sweepArr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int _g1 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(sweepArr, "length", 520590566, true)) );
				while (( _g1 < _g2 )) {
					int i = _g1++;
					// sweepArr is appended to mopupArr, not swapped in, so entries from earlier
					// calls stay in the condition.
					global::haxe.lang.Runtime.callField(this.mopupArr, "push", 1247875546, new global::Array<object>(new object[]{sweepArr[i]}));
				}
				
			}
			
			{
				int _g3 = 0;
				int _g4 = ((int) (global::haxe.lang.Runtime.getField_f(this.mopupArr, "length", 520590566, true)) );
				while (( _g3 < _g4 )) {
					int i1 = _g3++;
					string str1 = global::System.String.Empty;
					// Each entry carries a level array and a nodeId; the levels become a quoted,
					// comma-joined list with its last comma cut.
					global::Array<object> levels = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(this.mopupArr[i1], "level", 1919096196, true)) )).cast<object>() );
					{
						int _g5 = 0;
						int _g6 = ((int) (levels.length) );
						while (( _g5 < _g6 )) {
							int j = _g5++;
							str1 = global::haxe.lang.Runtime.concat(str1, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(levels[j]))), "\',"));
						}
						
					}
					
					str1 = global::haxe.lang.StringExt.substr(str1, 0, new global::haxe.lang.Null<int>(( str1.Length - 1 ), true));
					// Appends one clause per entry: node N1 with levels 1 and 2 gives (nodeId =
					// 'N1' AND level IN('1','2'))OR.
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("(nodeId = \'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(this.mopupArr[i1], "nodeId", 656559741, true)))), "\' AND level IN("), str1), "))OR"));
				}
				
			}
			
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				return ;
			}
			
			// Cuts the trailing OR, two characters, so two entries give (nodeId = 'N1' AND level
			// IN('1','2'))OR(nodeId = 'N2' AND level IN('3')) before GROUP BY dropId is appended.
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 2 ), true));
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT *,count(DISTINCT(dropId)) FROM sh_mopupconfig WHERE ", str), "GROUP BY dropId");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Passes the requested ids through HxJadeUtils.sieveOut with the industrysample cache, then
	/// reads an id field from each entry it returns to build the IN list for sh_industrysample. The
	/// Mark is not stamped here, so its Id comes from the caller.
	/// </summary>
	public virtual void loadIndustryByIds(object Mark, global::Array industryId)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int _g1 = 0;
				global::Array realArr = global::HxJadeUtils.sieveOut(industryId, this.industrysample, new global::haxe.lang.Null<int>(0, true), default(string), default(string));
				while (( global::haxe.lang.Runtime.compare(((int) (_g1) ), global::haxe.lang.Runtime.getField(realArr, "length", 520590566, true)) < 0 )) {
					int i = _g1++;
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(realArr[i], "id", 23515, true)))), "\',"));
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_industrysample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// The level is an int and is written unquoted, so level 12 gives WHERE level = 12; the
	/// caller's Mark carries the Id.
	/// </summary>
	public virtual void loadGrowValueByLv(object Mark, int lev)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat("SELECT * FROM sh_growvalue WHERE level = ", global::haxe.lang.Runtime.toString(((int) (lev) )));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Filters the requested id objects through sieveOut against itemsample and asks sh_itemsample
	/// for the ids that remain, read from each returned entry's id field. Id is stamped as
	/// LOAD_ItemSample_ID before the empty test, so even an empty reply passes through the item
	/// branch of data_in and its Own or Mark receivers still run.
	/// </summary>
	public virtual void loadGoodByIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			global::Array realArr = global::HxJadeUtils.sieveOut(arr, this.itemsample, new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(realArr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(realArr[i], "id", 23515, true)))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_ItemSample_ID) ));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_itemsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Joins the ids with commas, so [4, 5] gives IN(4,5), and stamps LOAD_Trusteeshipbuff before
	/// the empty test, so an empty reply still reaches HxMainMenu.
	/// </summary>
	public virtual void loadTrusteeshipByIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::Std.@string(arr[i]), ","));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Trusteeshipbuff) ));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_trusteeshipconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_drugsample; LOAD_Drugbuff is stamped before the empty test, so an
	/// empty reply reaches the drug buff branch, where only a DrugBuff Mark is delivered.
	/// </summary>
	public virtual void loadDrugByIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugbuff) ));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_drugsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Same sieve-then-query steps as loadGoodByIds, against Gemsample and sh_gemsample;
	/// LOAD_GemByIds_ID is stamped first, so an empty request still runs the gem branch's UIDES,
	/// gem panel and Own receivers.
	/// </summary>
	public virtual void loadGemByIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			global::Array realArr = global::HxJadeUtils.sieveOut(arr, this.Gemsample, new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(realArr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(realArr[i], "id", 23515, true)))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_GemByIds_ID) ));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_gemsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Sieves against equipsample and queries sh_equipsample. This method does not stamp an Id, so
	/// the Mark has to carry LOAD_EquipByIds_ID already for the rows to land in equipsample, as the
	/// Tollgate reward branch arranges.
	/// </summary>
	public virtual void loadEquipByIds(object Mark, global::Array arr)
	{
		unchecked 
		{
			global::Array realArr = global::HxJadeUtils.sieveOut(arr, this.equipsample, new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(realArr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(realArr[i], "id", 23515, true)))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_equipsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Takes a typed array, so the loop reads arr.length directly. LOAD_Skill_ID is stamped before
	/// the empty test, so HxSkillManager is called even when no ids were asked for.
	/// </summary>
	public virtual void loadSkillByIds(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Skill_ID) ));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_skillconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Array first, Mark second, as in loadSoul and loadGuessModelByIds. The empty shortcut runs
	/// before the null check and before Id is stamped, so only a non-empty request is certain of
	/// the LOAD_Roulette_ID routing that fills RouletteSample and notifies HxTattooGo.
	/// </summary>
	public virtual void loadRouletteByIds(global::Array<object> arr, object Mark)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			string str1 = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_roulettesample WHERE id IN(", str), ")");
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Roulette_ID) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Queries sh_soulsample in the same order as loadRouletteByIds: empty shortcut first, then a
	/// null Mark replaced, then Id set to LOAD_Soul so the reply is cached in soul and passed to
	/// HxSoul.
	/// </summary>
	public virtual void loadSoul(global::Array<object> arr, object Mark)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			string str1 = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_soulsample WHERE id IN(", str), ")");
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Soul) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Joins sh_tattooshopsample to sh_tattoosample by tattooSampleId and keeps shop rows whose
	/// level is at most Level, adding their points and point_type columns; Level 5 gives
	/// a.level&lt;=5. The reply is routed as a tattoo reply, so the rows are appended to
	/// TattooSample, and a TattooShop Mark sends them to HxTatooPack.
	/// </summary>
	public virtual void loadTattooShop(object Mark, int Level)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT b.*,a.points,a.point_type FROM sh_tattooshopsample a,sh_tattoosample b WHERE a.level<=", global::haxe.lang.Runtime.toString(((int) (Level) ))), "  and a.tattooSampleId=b.id");
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Reads Name and Exp from the Mark itself to find the tattoo rows of that name that are level
	/// 1 or whose exp band contains the Mark's Exp. With Exp 250, a row with exp 200 and levelExp
	/// 100 matches because 200 &lt;= 250 and 200 + 100 &gt; 250, while a row with exp 300 does not.
	/// </summary>
	public virtual void loadTattoos(object Mark, global::haxe.lang.Null<bool> __temp_type83)
	{
		unchecked 
		{
			bool type;
			if (__temp_type83.hasValue) {
				type = ((bool) (__temp_type83.@value) );
			}
			else {
				type = ((bool) (true) );
			}
			
			// Name is escaped and quoted; Exp is written twice as its Std.string text with no
			// quotes, once in each comparison.
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * from sh_tattoosample WHERE name=\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(Mark, "Name", 869834347, true)))), "\' AND type!=111 AND (level=1 or (levelExp + exp>"), global::Std.@string(global::haxe.lang.Runtime.getField(Mark, "Exp", 3458173, true))), " And exp <="), global::Std.@string(global::haxe.lang.Runtime.getField(Mark, "Exp", 3458173, true))), ") )");
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Calls sieveOut with the extra arguments . and id and, unlike loadGoodByIds, stringifies each
	/// returned entry directly instead of reading an id field from it.
	/// </summary>
	public virtual void loadTattoosByIds(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			global::Array realArr = global::HxJadeUtils.sieveOut(arr, this.TattooSample, new global::haxe.lang.Null<int>(0, true), ".", "id");
			string str = global::System.String.Empty;
			string str1 = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(realArr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(realArr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_tattoosample WHERE id IN(", str), ")");
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Sieves against herosample the same way as loadTattoosByIds and stamps LOAD_HEROSAMPLE_ID
	/// before trimming and the empty test, so an empty request still reaches the hero branch of
	/// data_in.
	/// </summary>
	public virtual void loadHeroByIds(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			global::Array realArr = global::HxJadeUtils.sieveOut(arr, this.herosample, new global::haxe.lang.Null<int>(0, true), ".", "id");
			string str = global::System.String.Empty;
			string str1 = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(realArr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(realArr[i]))), "\',"));
					i++;
				}
				
			}
			
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_ID) ));
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_herosample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Here the empty test comes before the trailing comma is cut; an empty list leaves the text
	/// empty either way. The Mark's Id comes from the caller; with LOAD_Knightsample the rows go to
	/// HxSobriquet.
	/// </summary>
	public virtual void loadKnightByIds(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_knightsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Selects sh_pointconfig rows by their owner column, not by id, so the list holds owner values
	/// and every point row owned by them is returned.
	/// </summary>
	public virtual void loadPointByStage(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_pointconfig WHERE owner IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Queries sh_rewardconfig by id; the Mark's Mark string then decides, in the reward branch of
	/// data_in, which of the eight reward handlings runs.
	/// </summary>
	public virtual void loadRewardsByIds(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_rewardconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_enemy; the caller's Mark carries the Id, and with LOAD_Enemy_ID the
	/// rows go to HxEnemyManager.
	/// </summary>
	public virtual void loadEnemyById(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_enemy WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Asks for one enemy group by its escaped, quoted id; the enemy group branch of data_in parses
	/// the enemies column of the first row.
	/// </summary>
	public virtual void loadEnemyGroupById(object Mark, string id)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_enemygroup WHERE id = \'", global::HxDataManager.escapeSql(id)), "\'");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_stageconfig; with LOAD_StageConfig_ID on the Mark the rows are
	/// appended to stageconfig.
	/// </summary>
	public virtual void loadStageByIds(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_stageconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// areaId is an int written unquoted, so index 3 gives areaId =3.
	/// </summary>
	public virtual void loadStageByareaId(object Mark, int index)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat("SELECT * FROM sh_stageconfig WHERE areaId =", global::haxe.lang.Runtime.toString(((int) (index) )));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_gangsoulsample; with LOAD_GangSoulSample the rows go to HxGangPanel.
	/// </summary>
	public virtual void loadGangSoulSample(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_gangsoulsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_activitysample; each reply is concatenated onto activitysample, so
	/// repeated requests grow that cache.
	/// </summary>
	public virtual void loadActivitySample(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_activitysample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Takes no Mark; it builds one holding only Id = this.LOAD_Functionstate, so the reply goes to
	/// HxBecomeStrong with no Mark string.
	/// </summary>
	public virtual void loadFunctionstate()
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_functionstate";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (this.LOAD_Functionstate) )})), sql);
		}
	}
	
	
	/// <summary>
	/// Whole-table loads like this one, loadPost, loadMenu, loadVIP, loadConfigValue and the two
	/// escort loads pass the Mark on untouched, so its Id has to name the table already for data_in
	/// to route the rows.
	/// </summary>
	public virtual void loadActivityConfig(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_activityconfig";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadPost(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_post";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadMenu(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_menu";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadVIP(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_vip";
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Matches conditionParams exactly against the escaped, quoted hero id.
	/// </summary>
	public virtual void loadStoryConfigByHeroId(object Mark, string heroId)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_storyconfig WHERE conditionParams = \'", global::HxDataManager.escapeSql(heroId)), "\'");
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadStoryConfigById(object Mark, string id)
	{
		unchecked 
		{
			// Looks up a single story row by its escaped, quoted id; the caller's Mark decides
			// where the reply goes.
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_storyconfig WHERE id = \'", global::HxDataManager.escapeSql(id)), "\'");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Selects only the exp column, which the PlayerLevelExp branch reads from row 0.
	/// </summary>
	public virtual void loadPlayerLevelExp(object Mark, int level)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat("SELECT exp FROM sh_playerlevelexp WHERE level = ", global::haxe.lang.Runtime.toString(((int) (level) )));
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadStageCount(object Mark, int areaId)
	{
		unchecked 
		{
			// Returns one row whose count of matching stage ids is named num.
			string sql = global::haxe.lang.Runtime.concat("SELECT count(id) AS num FROM sh_stageconfig WHERE areaId = ", global::haxe.lang.Runtime.toString(((int) (areaId) )));
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadTaskdailyconfig()
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_taskdailyconfig";
			// Builds its own Mark holding only Id = LOAD_Taskdailyconfig, so the reply reaches
			// HxTaskList without a Mark string.
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Taskdailyconfig) )})), sql);
		}
	}
	
	
	public virtual void loadChapterReward(string id)
	{
		unchecked 
		{
			// The chapter id is escaped and quoted and only the content column is selected; the
			// reply, tagged LOAD_ChapterReward, goes to HxGhostlands.
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT content FROM sh_chapterrewardconfig WHERE id = \'", global::HxDataManager.escapeSql(id)), "\'");
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ChapterReward) )})), sql);
		}
	}
	
	
	/// <summary>
	/// Reads passId from each entry rather than the entry itself, so entries with passId 11 and 12
	/// give IN('11','12'), groups by idx, and stamps LOAD_Ghostspacepassconfig before sending.
	/// </summary>
	public virtual void loadGhostspacepassconfig(object Mark, global::Array arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(arr[i], "passId", 1848752908, true)))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Ghostspacepassconfig) ));
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_ghostspacepassconfig WHERE id IN(", str), ") GROUP BY idx");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Same steps as loadGhostspacepassconfig but reads each entry's nodeId and queries
	/// sh_ghostspacenodeconfig under LOAD_Ghostspacenodeconfig.
	/// </summary>
	public virtual void loadGhostspacenodeconfig(object Mark, global::Array arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (i) ), global::haxe.lang.Runtime.getField(arr, "length", 520590566, true)) < 0 )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(arr[i], "nodeId", 656559741, true)))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Ghostspacenodeconfig) ));
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_ghostspacenodeconfig WHERE id IN(", str), ") GROUP BY idx");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Requests the whole pattern table with a fresh Mark; data_in calls this itself right after
	/// delivering general sample rows.
	/// </summary>
	public virtual void loadGeneralpatternsample()
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_generalpatternsample";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Generalpatternsample) )})), sql);
		}
	}
	
	
	/// <summary>
	/// Starts the two-step general chain: its reply goes to HxPointHero and then triggers
	/// loadGeneralpatternsample.
	/// </summary>
	public virtual void loadGeneralsample()
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_generalsample";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Generalsample) )})), sql);
		}
	}
	
	
	/// <summary>
	/// Keeps rows with level at most curLevel, so 10 returns every row up to level 10; the Id comes
	/// from the instance field LOAD_MagicalWeaponsample.
	/// </summary>
	public virtual void loadMagicalweapon(object Mark, int curLevel)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat("SELECT * FROM sh_magicalweaponsample WHERE level <= ", global::haxe.lang.Runtime.toString(((int) (curLevel) )));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (this.LOAD_MagicalWeaponsample) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Loads the whole table and stamps LOAD_MainPromt onto the supplied Mark, so the rows replace
	/// mainPromt.
	/// </summary>
	public virtual void loadMainPromt(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_mainpormotconfig";
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_MainPromt) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Loads the whole table and stamps LOAD_GuideConfig, so the rows replace guideSample and
	/// HxLaucher is signalled.
	/// </summary>
	public virtual void loadGuideConfig(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_guidconfig";
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_GuideConfig) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadConfigValue(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_configvalue";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadEscortPost(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_escortpost";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadEscortcarSample(object Mark)
	{
		unchecked 
		{
			string sql = "SELECT * FROM sh_escortcarsample";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadSuppressStageByareaId(object Mark, int areaId)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat("SELECT * FROM sh_suppressstage WHERE areaId = ", global::haxe.lang.Runtime.toString(((int) (areaId) )));
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadSuppressPointByowner(object Mark, string owner)
	{
		unchecked 
		{
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_suppresspoint WHERE owner = \'", global::HxDataManager.escapeSql(owner)), "\'");
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadGuessNumConfig(object Mark)
	{
		unchecked 
		{
			// A null Mark is replaced by a new object, and whatever Mark is used ends with Id =
			// LOAD_Guessnum_ID, so the reply goes to HxZodia.
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_GuessSample_ID) )}));
			}
			
			string sql = "SELECT * FROM sh_guessnumsample ";
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Guessnum_ID) ));
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadSuitCompose(object Mark)
	{
		unchecked 
		{
			// A null Mark gets a fresh one with LOAD_SuitCompose; a supplied Mark is sent as is,
			// so it needs that Id itself.
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_SuitCompose) )}));
			}
			
			string sql = "SELECT ownerSuit,srcCount,srcSampleId,descSampleId,consumeMaterial,consumeScrollSampleId FROM sh_suitcompose ";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadSuitProperty(object Mark)
	{
		unchecked 
		{
			// A null Mark gets a fresh one with LOAD_Suitpropery; a supplied Mark is sent as is
			// and keeps whatever Id it carries.
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Suitpropery) )}));
			}
			
			string sql = "SELECT id,suitId,suitPartsNum,name,des,quality,suitItems FROM sh_suitpropery ";
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual void loadOpenTaskConfig(object Mark)
	{
		unchecked 
		{
			// A null Mark gets a fresh one with LOAD_OpenTaskConfig_ID; a supplied Mark is sent
			// unchanged.
			if (( Mark == null )) {
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_OpenTaskConfig_ID) )}));
			}
			
			string sql = "SELECT * FROM sh_opentaskconfig ";
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_drugsoulsample; LOAD_Drugsoulsample is stamped before the empty test,
	/// so an empty request still reaches HxDrugSoulAndHeart.
	/// </summary>
	public virtual void loadDrugSoulsample(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugsoulsample) ));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_drugsoulsample WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Asks for two consecutive rows, so _id 5 gives WHERE id =5 OR id = 6, and stamps
	/// LOAD_Drugheartsample so they reach HxDrugSoulAndHeart.
	/// </summary>
	public virtual void loadDrugHeartsample(object Mark, int _id)
	{
		unchecked 
		{
			global::haxe.lang.Runtime.setField(Mark, "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugheartsample) ));
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_drugheartsample WHERE id =", global::Std.@string(((object) (_id) ))), " OR id = "), global::Std.@string(((object) (( _id + 1 )) )));
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_breakformationtaskconfig; the caller's Mark carries the Id, and
	/// LOAD_Breaktaskconfig sends rows to HxTaskList.
	/// </summary>
	public virtual void loadBreakTaskconfig(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_breakformationtaskconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_taskloopconfig; with LOAD_TaskLoopConfig the rows go to HxTaskList.
	/// </summary>
	public virtual void loadTaskLoop(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_taskloopconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	/// <summary>
	/// Quoted id list over sh_taskconfig; with LOAD_TaskConfig_ID the rows replace taskconfig
	/// before HxTaskList is notified.
	/// </summary>
	public virtual void loadTaskConfig(object Mark, global::Array<object> arr)
	{
		unchecked 
		{
			string str = global::System.String.Empty;
			{
				int i = 0;
				while (( i < arr.length )) {
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[i]))), "\',"));
					i++;
				}
				
			}
			
			str = global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(( str.Length - 1 ), true));
			if (global::System.String.Equals(str, global::System.String.Empty)) {
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				return ;
			}
			
			string sql = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_taskconfig WHERE id IN(", str), ")");
			this.loadData(Mark, sql);
		}
	}
	
	
	public virtual object getActivitySampleSO(string activityId)
	{
		unchecked 
		{
			// Searches the concatenated activitysample cache; the first row with that id wins if
			// several replies delivered it.
			return this.getData(this.activitysample, activityId);
		}
	}
	
	
	/// <summary>
	/// Returns the whole cached activity config array, which is null until its reply has arrived.
	/// </summary>
	public virtual global::Array getActivityConfig(string parma)
	{
		unchecked 
		{
			if (global::System.String.Equals(parma, default(string))) {
				parma = global::System.String.Empty;
			}
			
			return this.activityconfig;
		}
	}
	
	
	/// <summary>
	/// Looks the task id up in mainPromt and returns that row's pormot field, or null when no row
	/// has that id.
	/// </summary>
	public virtual object getMainPromtByTaskId(string id)
	{
		unchecked 
		{
			object _v = this.getData(this.mainPromt, id);
			if (( _v != default(object) )) {
				return global::haxe.lang.Runtime.getField(_v, "pormot", 2099263263, true);
			}
			
			return default(object);
		}
	}
	
	
	public virtual global::Array getGuideConfig()
	{
		unchecked 
		{
			return this.guideSample;
		}
	}
	
	
	public virtual object getVip(int viplevel)
	{
		unchecked 
		{
			// getData compares with Runtime.eq, so the int level is matched against each row's id
			// value under that rule.
			return this.getData(this.vip, viplevel);
		}
	}
	
	
	public virtual object getStageSO(string StageId)
	{
		unchecked 
		{
			// The id All returns the whole stageconfig array instead of one row, so callers get
			// two different result shapes from this method.
			if (global::System.String.Equals(StageId, "All")) {
				return this.stageconfig;
			}
			
			return this.getData(this.stageconfig, StageId);
		}
	}
	
	
	public virtual object getRouletteSO(string protoId)
	{
		unchecked 
		{
			return this.getData(this.RouletteSample, protoId);
		}
	}
	
	
	/// <summary>
	/// Builds an HxGem from the gem row; an unknown id returns a fresh HxGem with its defaults
	/// rather than null. gemPoint and values are parsed from JSON text, maxvalue as a JSON array.
	/// </summary>
	public virtual global::HxGem getGemById(string param1)
	{
		unchecked 
		{
			object _v = this.getData(this.Gemsample, param1);
			global::HxGem gem = new global::HxGem();
			if (( _v == default(object) )) {
				return gem;
			}
			
			gem.typeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "id", 23515, true));
			gem.type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "type", 1292432058, true));
			gem.valueType = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "valueType", 428714699, true));
			gem.price = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "price", 1217089161, true));
			gem.costPrestige = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "costPrestige", 247385392, true));
			gem.gemPoint = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "gemPoint", 1508326721, true)));
			gem.res = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "resource", 312499406, true));
			gem.name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "name", 1224700491, true));
			gem.quality = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "quality", 1145832639, true));
			gem.value_str = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "values", 1337394146, true)));
			gem.valueFluctuation = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "maxvalue", 1218994765, true)))) );
			gem.info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "info", 1169897582, true));
			// typeIndex is the character code of the id's last character: for an id ending in 3
			// that is 51.
			gem.typeIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "id", 23515, true), "charCodeAt", 894756598, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "id", 23515, true), "length", 520590566, true)) - 1 )})));
			return gem;
		}
	}
	
	
	public virtual object getPostSO(int id)
	{
		unchecked 
		{
			// Uses getData1, which compares string forms, so post id 7 finds a row whose id is 7
			// as a number or as text.
			return this.getData1(this.post, id);
		}
	}
	
	
	public virtual object getSoul(string id)
	{
		unchecked 
		{
			return this.getData(this.soul, id);
		}
	}
	
	
	public virtual object getMenuSO(int id)
	{
		unchecked 
		{
			// Uses getData with the int id, so matching follows Runtime.eq, unlike getPostSO.
			return this.getData(this.menuUV, id);
		}
	}
	
	
	public virtual object getSuitCompose()
	{
		unchecked 
		{
			return this.suitCompose;
		}
	}
	
	
	public virtual object getSuitpropery()
	{
		unchecked 
		{
			return this.suitpropery;
		}
	}
	
	
	public virtual object getOpenTaskSO()
	{
		unchecked 
		{
			return this.openTaskconfig;
		}
	}
	
	
	public virtual object getTattooSO(string protoId)
	{
		unchecked 
		{
			return this.getData(this.TattooSample, protoId);
		}
	}
	
	
	public virtual object getDailyReward(string rewardId)
	{
		unchecked 
		{
			return this.getData(this.dailyReward, rewardId);
		}
	}
	
	
	public virtual object getRewardSO(string rewardId)
	{
		unchecked 
		{
			return this.getData(this.rewardconfig, rewardId);
		}
	}
	
	
	public virtual object getGuessSO(string Id)
	{
		unchecked 
		{
			return this.getData(this.GuessSample, Id);
		}
	}
	
	
	public virtual object getTaskSO(string taskId)
	{
		unchecked 
		{
			return this.getData(this.taskconfig, taskId);
		}
	}
	
	
	public virtual object getPointSO(string pointId)
	{
		unchecked 
		{
			// The id All returns the whole pointconfig array, the same shortcut as getStageSO.
			if (global::System.String.Equals(pointId, "All")) {
				return this.pointconfig;
			}
			
			return this.getData(this.pointconfig, pointId);
		}
	}
	
	
	public virtual object getConfigValue(string ItemId)
	{
		unchecked 
		{
			// Parses the content column of the row with ItemId as JSON, so a row holding [1,2]
			// returns a two-element array.
			return global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.getData(this.ConfigValues, ItemId), "content", 427265337, true)));
		}
	}
	
	
	public virtual object getIndustrySO(string protoIndustryId)
	{
		unchecked 
		{
			return this.getData(this.industrysample, protoIndustryId);
		}
	}
	
	
	public virtual object getEquProto(string protoItemId)
	{
		unchecked 
		{
			return this.getData(this.equipsample, protoItemId);
		}
	}
	
	
	public virtual void setItemSO(object item)
	{
		unchecked 
		{
			// Appends an item row only when HxArraySort.GetArrayIndex reports -1 for its id in
			// itemsample, so this path adds at most one row per id.
			if (( global::HxArraySort.GetArrayIndex(this.itemsample, global::haxe.lang.Runtime.getField(item, "id", 23515, true), "id") == -1 )) {
				global::haxe.lang.Runtime.callField(this.itemsample, "push", 1247875546, new global::Array<object>(new object[]{item}));
			}
			
		}
	}
	
	
	public virtual object getItemSO(string protoItemId)
	{
		unchecked 
		{
			return this.getData(this.itemsample, protoItemId);
		}
	}
	
	
	public virtual object getheroBaseAttriByLevel()
	{
		unchecked 
		{
			// Returns the first row of the latest grow value reply, or the empty object from init
			// if none has arrived.
			return this.growvalue;
		}
	}
	
	
	public virtual object getHeroSO(string protoHeroId)
	{
		unchecked 
		{
			return this.getData(this.herosample, protoHeroId);
		}
	}
	
	
	/// <summary>
	/// Linear scan returning the first row whose id, converted with Std.string, equals the string
	/// form of _id; null when nothing matches or the array is empty.
	/// </summary>
	public virtual object getData1(global::Array _dataArr, int _id)
	{
		unchecked 
		{
			{
				int _g = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (_g) ), global::haxe.lang.Runtime.getField(_dataArr, "length", 520590566, true)) < 0 )) {
					int _g1 = _g++;
					if (global::System.String.Equals(global::Std.@string(global::haxe.lang.Runtime.getField(_dataArr[_g1], "id", 23515, true)), global::Std.@string(((object) (_id) )))) {
						return _dataArr[_g1];
					}
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Linear scan returning the first row whose id equals _id under Runtime.eq, or null. Since
	/// data_in appends without deduplication, an earlier cached row with the same id shadows any
	/// later one.
	/// </summary>
	public virtual object getData(global::Array _dataArr, object _id)
	{
		unchecked 
		{
			{
				int _g = 0;
				while (( global::haxe.lang.Runtime.compare(((int) (_g) ), global::haxe.lang.Runtime.getField(_dataArr, "length", 520590566, true)) < 0 )) {
					int _g1 = _g++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_dataArr[_g1], "id", 23515, true), _id)) {
						return _dataArr[_g1];
					}
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Replaces seventeen cache arrays with empty ones and growvalue with an empty object, dropping
	/// rows already loaded; the other caches keep their current values.
	/// </summary>
	public virtual void init()
	{
		unchecked 
		{
			this.herosample = new global::Array<object>();
			this.growvalue = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.itemsample = new global::Array<object>();
			this.equipsample = new global::Array<object>();
			this.TattooSample = new global::Array<object>();
			this.Gemsample = new global::Array<object>();
			this.RouletteSample = new global::Array<object>();
			this.GuessSample = new global::Array<object>(new object[]{});
			this.industrysample = new global::Array<object>(new object[]{});
			this.taskconfig = new global::Array<object>(new object[]{});
			this.rewardconfig = new global::Array<object>(new object[]{});
			this.pointconfig = new global::Array<object>(new object[]{});
			this.ConfigValues = new global::Array<object>(new object[]{});
			this.stageconfig = new global::Array<object>(new object[]{});
			this.guideSample = new global::Array<object>(new object[]{});
			this.mopupArr = new global::Array<object>(new object[]{});
			this.activitysample = new global::Array<object>(new object[]{});
			this.soul = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Handles numeric writes by field hash for root, the two instance Ids and growvalue; the Ids
	/// are truncated to int, so writing 47.9 stores 47. Other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 821652672:
				{
					return this.LOAD_Functionstate = ((int) (value) );
				}
				
				
				case 106809221:
				{
					return this.LOAD_MagicalWeaponsample = ((int) (value) );
				}
				
				
				case 630652542:
				{
					return global::haxe.lang.Runtime.toDouble(this.growvalue = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object writes by field hash; array fields are cast to Array. A new instance field needs a
	/// case here, in __hx_getField, in __hx_getField_f when numeric, and a name in __hx_getFields.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 821652672:
				{
					return this.LOAD_Functionstate = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 106809221:
				{
					return this.LOAD_MagicalWeaponsample = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1963904932:
				{
					return this.herosample = ((global::Array) (value) );
				}
				
				
				case 630652542:
				{
					return this.growvalue = value;
				}
				
				
				case 1455666557:
				{
					return this.itemsample = ((global::Array) (value) );
				}
				
				
				case 1699961562:
				{
					return this.equipsample = ((global::Array) (value) );
				}
				
				
				case 1674122713:
				{
					return this.Gemsample = ((global::Array) (value) );
				}
				
				
				case 444118792:
				{
					return this.industrysample = ((global::Array) (value) );
				}
				
				
				case 1993906276:
				{
					return this.ConfigValues = ((global::Array) (value) );
				}
				
				
				case 2044077842:
				{
					return this.pointconfig = ((global::Array) (value) );
				}
				
				
				case 1781225415:
				{
					return this.taskconfig = ((global::Array) (value) );
				}
				
				
				case 1841377137:
				{
					return this.rewardconfig = ((global::Array) (value) );
				}
				
				
				case 1153781431:
				{
					return this.TattooSample = ((global::Array) (value) );
				}
				
				
				case 465878110:
				{
					return this.RouletteSample = ((global::Array) (value) );
				}
				
				
				case 178480705:
				{
					return this.GuessSample = ((global::Array) (value) );
				}
				
				
				case 641164288:
				{
					return this.stageconfig = ((global::Array) (value) );
				}
				
				
				case 5891549:
				{
					return this.vip = ((global::Array) (value) );
				}
				
				
				case 1085880360:
				{
					return this.dailyReward = ((global::Array) (value) );
				}
				
				
				case 1690257873:
				{
					return this.activityconfig = ((global::Array) (value) );
				}
				
				
				case 508739633:
				{
					return this.openTaskconfig = ((global::Array) (value) );
				}
				
				
				case 800400956:
				{
					return this.suitpropery = ((global::Array) (value) );
				}
				
				
				case 110600069:
				{
					return this.suitCompose = ((global::Array) (value) );
				}
				
				
				case 976704313:
				{
					return this.activitysample = ((global::Array) (value) );
				}
				
				
				case 1377125382:
				{
					return this.guideSample = ((global::Array) (value) );
				}
				
				
				case 1647554011:
				{
					return this.mainPromt = ((global::Array) (value) );
				}
				
				
				case 91059648:
				{
					return this.menuUV = ((global::Array) (value) );
				}
				
				
				case 1247577184:
				{
					return this.post = ((global::Array) (value) );
				}
				
				
				case 1280846323:
				{
					return this.soul = ((global::Array) (value) );
				}
				
				
				case 1381824824:
				{
					return this.mopupArr = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns fields by hash and wraps methods as Closure objects bound to this instance, which is
	/// how dynamic code reaches data_in and the loaders. The static Ids are not listed, so only the
	/// two instance Ids are readable through here.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 821652672:
				{
					return this.LOAD_Functionstate;
				}
				
				
				case 106809221:
				{
					return this.LOAD_MagicalWeaponsample;
				}
				
				
				case 1963904932:
				{
					return this.herosample;
				}
				
				
				case 630652542:
				{
					return this.growvalue;
				}
				
				
				case 1455666557:
				{
					return this.itemsample;
				}
				
				
				case 1699961562:
				{
					return this.equipsample;
				}
				
				
				case 1674122713:
				{
					return this.Gemsample;
				}
				
				
				case 444118792:
				{
					return this.industrysample;
				}
				
				
				case 1993906276:
				{
					return this.ConfigValues;
				}
				
				
				case 2044077842:
				{
					return this.pointconfig;
				}
				
				
				case 1781225415:
				{
					return this.taskconfig;
				}
				
				
				case 1841377137:
				{
					return this.rewardconfig;
				}
				
				
				case 1153781431:
				{
					return this.TattooSample;
				}
				
				
				case 465878110:
				{
					return this.RouletteSample;
				}
				
				
				case 178480705:
				{
					return this.GuessSample;
				}
				
				
				case 641164288:
				{
					return this.stageconfig;
				}
				
				
				case 5891549:
				{
					return this.vip;
				}
				
				
				case 1085880360:
				{
					return this.dailyReward;
				}
				
				
				case 1690257873:
				{
					return this.activityconfig;
				}
				
				
				case 508739633:
				{
					return this.openTaskconfig;
				}
				
				
				case 800400956:
				{
					return this.suitpropery;
				}
				
				
				case 110600069:
				{
					return this.suitCompose;
				}
				
				
				case 976704313:
				{
					return this.activitysample;
				}
				
				
				case 1377125382:
				{
					return this.guideSample;
				}
				
				
				case 1647554011:
				{
					return this.mainPromt;
				}
				
				
				case 91059648:
				{
					return this.menuUV;
				}
				
				
				case 1247577184:
				{
					return this.post;
				}
				
				
				case 1280846323:
				{
					return this.soul;
				}
				
				
				case 350619104:
				{
					return new global::haxe.lang.Closure(this, "getData", 350619104);
				}
				
				
				case 878648913:
				{
					return new global::haxe.lang.Closure(this, "getData1", 878648913);
				}
				
				
				case 77298764:
				{
					return new global::haxe.lang.Closure(this, "getHeroSO", 77298764);
				}
				
				
				case 460067414:
				{
					return new global::haxe.lang.Closure(this, "getheroBaseAttriByLevel", 460067414);
				}
				
				
				case 90194341:
				{
					return new global::haxe.lang.Closure(this, "getItemSO", 90194341);
				}
				
				
				case 1756442033:
				{
					return new global::haxe.lang.Closure(this, "setItemSO", 1756442033);
				}
				
				
				case 894617173:
				{
					return new global::haxe.lang.Closure(this, "getEquProto", 894617173);
				}
				
				
				case 1224258736:
				{
					return new global::haxe.lang.Closure(this, "getIndustrySO", 1224258736);
				}
				
				
				case 766913625:
				{
					return new global::haxe.lang.Closure(this, "getConfigValue", 766913625);
				}
				
				
				case 545470198:
				{
					return new global::haxe.lang.Closure(this, "getPointSO", 545470198);
				}
				
				
				case 66038871:
				{
					return new global::haxe.lang.Closure(this, "getTaskSO", 66038871);
				}
				
				
				case 1176056125:
				{
					return new global::haxe.lang.Closure(this, "getGuessSO", 1176056125);
				}
				
				
				case 1079976065:
				{
					return new global::haxe.lang.Closure(this, "getRewardSO", 1079976065);
				}
				
				
				case 1213696818:
				{
					return new global::haxe.lang.Closure(this, "getDailyReward", 1213696818);
				}
				
				
				case 1208340255:
				{
					return new global::haxe.lang.Closure(this, "getTattooSO", 1208340255);
				}
				
				
				case 833088193:
				{
					return new global::haxe.lang.Closure(this, "getOpenTaskSO", 833088193);
				}
				
				
				case 928217414:
				{
					return new global::haxe.lang.Closure(this, "getSuitpropery", 928217414);
				}
				
				
				case 238416527:
				{
					return new global::haxe.lang.Closure(this, "getSuitCompose", 238416527);
				}
				
				
				case 29621553:
				{
					return new global::haxe.lang.Closure(this, "getMenuSO", 29621553);
				}
				
				
				case 517659049:
				{
					return new global::haxe.lang.Closure(this, "getSoul", 517659049);
				}
				
				
				case 2049257010:
				{
					return new global::haxe.lang.Closure(this, "getPostSO", 2049257010);
				}
				
				
				case 1530470347:
				{
					return new global::haxe.lang.Closure(this, "getGemById", 1530470347);
				}
				
				
				case 484765382:
				{
					return new global::haxe.lang.Closure(this, "getRouletteSO", 484765382);
				}
				
				
				case 2100028644:
				{
					return new global::haxe.lang.Closure(this, "getStageSO", 2100028644);
				}
				
				
				case 589897447:
				{
					return new global::haxe.lang.Closure(this, "getVip", 589897447);
				}
				
				
				case 71011752:
				{
					return new global::haxe.lang.Closure(this, "getGuideConfig", 71011752);
				}
				
				
				case 804705084:
				{
					return new global::haxe.lang.Closure(this, "getMainPromtByTaskId", 804705084);
				}
				
				
				case 197618983:
				{
					return new global::haxe.lang.Closure(this, "getActivityConfig", 197618983);
				}
				
				
				case 1224065259:
				{
					return new global::haxe.lang.Closure(this, "getActivitySampleSO", 1224065259);
				}
				
				
				case 896587181:
				{
					return new global::haxe.lang.Closure(this, "loadTaskConfig", 896587181);
				}
				
				
				case 794952847:
				{
					return new global::haxe.lang.Closure(this, "loadTaskLoop", 794952847);
				}
				
				
				case 1315392992:
				{
					return new global::haxe.lang.Closure(this, "loadBreakTaskconfig", 1315392992);
				}
				
				
				case 401803050:
				{
					return new global::haxe.lang.Closure(this, "loadDrugHeartsample", 401803050);
				}
				
				
				case 2086609059:
				{
					return new global::haxe.lang.Closure(this, "loadDrugSoulsample", 2086609059);
				}
				
				
				case 849844503:
				{
					return new global::haxe.lang.Closure(this, "loadOpenTaskConfig", 849844503);
				}
				
				
				case 1423543752:
				{
					return new global::haxe.lang.Closure(this, "loadSuitProperty", 1423543752);
				}
				
				
				case 1255088895:
				{
					return new global::haxe.lang.Closure(this, "loadSuitCompose", 1255088895);
				}
				
				
				case 1694569623:
				{
					return new global::haxe.lang.Closure(this, "loadGuessNumConfig", 1694569623);
				}
				
				
				case 1341235367:
				{
					return new global::haxe.lang.Closure(this, "loadSuppressPointByowner", 1341235367);
				}
				
				
				case 409057858:
				{
					return new global::haxe.lang.Closure(this, "loadSuppressStageByareaId", 409057858);
				}
				
				
				case 970717052:
				{
					return new global::haxe.lang.Closure(this, "loadEscortcarSample", 970717052);
				}
				
				
				case 1899314466:
				{
					return new global::haxe.lang.Closure(this, "loadEscortPost", 1899314466);
				}
				
				
				case 1783585993:
				{
					return new global::haxe.lang.Closure(this, "loadConfigValue", 1783585993);
				}
				
				
				case 1087684120:
				{
					return new global::haxe.lang.Closure(this, "loadGuideConfig", 1087684120);
				}
				
				
				case 1687781077:
				{
					return new global::haxe.lang.Closure(this, "loadMainPromt", 1687781077);
				}
				
				
				case 2133568046:
				{
					return new global::haxe.lang.Closure(this, "loadMagicalweapon", 2133568046);
				}
				
				
				case 1704816460:
				{
					return new global::haxe.lang.Closure(this, "loadGeneralsample", 1704816460);
				}
				
				
				case 1726938008:
				{
					return new global::haxe.lang.Closure(this, "loadGeneralpatternsample", 1726938008);
				}
				
				
				case 1945734497:
				{
					return new global::haxe.lang.Closure(this, "loadGhostspacenodeconfig", 1945734497);
				}
				
				
				case 192671088:
				{
					return new global::haxe.lang.Closure(this, "loadGhostspacepassconfig", 192671088);
				}
				
				
				case 1918044374:
				{
					return new global::haxe.lang.Closure(this, "loadChapterReward", 1918044374);
				}
				
				
				case 1201730736:
				{
					return new global::haxe.lang.Closure(this, "loadTaskdailyconfig", 1201730736);
				}
				
				
				case 879010551:
				{
					return new global::haxe.lang.Closure(this, "loadStageCount", 879010551);
				}
				
				
				case 410242752:
				{
					return new global::haxe.lang.Closure(this, "loadPlayerLevelExp", 410242752);
				}
				
				
				case 1612663363:
				{
					return new global::haxe.lang.Closure(this, "loadStoryConfigById", 1612663363);
				}
				
				
				case 253701341:
				{
					return new global::haxe.lang.Closure(this, "loadStoryConfigByHeroId", 253701341);
				}
				
				
				case 149177175:
				{
					return new global::haxe.lang.Closure(this, "loadVIP", 149177175);
				}
				
				
				case 955848421:
				{
					return new global::haxe.lang.Closure(this, "loadMenu", 955848421);
				}
				
				
				case 989615526:
				{
					return new global::haxe.lang.Closure(this, "loadPost", 989615526);
				}
				
				
				case 2031362743:
				{
					return new global::haxe.lang.Closure(this, "loadActivityConfig", 2031362743);
				}
				
				
				case 158886387:
				{
					return new global::haxe.lang.Closure(this, "loadFunctionstate", 158886387);
				}
				
				
				case 1317809183:
				{
					return new global::haxe.lang.Closure(this, "loadActivitySample", 1317809183);
				}
				
				
				case 183974390:
				{
					return new global::haxe.lang.Closure(this, "loadGangSoulSample", 183974390);
				}
				
				
				case 90916023:
				{
					return new global::haxe.lang.Closure(this, "loadStageByareaId", 90916023);
				}
				
				
				case 662226121:
				{
					return new global::haxe.lang.Closure(this, "loadStageByIds", 662226121);
				}
				
				
				case 1260162511:
				{
					return new global::haxe.lang.Closure(this, "loadEnemyGroupById", 1260162511);
				}
				
				
				case 598199540:
				{
					return new global::haxe.lang.Closure(this, "loadEnemyById", 598199540);
				}
				
				
				case 1576645923:
				{
					return new global::haxe.lang.Closure(this, "loadRewardsByIds", 1576645923);
				}
				
				
				case 782114365:
				{
					return new global::haxe.lang.Closure(this, "loadPointByStage", 782114365);
				}
				
				
				case 1614857550:
				{
					return new global::haxe.lang.Closure(this, "loadKnightByIds", 1614857550);
				}
				
				
				case 2083538241:
				{
					return new global::haxe.lang.Closure(this, "loadHeroByIds", 2083538241);
				}
				
				
				case 1658784449:
				{
					return new global::haxe.lang.Closure(this, "loadTattoosByIds", 1658784449);
				}
				
				
				case 141702080:
				{
					return new global::haxe.lang.Closure(this, "loadTattoos", 141702080);
				}
				
				
				case 1791040489:
				{
					return new global::haxe.lang.Closure(this, "loadTattooShop", 1791040489);
				}
				
				
				case 1022884665:
				{
					return new global::haxe.lang.Closure(this, "loadSoul", 1022884665);
				}
				
				
				case 688460551:
				{
					return new global::haxe.lang.Closure(this, "loadRouletteByIds", 688460551);
				}
				
				
				case 586841366:
				{
					return new global::haxe.lang.Closure(this, "loadSkillByIds", 586841366);
				}
				
				
				case 1536871319:
				{
					return new global::haxe.lang.Closure(this, "loadEquipByIds", 1536871319);
				}
				
				
				case 171432920:
				{
					return new global::haxe.lang.Closure(this, "loadGemByIds", 171432920);
				}
				
				
				case 1642065435:
				{
					return new global::haxe.lang.Closure(this, "loadDrugByIds", 1642065435);
				}
				
				
				case 713140371:
				{
					return new global::haxe.lang.Closure(this, "loadTrusteeshipByIds", 713140371);
				}
				
				
				case 42595614:
				{
					return new global::haxe.lang.Closure(this, "loadGoodByIds", 42595614);
				}
				
				
				case 771027897:
				{
					return new global::haxe.lang.Closure(this, "loadGrowValueByLv", 771027897);
				}
				
				
				case 1552571229:
				{
					return new global::haxe.lang.Closure(this, "loadIndustryByIds", 1552571229);
				}
				
				
				// mopupArr is handled here among the method cases rather than with the other
				// caches above; case order has no effect in this switch.
				case 1381824824:
				{
					return this.mopupArr;
				}
				
				
				case 514588613:
				{
					return new global::haxe.lang.Closure(this, "loadMopupConfig", 514588613);
				}
				
				
				case 361619004:
				{
					return new global::haxe.lang.Closure(this, "loadAttacksByIds", 361619004);
				}
				
				
				case 972820821:
				{
					return new global::haxe.lang.Closure(this, "loadAttacksByNormalIds", 972820821);
				}
				
				
				case 1356131433:
				{
					return new global::haxe.lang.Closure(this, "loadGuessModelByIds", 1356131433);
				}
				
				
				case 855844720:
				{
					return new global::haxe.lang.Closure(this, "loadData", 855844720);
				}
				
				
				case 300012058:
				{
					return new global::haxe.lang.Closure(this, "data_in", 300012058);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 821652672:
				{
					return ((double) (this.LOAD_Functionstate) );
				}
				
				
				case 106809221:
				{
					return ((double) (this.LOAD_MagicalWeaponsample) );
				}
				
				
				case 630652542:
				{
					return global::haxe.lang.Runtime.toDouble(this.growvalue);
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments unpacked from dynargs in declared order and converted
	/// to the declared types. Methods returning a value return it directly; void ones break and
	/// fall to the null return at the end.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 350619104:
				{
					return this.getData(((global::Array) (dynargs[0]) ), dynargs[1]);
				}
				
				
				case 878648913:
				{
					return this.getData1(((global::Array) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 77298764:
				{
					return this.getHeroSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 460067414:
				{
					return this.getheroBaseAttriByLevel();
				}
				
				
				case 90194341:
				{
					return this.getItemSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1756442033:
				{
					this.setItemSO(dynargs[0]);
					break;
				}
				
				
				case 894617173:
				{
					return this.getEquProto(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1224258736:
				{
					return this.getIndustrySO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 766913625:
				{
					return this.getConfigValue(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 545470198:
				{
					return this.getPointSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 66038871:
				{
					return this.getTaskSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1176056125:
				{
					return this.getGuessSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1079976065:
				{
					return this.getRewardSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1213696818:
				{
					return this.getDailyReward(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1208340255:
				{
					return this.getTattooSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 833088193:
				{
					return this.getOpenTaskSO();
				}
				
				
				case 928217414:
				{
					return this.getSuitpropery();
				}
				
				
				case 238416527:
				{
					return this.getSuitCompose();
				}
				
				
				case 29621553:
				{
					return this.getMenuSO(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 517659049:
				{
					return this.getSoul(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2049257010:
				{
					return this.getPostSO(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1530470347:
				{
					return this.getGemById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 484765382:
				{
					return this.getRouletteSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2100028644:
				{
					return this.getStageSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 589897447:
				{
					return this.getVip(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 71011752:
				{
					return this.getGuideConfig();
				}
				
				
				case 804705084:
				{
					return this.getMainPromtByTaskId(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 197618983:
				{
					return this.getActivityConfig(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1224065259:
				{
					return this.getActivitySampleSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 896587181:
				{
					this.loadTaskConfig(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 794952847:
				{
					this.loadTaskLoop(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 1315392992:
				{
					this.loadBreakTaskconfig(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 401803050:
				{
					this.loadDrugHeartsample(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 2086609059:
				{
					this.loadDrugSoulsample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 849844503:
				{
					this.loadOpenTaskConfig(dynargs[0]);
					break;
				}
				
				
				case 1423543752:
				{
					this.loadSuitProperty(dynargs[0]);
					break;
				}
				
				
				case 1255088895:
				{
					this.loadSuitCompose(dynargs[0]);
					break;
				}
				
				
				case 1694569623:
				{
					this.loadGuessNumConfig(dynargs[0]);
					break;
				}
				
				
				case 1341235367:
				{
					this.loadSuppressPointByowner(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 409057858:
				{
					this.loadSuppressStageByareaId(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 970717052:
				{
					this.loadEscortcarSample(dynargs[0]);
					break;
				}
				
				
				case 1899314466:
				{
					this.loadEscortPost(dynargs[0]);
					break;
				}
				
				
				case 1783585993:
				{
					this.loadConfigValue(dynargs[0]);
					break;
				}
				
				
				case 1087684120:
				{
					this.loadGuideConfig(dynargs[0]);
					break;
				}
				
				
				case 1687781077:
				{
					this.loadMainPromt(dynargs[0]);
					break;
				}
				
				
				case 2133568046:
				{
					this.loadMagicalweapon(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1704816460:
				{
					this.loadGeneralsample();
					break;
				}
				
				
				case 1726938008:
				{
					this.loadGeneralpatternsample();
					break;
				}
				
				
				case 1945734497:
				{
					this.loadGhostspacenodeconfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 192671088:
				{
					this.loadGhostspacepassconfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 1918044374:
				{
					this.loadChapterReward(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1201730736:
				{
					this.loadTaskdailyconfig();
					break;
				}
				
				
				case 879010551:
				{
					this.loadStageCount(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 410242752:
				{
					this.loadPlayerLevelExp(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1612663363:
				{
					this.loadStoryConfigById(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 253701341:
				{
					this.loadStoryConfigByHeroId(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 149177175:
				{
					this.loadVIP(dynargs[0]);
					break;
				}
				
				
				case 955848421:
				{
					this.loadMenu(dynargs[0]);
					break;
				}
				
				
				case 989615526:
				{
					this.loadPost(dynargs[0]);
					break;
				}
				
				
				case 2031362743:
				{
					this.loadActivityConfig(dynargs[0]);
					break;
				}
				
				
				case 158886387:
				{
					this.loadFunctionstate();
					break;
				}
				
				
				case 1317809183:
				{
					this.loadActivitySample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 183974390:
				{
					this.loadGangSoulSample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 90916023:
				{
					this.loadStageByareaId(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 662226121:
				{
					this.loadStageByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 1260162511:
				{
					this.loadEnemyGroupById(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 598199540:
				{
					this.loadEnemyById(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 1576645923:
				{
					this.loadRewardsByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 782114365:
				{
					this.loadPointByStage(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 1614857550:
				{
					this.loadKnightByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 2083538241:
				{
					this.loadHeroByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 1658784449:
				{
					this.loadTattoosByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 141702080:
				{
					// loadTattoos gets its optional flag wrapped as a nullable bool built from the
					// dynamic argument.
					this.loadTattoos(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 1791040489:
				{
					this.loadTattooShop(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1022884665:
				{
					// loadSoul, loadRouletteByIds and loadGuessModelByIds take the array as the
					// first dynamic argument and the Mark second, the reverse of the other
					// loaders.
					this.loadSoul(((global::Array<object>) (((global::Array) (dynargs[0]) )).cast<object>() ), dynargs[1]);
					break;
				}
				
				
				case 688460551:
				{
					this.loadRouletteByIds(((global::Array<object>) (((global::Array) (dynargs[0]) )).cast<object>() ), dynargs[1]);
					break;
				}
				
				
				case 586841366:
				{
					this.loadSkillByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					break;
				}
				
				
				case 1536871319:
				{
					this.loadEquipByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 171432920:
				{
					this.loadGemByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 1642065435:
				{
					this.loadDrugByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 713140371:
				{
					this.loadTrusteeshipByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 42595614:
				{
					this.loadGoodByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 771027897:
				{
					this.loadGrowValueByLv(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1552571229:
				{
					this.loadIndustryByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 514588613:
				{
					this.loadMopupConfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 361619004:
				{
					this.loadAttacksByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 972820821:
				{
					this.loadAttacksByNormalIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 1356131433:
				{
					this.loadGuessModelByIds(((global::Array) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 855844720:
				{
					this.loadData(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 300012058:
				{
					this.data_in(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		// Every void method case lands here, so dynamic callers always receive null from them.
		return default(object);
	}
	
	
	/// <summary>
	/// Lists instance field names for reflection and then appends the base class names; static
	/// fields and m_instance are not reported.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked 
		{
			baseArr.push("root");
			baseArr.push("LOAD_Functionstate");
			baseArr.push("LOAD_MagicalWeaponsample");
			baseArr.push("herosample");
			baseArr.push("growvalue");
			baseArr.push("itemsample");
			baseArr.push("equipsample");
			baseArr.push("Gemsample");
			baseArr.push("industrysample");
			baseArr.push("ConfigValues");
			baseArr.push("pointconfig");
			baseArr.push("taskconfig");
			baseArr.push("rewardconfig");
			baseArr.push("TattooSample");
			baseArr.push("RouletteSample");
			baseArr.push("GuessSample");
			baseArr.push("stageconfig");
			baseArr.push("vip");
			baseArr.push("dailyReward");
			baseArr.push("activityconfig");
			baseArr.push("openTaskconfig");
			baseArr.push("suitpropery");
			baseArr.push("suitCompose");
			baseArr.push("activitysample");
			baseArr.push("guideSample");
			baseArr.push("mainPromt");
			baseArr.push("menuUV");
			baseArr.push("post");
			baseArr.push("soul");
			baseArr.push("mopupArr");
			base.__hx_getFields(baseArr);
		}
	}
}
