/*
 * Drives the start-up sequence of the client through one lazily created HxLaucher. SetConf stores
 * the account and user id and starts eight configuration loads through HxDataManager. Each
 * DataReady call counts toward eight, and at eight sendInitRole asks the server for the player
 * record. DInitRoleInfo copies that reply into HxRoleUser and the story and tollgate managers,
 * then calls initGameCode, which sends opening requests to many other managers. GameInitOver adds
 * progress marks and, once they pass one, raises a single "GameInitOver" event on root and sends
 * U_CREATE_ROLE, while init resets the counters and flag so the sequence can run again.
 */
using System;
using haxe.lang;
using Object = System.Object;

/// <summary>
/// Every caller of instance() shares one object, so mark, loadOk and the static flag isGameInit
/// keep their values between calls until init resets them.
/// </summary>
public class HxLaucher : HxObject
{
	/// <summary>
	/// The normal constructor goes through __hx_ctor, which sets nothing here, so mark and loadOk
	/// start at 0 and root and m_account start null.
	/// </summary>
	public HxLaucher()
	{
		global::HxLaucher.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Used by __hx_createEmpty to build an instance without running __hx_ctor.
	/// </summary>
	public HxLaucher(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(global::HxLaucher __temp_me178)
	{
	}
	
	
	/// <summary>
	/// Filled lazily by instance(); nothing in this class clears it, and destory leaves it in
	/// place.
	/// </summary>
	public static global::HxLaucher m_instance;
	
	/// <summary>
	/// Makes GameInitOver's completion work run once per start-up; the static constructor and init
	/// set it true, and GameInitOver clears it when its threshold is passed.
	/// </summary>
	public static bool isGameInit;
	
	static HxLaucher()
	{
		global::HxLaucher.isGameInit = true;
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call, including after init.
	/// </summary>
	public static global::HxLaucher instance()
	{
		if (( global::HxLaucher.m_instance == default(global::HxLaucher) ))
		{
			global::HxLaucher.m_instance = new global::HxLaucher();
		}
		
		return global::HxLaucher.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxLaucher(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxLaucher();
	}
	
	
	/// <summary>
	/// Progress counter that GameInitOver adds to; the completion step fires as soon as it exceeds
	/// 1.
	/// </summary>
	public int mark;
	
	/// <summary>
	/// Target of the dynamic "event_out" call in GameInitOver; the shown code assigns it only
	/// through the reflection setters below.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Sends opening requests to each game subsystem, one after another in this fixed order, each
	/// through that subsystem's shared instance; DInitRoleInfo calls it last, so the role fields
	/// are already stored in HxRoleUser when these calls run.
	/// </summary>
	public virtual void initGameCode()
	{
		global::Hx_Hero_HeroManager.instance().UgetAllHero();
		global::HxRoleUser.instance().sendCodeRefreshPurse();
		global::HxCharge.instance().initVip();
		// new Null<bool>(true, true) passes a present value of true, while default(Null<...>)
		// passes no value at all.
		global::HxSobriquet.instance().initNickname(new global::haxe.lang.Null<bool>(true, true));
		global::HxLineupControl.instance().UgetLineupData();
		global::HxBagControl.instance().updateBag();
		global::HxBagControl.instance().updateBagEquip();
		global::HxRoleUser.instance().initUserInfo();
		global::HxStore.getShopInfo(default(global::haxe.lang.Null<int>));
		global::HxTaskList.instance().initTask(true);
		global::HxTurnTable.instance().turntableInit(false);
		global::HxDiscountShop.instance().initDiscountShop(1);
		global::HxTreasureBowl.instance().treasureInit(true);
		global::HxLimitActivity.instance().getLimitAct(new global::haxe.lang.Null<bool>(true, true));
		global::HxGemPanel.instance().MainLoad();
		global::HxMainMenu.instance().SendCodePropsInit();
		global::HxGuessActivity.instance().initGuessAcivity(default(global::haxe.lang.Null<bool>));
		global::HxBossControl.instance().bossStart();
		global::HxCampWar.instance().check_start();
		global::HxGangFight.instance().getGangFightStatus();
		global::HxActivity.instance().initPvptoken();
		global::HxBlackShop.instance().initBlackShop();
		global::HxHungUp.instance().refreshHungUp();
		global::HxFireFighting.instance().OpenFire(default(global::haxe.lang.Null<bool>));
		global::HxStrengthen.instance().sendCodeAskCoolTime();
		global::HxMainPromptBean.instance().initCatchChicken();
		global::HxOpenActivityManager.instance().initActivity();
		global::HxMainMenu.instance().SendCodeDrugBuffInit();
		global::HxMailPanel.instance().GetMailStatus();
		global::HxTianMing.instance().sendCodeTianInit();
		global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(0);
		global::HxArtifact.instance().initArtifact(false);
		global::HxTurnTable.instance().initDiamondsTable(false);
		global::HxTollgateManager.instance().initAllTollgate();
		global::HxGangPanel.instance().checkGang();
	}
	
	
	/// <summary>
	/// Handles the player-record reply; a negative "code" shows the notice text with id 575 and
	/// returns before any state changes, otherwise the fields of "content" are copied out and
	/// initGameCode runs at the end.
	/// </summary>
	public virtual void DInitRoleInfo(object msg)
	{
		// Runtime.compare against 0 decides the outcome: a code of -1 aborts, while a code of 0 or
		// more proceeds.
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0) < 0 ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(575), default(object));
			return;
		}
		
		global::HxMainMenu.instance().setButtonStatus(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "modules", 2012930631, true));
		// storyId stays a dynamic value so it can be compared with the text "null" below before it
		// is converted to a string.
		object storyId = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "storyId", 1153104688, true);
		global::HxRoleUser.instance().userId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true));
		global::HxRoleUser.instance().setLevel(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "level", 1919096196, true)));
		global::HxRoleUser.instance().nickName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "name", 1224700491, true));
		global::HxRoleUser.instance().setexp(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "exp", 5049501, true)));
		global::HxRoleUser.instance().side = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "campId", 932477884, true));
		global::HxRoleUser.instance().setsex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sex", 5741478, true)));
		global::HxRoleUser.instance().sign = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "yellStr", 10069189, true));
		global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "remainHp", 351167380, true)));
		global::HxRoleUser.instance().setgangId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "gangId", 1369722766, true)));
		// A storyId equal to the text "null" falls back to "story:1"; for example "null" becomes
		// "story:1", while "story:7" is kept.
		if (global::haxe.lang.Runtime.eq(storyId, "null"))
		{
			storyId = "story:1";
		}
		
		global::HxStoryManager.instance().setCurrentStoryId(global::haxe.lang.Runtime.toString(storyId));
		// For "story:1503" the current story id is still set to "story:1503", but the
		// configuration loaded is the one for "story:1502"; any other id loads its own
		// configuration. Both branches pass an options object holding "init" and
		// LOAD_StoryConfig_ID as a number.
		if (global::haxe.lang.Runtime.eq(storyId, "story:1503"))
		{
			global::HxDataManager.instance().loadStoryConfigById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StoryConfig_ID) )})), "story:1502");
		}
		else
		{
			global::HxDataManager.instance().loadStoryConfigById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StoryConfig_ID) )})), global::haxe.lang.Runtime.toString(storyId));
		}
		
		// An empty location leaves the current tollgate unchanged; any other value is set with the
		// flag true.
		if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "location", 1699114549, true), string.Empty)))
		{
			global::HxTollgateManager.instance().setCurrentTollgate(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "location", 1699114549, true)), new global::haxe.lang.Null<bool>(true, true));
		}
		
		// The difficulty is set on every successful reply, even when location was empty.
		global::HxTollgateManager.instance().setCurrentDifficulty(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "difficultyLevel", 141934921, true)), new global::haxe.lang.Null<bool>(true, true));
		this.initGameCode();
	}
	
	
	/// <summary>
	/// Sends U_INIT_PLAYER_INFO with a body built by string concatenation; for an m_account of abc
	/// the body is {"account":"abc"}.
	/// </summary>
	public virtual void sendInitRole()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = ((global::HxMessageCode.U_INIT_PLAYER_INFO) );
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("{\"account\":") ), ((object) ("\"") )), ((object) (this.m_account) )), ((object) ("\"") )), ((object) ("}") ));
		global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends U_CREATE_ROLE with no serverData; within this class only GameInitOver and the dynamic
	/// invoker call it.
	/// </summary>
	public virtual void sendPhpInitOver()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = ((global::HxMessageCode.U_CREATE_ROLE) );
		global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Adds m to mark while isGameInit is true. For example, GameInitOver(1) twice makes mark 1 and
	/// then 2, so the second call completes; a single GameInitOver(2) completes at once. After
	/// completion every call does nothing until init sets the flag again.
	/// </summary>
	public virtual void GameInitOver(int m)
	{
		if (global::HxLaucher.isGameInit)
		{
			this.mark += m;
			if (( this.mark > 1 ))
			{
				// The flag is cleared before the follow-up calls, so a GameInitOver reached during
				// them does nothing.
				global::HxLaucher.isGameInit = false;
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				// The event object carries "HxLaucher", "GameInitOver" twice, "click" and a null
				// parameter, under the same key hashes that HxHungUp.event_in reads as EventFrom,
				// EventNode and EventThingsName; here EventFrom is "HxLaucher" and both EventNode
				// and EventThingsName are "GameInitOver".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLaucher", "GameInitOver", "click", default(object), "GameInitOver"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				this.sendPhpInitOver();
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Prepares a fresh start-up: turns the shield on, initialises the hero, tollgate, role-user
	/// and equip-suit managers, and resets isGameInit, mark and loadOk so that DataReady and
	/// GameInitOver count from zero again.
	/// </summary>
	public virtual void init()
	{
		global::HxSystemConfigure.instance().SetShield(true);
		global::Hx_Hero_HeroManager.instance().init();
		global::HxTollgateManager.instance().init();
		global::HxRoleUser.instance().init();
		global::HxEquipSuitManager.instance().init();
		global::HxLaucher.isGameInit = true;
		this.mark = 0;
		this.loadOk = 0;
	}
	
	
	/// <summary>
	/// Number of DataReady calls since the last init.
	/// </summary>
	public int loadOk;
	
	/// <summary>
	/// Counts one finished load. Because the test is &gt;= 8, every call from the eighth onward
	/// sends the role request, so a ninth call sends it a second time.
	/// </summary>
	public virtual void DataReady()
	{
		( ( global::HxLaucher )this ).loadOk++;
		if (( this.loadOk >= 8 ))
		{
			this.sendInitRole();
		}
		
	}
	
	
	/// <summary>
	/// Account text stored by SetConf and inserted as the "account" value in sendInitRole.
	/// </summary>
	public string m_account;
	
	/// <summary>
	/// Reads "account" and "userId" from _v only when _v is not null, leaving m_account unchanged
	/// otherwise, and then starts the same eight loads in either case; DataReady's threshold is
	/// also eight.
	/// </summary>
	public virtual void SetConf(object _v)
	{
		if (( _v != default(object) ))
		{
			this.m_account = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "account", 559545517, true));
			global::HxMessage.UserId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "userId", 1106197254, true));
		}
		
		// Most loads receive an options object holding their LOAD_ id as a number;
		// loadOpenTaskConfig receives null and loadGuideConfig an empty object.
		global::HxDataManager.instance().loadConfigValue(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ConfigValue) )})));
		global::HxDataManager.instance().loadOpenTaskConfig(default(object));
		global::HxDataManager.instance().loadMenu(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Menu_ID) )})));
		global::HxDataManager.instance().loadPost(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Post_ID) )})));
		global::HxDataManager.instance().loadVIP(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_VIP_ID) )})));
		global::HxDataManager.instance().loadActivityConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ActivityConfig_ID) )})));
		global::HxDataManager.instance().loadGuideConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		// loadSoul receives the five soul names and an options object holding "SOUL".
		global::HxDataManager.instance().loadSoul(new global::Array<object>(new object[]{"XUANWU", "ZHUQUE", "BAIHU", "QINGLONG", "YANDI"}), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"SOUL"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter for the dynamic runtime, matched by hash. loadOk and mark are truncated by
	/// the int cast, so 2.9 becomes 2; root stores the number itself; any other hash goes to the
	/// base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			case 1483683042:
			{
				this.loadOk = ((int) (@value) );
				return ((double) (this.loadOk) );
			}
			
			
			case 1213612045:
			{
				this.mark = ((int) (@value) );
				return ((double) (this.mark) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter for the same fields plus m_account, converted with Runtime.toString and
	/// Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = ((object) (@value) );
			}
			
			
			case 735841179:
			{
				return this.m_account = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 1483683042:
			{
				this.loadOk = global::haxe.lang.Runtime.toInt(@value);
				return this.loadOk;
			}
			
			
			case 1213612045:
			{
				this.mark = global::haxe.lang.Runtime.toInt(@value);
				return this.mark;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter: data fields return their current value, each method name returns a Closure
	/// bound to this instance, and any other hash falls through to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 735841179:
			{
				return this.m_account;
			}
			
			
			case 1419387526:
			{
				return new global::haxe.lang.Closure(this, "SetConf", 1419387526);
			}
			
			
			case 1483683042:
			{
				return this.loadOk;
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1213612045:
			{
				return this.mark;
			}
			
			
			case 1366490806:
			{
				return new global::haxe.lang.Closure(this, "GameInitOver", 1366490806);
			}
			
			
			case 946408372:
			{
				return new global::haxe.lang.Closure(this, "sendPhpInitOver", 946408372);
			}
			
			
			case 287501326:
			{
				return new global::haxe.lang.Closure(this, "sendInitRole", 287501326);
			}
			
			
			case 2059889816:
			{
				return new global::haxe.lang.Closure(this, "DInitRoleInfo", 2059889816);
			}
			
			
			case 1386297711:
			{
				return new global::haxe.lang.Closure(this, "initGameCode", 1386297711);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1483683042:
			{
				return ((double) (this.loadOk) );
			}
			
			
			case 1213612045:
			{
				return ((double) (this.mark) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash; the first element of dynargs feeds SetConf, DInitRoleInfo and
	/// GameInitOver, which converts it with Runtime.toInt.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1419387526:
			{
				this.SetConf(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1366490806:
			{
				this.GameInitOver(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 946408372:
			{
				this.sendPhpInitOver();
				break;
			}
			
			
			case 287501326:
			{
				this.sendInitRole();
				break;
			}
			
			
			case 2059889816:
			{
				this.DInitRoleInfo(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1386297711:
			{
				this.initGameCode();
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		// Every method matched above returns void, so a dynamic call always yields null here.
		return default(object);
	}
	
	
	/// <summary>
	/// Lists only the four data fields, not the methods, then appends the base class's list.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("m_account");
		baseArr.push("loadOk");
		baseArr.push("mark");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
