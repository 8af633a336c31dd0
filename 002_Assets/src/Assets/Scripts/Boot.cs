/*
 * Routes JSON messages from a server to the game's feature singletons, and sends outgoing requests
 * one at a time through a queue. One shared HxMessageManager, reached through instance(), owns
 * three pieces of state: a request queue, a flag saying whether a request may go out now, and a
 * root object. Every outgoing call is made on root by name (main_php_out, main_php_out_www,
 * event_out). sendMessage queues a request and sends it only when the flag allows. codeDeliver
 * handles a reply by its "Code", then calls excuteRequestQueue to send the next request;
 * socketCodeDeliver handles a separate set of codes and does not advance the queue. Notice shows
 * text through root's event_out, and the __hx_ members let the Haxe runtime read, write and call
 * fields by name.
 */
using haxe;
using haxe.lang;
using System;
using net.sybenex.gc;

/// <summary>
/// Holds the queue, the send flag and the root object for the client. Neither constructor sets any
/// field, so a fresh instance has requestQueue null and isCanRequestQueue false. init() must run
/// before sendMessage or excuteRequestQueue. In this code root is assigned only through
/// __hx_setField or __hx_setField_f, and that must happen before anything is sent or a Notice is
/// shown.
/// </summary>
public class HxMessageManager : HxObject
{
	/// <summary>
	/// Created on the first call to instance() and never replaced in this code, so every caller of
	/// instance() shares one queue, one flag and one root.
	/// </summary>
	public static HxMessageManager m_instance;
	/// <summary>
	/// True while no queued request is waiting for its reply. excuteRequestQueue clears it when it
	/// sends a message and sets it again when it finds the queue empty. sendMessage sends straight
	/// away only while it is true, which keeps at most one queued request out at a time.
	/// </summary>
	public bool isCanRequestQueue;
	/// <summary>
	/// Pending outgoing messages. Ordinary messages are added at the front and priority messages at
	/// the back, and excuteRequestQueue takes from the back. Example: unshift A, unshift B, push P
	/// gives [B, A, P], and the pops yield P, then A, then B. Priority messages therefore go first,
	/// ordinary ones leave in arrival order, and priority ones leave newest first.
	/// </summary>
	public Array<object> requestQueue;
	/// <summary>
	/// Untyped receiver of all outgoing traffic. Its members are looked up by name at run time
	/// through Runtime.callField, so the compiler does not check them. Whatever is assigned here
	/// must answer to event_out, main_php_out and main_php_out_www.
	/// </summary>
	public object root;

	/// <summary>
	/// Normal constructor. It runs the empty __hx_ctor, so requestQueue stays null and the flag
	/// stays false until init() is called.
	/// </summary>
	public HxMessageManager()
	{
		HxMessageManager.__hx_ctor(this);
	}

	/// <summary>
	/// Runtime-only constructor that skips __hx_ctor. __hx_createEmpty uses it when the runtime
	/// needs an instance before filling its fields.
	/// </summary>
	public HxMessageManager(EmptyObject empty)
	{
	}

	/// <summary>
	/// Shared constructor body called by the normal constructor. It is empty, so all field setup
	/// happens in init() instead.
	/// </summary>
	public static void __hx_ctor(HxMessageManager me)
	{
	}

	/// <summary>
	/// Lazily creates the shared manager on first use and returns the same object afterwards.
	/// Creating it does not call init(), so whoever first obtains it must still call init() and set
	/// root.
	/// </summary>
	public static HxMessageManager instance()
	{
		if (HxMessageManager.m_instance == null)
		{
			HxMessageManager.m_instance = new HxMessageManager();
		}
		return HxMessageManager.m_instance;
	}

	/// <summary>
	/// Shows msg as an on-screen notice by sending an event description to the shared root's
	/// event_out. Any color that is not a string, including the null that every call in this file
	/// passes, falls back to the default prefix. Example: Notice("Saved", null) builds
	/// "&lt;s:0.048&gt;&lt;c:ffff00&gt;Saved". A caller's colour string is inserted verbatim
	/// between the size prefix and msg, so it must carry its own markup.
	/// </summary>
	public static void Notice(string msg, object color)
	{
		if (!(color is string))
		{
			color = "<c:ffff00>";
		}
		string text = Runtime.concat("<s:0.048>", color);
		text = Runtime.concat(text, msg);
		// The event object uses the same keys that event_in reads as EventNode, EventParam and
		// EventThingsName. Here EventNode is "Notice_Send", EventParam is the built text and
		// EventThingsName is "Msg", and the int and double key lists are empty. Because the method
		// is static it goes through instance(), so the shared manager's root must already be set.
		Runtime.callField(HxMessageManager.instance().root, "event_out", 55820969, new Array<object>(new object[]
		{
			new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxNoticeCommon", "Notice_Send", "click", text, "Msg" }), new Array<int>(new int[0]), new Array<double>(new double[0]))
		}));
	}

	/// <summary>
	/// Returns an instance built by the runtime-only constructor, so no constructor body runs and
	/// every field keeps its default.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new HxMessageManager(EmptyObject.EMPTY);
	}

	/// <summary>
	/// Ignores arr and always returns a new instance through the normal constructor. That instance
	/// is separate from m_instance and has no queue until init() is called on it.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxMessageManager();
	}

	/// <summary>
	/// Handles messages identified only by their full "Code", passing ServerData to one feature
	/// singleton per code. Unlike codeDeliver, it does not check ServerData for error codes, does
	/// not split Code into a prefix, and does not itself call excuteRequestQueue. A code that
	/// matches none of the branches is dropped silently.
	/// </summary>
	public virtual void socketCodeDeliver(string codeString)
	{
		object dynamicObject;
		try
		{
			// Json.parse throws on text that is not valid JSON; the catch below turns that into a
			// notice and an error report.
			dynamicObject = Json.parse(codeString);
		}
		catch (Exception)
		{
			// Invalid JSON shows text entry 594 with the default colour and forwards the raw
			// string to sendToPhpError. Nothing is dispatched and the queue is not touched.
			HxMessageManager.Notice(HxTEXT.OneString(594), null);
			this.sendToPhpError(codeString);
			return;
		}
		// The code is compared with Runtime.eq against the HxMessageCode constants in the order
		// written, and the first match wins. If two constants had equal values, only the earlier
		// branch would ever run.
		object field = Runtime.getField(dynamicObject, "Code", 748543309, true);
		if (Runtime.eq(field, HxMessageCode.D_REFRESH_STATE))
		{
			// For a state refresh, ServerData.modules is read as a list of module names, and only
			// the entry "task" has an effect. Example: ["bag","task"] calls initTask(false) once.
			// A list naming "task" twice calls it twice, and an empty list does nothing.
			Array modules = (Array)Runtime.getField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "modules", 2012930631, true);
			int index = 0;
			// The list length is read through the runtime as a numeric field and cast to int, so
			// the loop runs exactly that many times over indexes 0 to length-1.
			int length = (int)Runtime.getField_f(modules, "length", 520590566, true);
			while (index < length)
			{
				int current = index++;
				object module = modules[current];
				if (Runtime.eq(module, "task"))
				{
					HxTaskList.instance().initTask(false);
				}
			}
		}
		else if (Runtime.eq(field, HxMessageCode.REFRESH_BAG_LIMITTIME))
		{
			// Timed bag items are refreshed from the pushed ServerData.
			HxBagControl.instance().DrefreshBag(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_RECIVE_CHAT_CONTENT))
		{
			// Chat lines pushed by the server go to HxChat. The reply to the player's own send
			// arrives through codeDeliver under prefix "7" instead.
			HxChat.instance().DReciveChatContent(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_GET_CHAT_NOTICE))
		{
			HxChat.instance().DGetNotice(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_GET_ERROR_NOTICE))
		{
			// Error pushes are not handed to a feature module. ServerData.content is converted to
			// a string and shown as a notice in the default colour.
			HxMessageManager.Notice(Runtime.toString(Runtime.getField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "content", 427265337, true)), null);
		}
		else if (Runtime.eq(field, HxMessageCode.D_REFRESH_QUEST_RESULT))
		{
			// Quest results pushed here go to refreshTask, while the replies to quest requests are
			// handled by the "9" group in codeDeliver.
			HxTaskList.instance().refreshTask(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_FIRE_CONTATTK))
		{
			// Fire-fighting reports pushed by the server are appended through D_AddReport.
			HxFireFighting.instance().D_AddReport(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_GET_POINTGIFT))
		{
			HxDuplicate.instance().DpointGift(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_PLAYER_OUT_IN))
		{
			// Camp-war pushes (player in/out, combat, war start) all go to the shared HxCampWar
			// instance.
			HxCampWar.instance().D_PlayerInOut(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_GET_ALLCOMBAT))
		{
			HxCampWar.instance().D_COMBAT(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_REFRESH_VIP_CHARGE))
		{
			HxCharge.instance().DRefreshVip(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_CAMPS_START))
		{
			HxCampWar.instance().D_WarSTART(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_SERVER_PUSH_COMPLETED))
		{
			// A push-completed code refreshes open activities.
			HxOpenActivityManager.instance().DactivityRefresh(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.U_REFRESH_LIMITACTIVITY))
		{
			HxLimitActivity.instance().DrefreshLimit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_ISGET_MAIL))
		{
			HxMailPanel.instance().D_TipsMail(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_RECIVE_INVITE_INFO))
		{
			// Gang invites and gang entry are handled by HxFoundGang, while applications to the
			// gang go to HxGangPanel.
			HxFoundGang.instance().D_RECIVE_INVITE_INFO(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_ENTER_GANG))
		{
			HxFoundGang.instance().D_ENTER_GANG(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_ASK_GANG))
		{
			HxGangPanel.instance().DConfigApplay(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_BOSS_START_NEW))
		{
			// A pushed boss start calls DbossStart, the same handler the D_BOSS_START reply
			// reaches in the "38" group of codeDeliver.
			HxBossControl.instance().DbossStart(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (Runtime.eq(field, HxMessageCode.D_BOSS_OVER))
		{
			HxBossControl.instance().DbossOver(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
		}
		else if (!Runtime.eq(field, HxMessageCode.D_BOSS_BLOOD))
		{
			if (Runtime.eq(field, HxMessageCode.D_ACTIVITY_REFRESH))
			{
				HxActivity.instance().DrefreshActivity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_REFRESH_GUESS_ACTIVITY))
			{
				HxGuessActivity.instance().DsetGuessStatus(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_ADD_TEAM))
			{
				// Team and list pushes for the gang training area go to the Dojo object held by
				// HxGangPanel.
				HxGangPanel.instance().Dojo.DAddTeam(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_ADD_LIST))
			{
				HxGangPanel.instance().Dojo.DAddList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_START_FIGHT))
			{
				// Gang-fight pushes (status, records, revive time, fight list changes, wall state,
				// box handout) all go to the shared HxGangFight instance.
				HxGangFight.instance().DrefreshGangFightStatus(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_REFRESH_FIGHTINFO))
			{
				HxGangFight.instance().DrefreshRecord(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_RELIVE_TIME))
			{
				HxGangFight.instance().DreliveTime(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_ADD_FIGHTLIST))
			{
				HxGangFight.instance().DaddToFightList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_REMOVE_FIGHTLIST))
			{
				HxGangFight.instance().DremoveFightList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_REFRESH_STARUS))
			{
				HxGangFight.instance().DrefreshWallState(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_ASSORT_BOX))
			{
				HxGangFight.instance().DassortBox(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_USE_HUNMINGDAN))
			{
				HxSobriquet.instance().DuseHunmingdan(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_GANGESCORT_STATUS))
			{
				// Escort status and failure pushes go to HxGangEscort.
				HxGangEscort.instance().DrefreshEscortInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_PLAYER_OUT))
			{
				HxGangEscort.instance().DfailureOut(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(field, HxMessageCode.U_REFRESH_MAZE))
			{
				// A pushed maze refresh passes true as the second argument. The U_INIT_MAZE reply
				// in codeDeliver passes an empty Null<bool> to the same method, so the two routes
				// differ only in that argument.
				HxMaze.instance().D_initMaze(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), new Null<bool>(true, true));
			}
			else if (Runtime.eq(field, HxMessageCode.D_DOWNLINE))
			{
				// A forced logout sends root an event whose EventNode is "Message",
				// EventThingsName is "ForceDownline" and EventParam is null. It uses this.root
				// rather than instance().root, so it relies on being called on the instance whose
				// root was set.
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
				{
					new DynamicObject(new Array<int>(new int[] { 346197636, 434762524, 501799892, 811699763, 1171064394 }), new Array<object>(new object[] { "HxMessage", "Message", null, null, "ForceDownline" }), new Array<int>(new int[0]), new Array<double>(new double[0]))
				}));
			}
		}
	}
	/// <summary>
	/// Handles the reply to a request sent from the queue. The steps run in this order: parse the
	/// JSON; check ServerData.code for three error values; split Code on "_" and switch on the
	/// first piece; compare the full Code with that group's constants; call excuteRequestQueue.
	/// Every exit advances the queue, whether it is bad JSON, an error code or normal completion,
	/// and that is what sets the flag or sends the next request after each reply. The final call is
	/// reached only if the chosen handler returns normally.
	/// </summary>
	public virtual void codeDeliver(string codeString)
	{
		object dynamicObject;
		try
		{
			dynamicObject = Json.parse(codeString);
		}
		catch (Exception)
		{
			// Invalid JSON shows text entry 594 and is reported through sendToPhpError. The queue
			// is advanced before returning so a bad reply does not stall later requests.
			HxMessageManager.Notice(HxTEXT.OneString(594), null);
			this.sendToPhpError(codeString);
			this.excuteRequestQueue();
			return;
		}
		// Only replies whose ServerData carries a "code" field are checked for errors. Replies
		// without one go straight to dispatch.
		if (Reflect.hasField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "code"))
		{
			// Code -500 shows text entry 595 followed by ServerData.log_id converted with
			// Std.string. Example: log_id 17 appends "17". The reply is not dispatched, but the
			// queue still moves on.
			if (Runtime.eq(Runtime.getField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "code", 1103409453, true), -500))
			{
				HxMessageManager.Notice(Runtime.concat(HxTEXT.OneString(595), Std.@string(Runtime.getField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "log_id", 1549977590, true))), null);
				this.excuteRequestQueue();
				return;
			}
			// Code -400 shows text entry 596, then advances the queue without dispatching.
			if (Runtime.eq(Runtime.getField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "code", 1103409453, true), -400))
			{
				HxMessageManager.Notice(HxTEXT.OneString(596), null);
				this.excuteRequestQueue();
				return;
			}
			// Code -200 shows text entry 594, the same text as a parse failure. Any other value,
			// such as 0 or -300, falls through to normal dispatch.
			if (Runtime.eq(Runtime.getField(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "code", 1103409453, true), -200))
			{
				HxMessageManager.Notice(HxTEXT.OneString(594), null);
				this.excuteRequestQueue();
				return;
			}
		}
		// Code is split by calling its own split method at run time, so it must be a string.
		// Example: "26_3" yields ["26","3"], and "26" selects the gang group. A Code with no "_"
		// yields one piece, the whole code, which then serves as the prefix.
		Array<object> parts = (Array<object>)((Array)Runtime.callField(Runtime.getField(dynamicObject, "Code", 748543309, true), "split", 24046298, new Array<object>(new object[]
		{
			"_"
		}))).cast<object>();
		object code;
		// Prefixes are matched as whole strings, so "1", "10" and "100" are distinct cases. A
		// prefix with no case, or a code that matches nothing inside its case, dispatches nothing,
		// but the queue is still advanced after the switch.
		string prefix = Runtime.toString(parts[0]);
		switch (prefix)
		{
		case "1":
			// Each case reads the full Code again, because HxMessageCode constants are compared
			// whole rather than by prefix.
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_STORE_LIST))
			{
				// The shop list handler is called on the HxStore type itself, while the buy reply
				// goes through HxStore.instance().
				HxStore.DgetShopList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_STROE_BUY))
			{
				HxStore.instance().DbuyGood(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_DISCOUNTGOOD))
			{
				// Discount-shop and exchange replies all go to HxDiscountShop.
				HxDiscountShop.instance().DinitDiscountShop(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_BUY_DISCOUNTGOOD))
			{
				HxDiscountShop.instance().DbuyDiscountGood(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_EXCHANGELIST))
			{
				HxDiscountShop.instance().DgetExchangeList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_EXCHANGEGOOD))
			{
				HxDiscountShop.instance().DexchangeGood(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "3":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_PLAYER_INFO))
			{
				// Group "3" carries only the player's initial role data.
				HxLaucher.instance().DInitRoleInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "2":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_GET_ALL_HEROS))
			{
				// Group "2" covers the hero list and hero quality and star upgrades.
				Hx_Hero_HeroManager.instance().DgetAllHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_UPDATE_QUALITY))
			{
				HxPeopleProperty.instance().D_CodeQualityUp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_UPDATE_STAR))
			{
				HxPeopleProperty.instance().D_CodeStarUp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "4":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_ROLE_PURSE))
			{
				// Group "4" mixes several modules: role purse and token, viewing another player's
				// equipment, HP/stamina purchases, lineup, fight results and friends.
				HxRoleUser.instance().DRolePurse(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_USER_TOKEN))
			{
				HxRoleUser.instance().DinitUserInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_CHECK_ENEMY))
			{
				HxCheckHero.instance().ViewEquip(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ROLE_BUY_HPPACK))
			{
				HxSystemConfigure.instance().DRoleBuyHPPack(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ROLE_BUY_TILI))
			{
				HxSystemConfigure.instance().DRoleBuyTili(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ROLE_BUY_NAILI))
			{
				HxSystemConfigure.instance().DRoleBuyNaili(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_HAN_HUA))
			{
				HxLineupControl.instance().D_YellWordUp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SHOW_FIGHT_RESULT))
			{
				// Fight results go to a method called on the HxFighter type itself, not on an
				// instance.
				HxFighter.D_ShowResult(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_INIT_LINEUP))
			{
				// The lineup init reply passes the whole parsed reply to DgetLineupData, not just
				// ServerData, and then refreshes hero tattoos. The tattoo step runs after the
				// lineup data is stored.
				HxLineupControl.instance().DgetLineupData(dynamicObject);
				HxTatooPack.instance().InitHeroTatoo();
			}
			else if (Runtime.eq(code, HxMessageCode.U_SAVE_LINEUP))
			{
				// Saving a lineup reuses the same handler with the whole reply but does not
				// refresh tattoos.
				HxLineupControl.instance().DgetLineupData(dynamicObject);
			}
			else if (Runtime.eq(code, HxMessageCode.D_FRIENDS_INFO))
			{
				HxFriend.instance().DgetFriends(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_FRIENDS_ADD))
			{
				HxFriend.instance().DaddFriend(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_FRIENDS_DELETE))
			{
				HxFriend.instance().DdeleteFriend(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "5":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_REFRESH_BAG_REQUEST))
			{
				// Group "5" is bag and equipment handling. The last four codes go to HxStrengthen
				// rather than HxBagControl.
				HxBagControl.instance().D_get_all_goods(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_SELL_GOOD))
			{
				HxBagControl.instance().D_CodeSell(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_COMBINE_GOODS))
			{
				HxBagControl.instance().D_CodeCombine(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_USE_GOODS))
			{
				HxBagControl.instance().D_UseGood(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_WEAR_EQUIP))
			{
				HxBagControl.instance().D_WEAR_EQUIP(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_UN_WEAR_EQU))
			{
				HxBagControl.instance().D_UN_WEAR_EQU(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_GET_HERO_EQU))
			{
				HxBagControl.instance().D_GET_HERO_EQU(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_TIME_EQUIP))
			{
				HxStrengthen.instance().D_ClearTime(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_STRENG_TIME))
			{
				HxStrengthen.instance().D_CoolTime(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_REFINE_EQUIP))
			{
				HxStrengthen.instance().D_Refine(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_DEIFY_EQUIP))
			{
				HxStrengthen.instance().D_Deify(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "6":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_HAPPYFOREST))
			{
				// Group "6" sends all eleven of its codes to HxBlackShop.
				HxBlackShop.instance().DinitBlackShop(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_DOMIAN_LIST))
			{
				HxBlackShop.instance().DinitDomain(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_ROB_LIST))
			{
				HxBlackShop.instance().DinitRobList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ROD_UPDATE))
			{
				HxBlackShop.instance().DrefreshRobList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_BUY_LOCATION))
			{
				HxBlackShop.instance().DbuyLocation(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_DOMIAN_LIST))
			{
				HxBlackShop.instance().DgetPlotList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_DOMIAN))
			{
				HxBlackShop.instance().DgainDomain(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_DOMIAN_EXP))
			{
				HxBlackShop.instance().DrunDomain(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CLEAR_CD))
			{
				HxBlackShop.instance().DclearCD(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GOLD_UPDATE))
			{
				HxBlackShop.instance().DgoldRefresh(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ROB_HAPPYFOREST))
			{
				HxBlackShop.instance().DrobOtherDomain(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "7":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_SEND_CHAT_MSG))
			{
				// The player's own chat send reply. Incoming chat from others arrives through
				// socketCodeDeliver.
				HxChat.instance().DsendMsg(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "9":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_QUEST_PANEL_INIT))
			{
				// Quest panel init, daily completion by gold and quest finishing all go to
				// HxTaskList.
				HxTaskList.instance().DinitTask(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_ACCEPT_QUEST_REQUEST))
			{
				HxTaskList.instance().DcompleteDailyByGold(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_FINISH_QUEST_RESULT))
			{
				HxTaskList.instance().DfinishTask(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "10":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_RUN_TATTOO))
			{
				// Group "10" splits tattoo codes between HxTattooGo for the turntable and
				// HxTatooPack for the tattoo bag.
				HxTattooGo.instance().D_TurnTattoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_TATOO_TURNTABLE))
			{
				HxTattooGo.instance().D_InitTattooTable(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ENGULF_TATTOO))
			{
				HxTatooPack.instance().D_UpgradeTattoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INSTALLER_TATTOO))
			{
				HxTatooPack.instance().D_WearTattoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_REMOVE_TATTOO))
			{
				HxTatooPack.instance().D_RemoveTattoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SELL_TATTOO))
			{
				HxTatooPack.instance().D_SellTattoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_REFRESH_HERO_TATTOO))
			{
				HxTatooPack.instance().D_HeroTatoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_TATTOO_BAG))
			{
				HxTatooPack.instance().D_PackTatoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_TATTOO_ACTIVATE))
			{
				HxTatooPack.instance().D_ActivateTatoo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_TATTOO_BUY))
			{
				// Tattoo purchases go to the TattooShop object held by HxTatooPack.
				HxTatooPack.instance().TattooShop.DBuy(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "11":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_REQUEST_MOPUP))
			{
				// Group "11" mixes sweep, tollgate progress, duplicate fights, tollgate rewards
				// and first-pass handling.
				HxSweepControl.instance().DbeginMoupup(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_MOPUP_TIME))
			{
				HxSweepControl.instance().DinitSweepCD(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_MOPUP_CLEARCD))
			{
				HxSweepControl.instance().DclearCD(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_ALL_TOLLGATE_PROGRESS))
			{
				HxTollgateManager.instance().DinitAllTollgate(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ATTACK_MONSTER_DUPLICATE))
			{
				HxDuplicate.instance().DduplicateFight(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_TOLLGATE_REWARD))
			{
				HxTollgateReward.instance().DgetTollgateReward(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_TOLLGATE_FIRST_PASS))
			{
				HxDuplicate.instance().D_firstPass(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "12":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_FIREMERGER))
			{
				// Group "12" covers fire-fighting init, challenge, receive and battle report.
				HxFireFighting.instance().D_Init(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_FIRE_DEKARON))
			{
				HxFireFighting.instance().D_Dekaron(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_FIRE_RECEIVE))
			{
				HxFireFighting.instance().D_RECEIVE(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_AskBattleReport))
			{
				HxFireFighting.instance().D_BattleReport(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "13":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_BUY_HERO))
			{
				// Group "13" covers hero buying and hero legend/strength queries.
				HxGatherHeroControl.instance().D_CodeHeroBuy(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_GET_HERO_LEGEND))
			{
				HxGatherHeroControl.instance().D_CodeHeroLegend(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_GET_HERO_STRENGTH))
			{
				HxGatherHeroControl.instance().D_CodeHeroStrength(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "14":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_CHOOSE_FACTION))
			{
				// Faction choice goes to HxNewFaction; joining, healing, leaving, reports and
				// start checks go to HxCampWar.
				HxNewFaction.instance().D_ChooseCamp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_JOIN_FACTION))
			{
				HxCampWar.instance().D_JoinFraction(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_RE_BLOOD))
			{
				HxCampWar.instance().D_Buff(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_EXIT_FACTION))
			{
				HxCampWar.instance().D_Exit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_BATTLE_REPORT))
			{
				HxCampWar.instance().D_look_fight(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_CAMP_START))
			{
				HxCampWar.instance().D_check_start(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "15":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_VIP_CHARGE))
			{
				// The VIP init reply is handled here, while VIP refreshes arrive pushed through
				// socketCodeDeliver.
				HxCharge.instance().DinitVip(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "16":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_GET_CARD))
			{
				HxOpenActivityManager.instance().DgetNewCard(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "19":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_ACTIVITY_GETCURRENTS))
			{
				// Group "19" handles current activities, finishing an activity and online-time
				// gifts.
				HxOpenActivityManager.instance().DinitActivity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ACTIVITY_FINISH))
			{
				HxOpenActivityManager.instance().DactivityFinish(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ACTIVITY_CHECK_ONLINETIME))
			{
				HxOpenActivityManager.instance().DonlineGiftRefresh(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "20":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_GET_LIMITACTIVITY))
			{
				// Limited-activity list and receive replies. Pushed refreshes come through
				// socketCodeDeliver.
				HxLimitActivity.instance().DgetLimitActivity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_RECEIVE_LIMITACTIVITY))
			{
				HxLimitActivity.instance().DreceiveLimitActivity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "21":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_REQUEST_MAILLIST))
			{
				// Group "21" handles the mail list, detail, send, delete, attachments and in-game
				// new-mail tips.
				HxMailPanel.instance().D_RequestMail(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CHECK_MAIL))
			{
				HxMailPanel.instance().D_MailDetail(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SEND_MAIL))
			{
				HxMailPanel.instance().D_SendMail(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_DELETE_MAIL))
			{
				HxMailPanel.instance().D_DeleteMail(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_MAIL_GOODS))
			{
				HxMailPanel.instance().D_getRewards(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_MAIL_NEW))
			{
				HxMailPanel.instance().D_TipsMailInGame(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "25":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_LEVEL_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Level", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_LEGEND_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Gather", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_QUALITY_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Hero", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_TOLLGATE_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Press", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_RACE_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Pk", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Thegang", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_SUPRESS_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "Putdown", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			else if (Runtime.eq(code, HxMessageCode.D_Gordon_RANK))
			{
				object serverData = Runtime.getField(dynamicObject, "ServerData", 1739910829, true);
				object rank = new DynamicObject(new Array<int>(new int[] { 4198970, 427265337 }), new Array<object>(new object[] { "War", serverData }), new Array<int>(new int[0]), new Array<double>(new double[0]));
				HxRanking.instance().CodeReceive(rank);
			}
			break;
		case "26":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_PERSONAL_GANG_INFO))
			{
				// Group "26" is the largest. Founding, applying, the no-gang list, the click
				// result and invite answers go to HxFoundGang. The gang-fight login status goes to
				// HxGangFight. Every other code goes to HxGangPanel.
				HxGangPanel.instance().DGetGangBaseInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_PLAYER_INFO))
			{
				HxGangPanel.instance().DGetPersonalInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_NO_GANG_LIST))
			{
				HxFoundGang.instance().D_NakeOpenWindow(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_CLICK_GANG))
			{
				HxFoundGang.instance().DClickGangBtnRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_FOUND_GANG))
			{
				HxFoundGang.instance().D_CreateGang(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ASKFOR_GANG))
			{
				HxFoundGang.instance().D_ApplyGang(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_JOIN_MEMBER))
			{
				HxGangPanel.instance().DGetJoinMemberRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ASKFOR_LIST))
			{
				HxGangPanel.instance().DGetAskForList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_OUT_GANG))
			{
				HxGangPanel.instance().DGetOutGangRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_OUT_MEMBER))
			{
				HxGangPanel.instance().DOutMemberRes(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_MEMBER_INFO))
			{
				HxGangPanel.instance().DGetMemberList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INVITE_GANG))
			{
				HxGangPanel.instance().DInviteGangRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INVITE_OPERATER))
			{
				HxFoundGang.instance().D_AnswerApplyGang(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CHANGE_LEADER))
			{
				HxGangPanel.instance().DChangeLeaderRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CHANGE_MANIFESTO))
			{
				HxGangPanel.instance().DChangeNotice(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_NOTICE))
			{
				HxGangPanel.instance().DGetNotice(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_TRENDS))
			{
				HxGangPanel.instance().DGetGangTrendsInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ADD_MUHON_EXP))
			{
				HxGangPanel.instance().DGetAddMuhonExpRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_MUHON_INFO))
			{
				HxGangPanel.instance().DGetMuhonInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_SALARAY))
			{
				HxGangPanel.instance().DGetSalaryRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANG_RENOWN))
			{
				HxGangPanel.instance().DGetGangRenown(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CHECK_GANG))
			{
				HxGangPanel.instance().DCheckGang(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_LOGIN_GANGFIGHT_STATUS))
			{
				HxGangFight.instance().DgetGangFightStatus(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_MUHON_RANK))
			{
				HxGangPanel.instance().DGetMuhonRankList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ACTIVATE_RENOWN))
			{
				HxGangPanel.instance().DActiveRenownRst(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INVITE_IN_CHAT))
			{
				HxGangPanel.instance().DINVITE_IN_CHAT(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_DISMISS))
			{
				HxGangPanel.instance().DDismiss(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "38":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_GET_BOSS_INFRO))
			{
				// Group "38" handles boss info, attack and cooldown clearing. D_BOSS_START reaches
				// the same DbossStart as the pushed D_BOSS_START_NEW.
				HxBossControl.instance().DgetBossInfor(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ATTACK_BOSS))
			{
				HxBossControl.instance().DattackBoss(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CLEAR_BOSS_COLDTIME))
			{
				HxBossControl.instance().DclearBossColdTime(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_BOSS_START))
			{
				HxBossControl.instance().DbossStart(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "40":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_BEGIN_ONHOOK))
			{
				// Idle-training start, stop and speed-up replies go to HxHungUp.
				HxHungUp.instance().DrefreshHungUp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_STOP_ONHOOK))
			{
				HxHungUp.instance().DreceiveExp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_BEGIN_QUICKEN))
			{
				HxHungUp.instance().DspeedExp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "41":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_MONEYTREE))
			{
				// Money tree init and purchase.
				HxMoneyTree.instance().DrefreshMoneyTree(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_MONEYTREE_BUY))
			{
				HxMoneyTree.instance().DbeginMoneyTree(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "42":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_ACTIVITY_INIT))
			{
				// Group "42" handles the activity token init, token retrieval and the new-activity
				// query on HxActivity.
				HxActivity.instance().DinitPvptoken(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_PVETOKEN))
			{
				HxActivity.instance().DgetPvptoken(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_NEWACTIVITY))
			{
				HxActivity.instance().DgetNewActivity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "44":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_GET_ALL_GEM))
			{
				// Group "44" covers gems on HxGemPanel, gem refining on HxGemSuccinct and the
				// HxTianMing info/upgrade replies.
				HxGemPanel.instance().D_GemEquiped(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_GEM_BAG))
			{
				HxGemPanel.instance().D_GemPack(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SUCCINCT_GEM))
			{
				HxGemSuccinct.instance().DSuccint(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_WEAR_GEM))
			{
				HxGemPanel.instance().D_WearGem(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_PICK_GEM))
			{
				HxGemPanel.instance().D_TakeOffGem(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_SELL_GEM))
			{
				HxGemPanel.instance().D_SellGem(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_GET_TIANMING))
			{
				HxTianMing.instance().D_TianMingInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_UP_TIANMING))
			{
				HxTianMing.instance().D_TianMingUpdate(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "45":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_SUPPRESS_COMMAND_GET))
			{
				// Suppress get, fight and refresh replies.
				HxSuppress.instance().DSuppressGet(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SUPPRESS_COMMAND_FIGHT))
			{
				HxSuppress.instance().DSuppressFight(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SUPPRESS_COMMAND_REFRESH))
			{
				HxSuppress.instance().DSuppressRefresh(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "46":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_CATCH_CHICKEN))
			{
				// Every code in group "46" goes to DCatchIdentity. Only the init reply passes 1 as
				// the second argument; the others pass an empty Null<int>.
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), new Null<int>(1, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CATCH_CHICKEN))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_FREE_CHICKEN))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GANGMEMBER_HELP))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SAVE_CHICKEN))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_SLAUGHTER_CHICKEN))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_KILL_TARGET_CHICKEN))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CHICKEN_REVOLT))
			{
				HxMainPromptBean.instance().DCatchIdentity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<int>));
			}
			break;
		case "47":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_SUIT_SYNTHESIS))
			{
				// Suit synthesis has a single code.
				HxSuitSynthesis.instance().D_Combine(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "48":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_DRUG_USE_COMMAND))
			{
				// Group "48" spreads drug replies over three modules: using a drug (bag), buff
				// timeout and buff state (main menu), and heart/soul upgrades
				// (HxDrugSoulAndHeart).
				HxBagControl.instance().D_UseDrug(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_DRUG_DURATION_TIMEOUT))
			{
				HxMainMenu.instance().DDrugTimeOut(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_DRUG_GET_BUFF))
			{
				HxMainMenu.instance().DDrugBuffInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_PROPS_GET_BUFF))
			{
				HxMainMenu.instance().DPropsBuff(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_DRUG_HEART_SOUL))
			{
				HxDrugSoulAndHeart.instance().DinitDrugHeartAndSoul(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_DRUG_HEART_UP))
			{
				HxDrugSoulAndHeart.instance().DupgradeDrugHeart(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "49":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_GUESS_ACTIVITY))
			{
				// Guess-activity init and guess replies. Pushed status changes come through
				// socketCodeDeliver.
				HxGuessActivity.instance().DinitGuessAcivity(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GUESS))
			{
				HxGuessActivity.instance().D_Guess(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "50":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_INIT_DOJOS_COMMAND))
			{
				// Group "50" goes to the Dojo object held by HxGangPanel, like the pushed team and
				// list updates.
				HxGangPanel.instance().Dojo.DInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_TO_DO_TEAM))
			{
				HxGangPanel.instance().Dojo.DHelp(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_REFRESH_ENEMY_QUANLITY))
			{
				HxGangPanel.instance().Dojo.DRefreshQuality(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_TO_DO_FIGHT))
			{
				HxGangPanel.instance().Dojo.DChallenge(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_REJECT_TEAM))
			{
				HxGangPanel.instance().Dojo.DRefuse(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ASK_TEAM))
			{
				HxGangPanel.instance().Dojo.DAskTeam(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "51":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_JOIN_GANGFIGHT))
			{
				// Group "51" holds the gang-fight actions the player requests. The gang-fight
				// status pushes come through socketCodeDeliver.
				HxGangFight.instance().DJoinFight(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_QUIT_GANGFIGHT))
			{
				HxGangFight.instance().DQuitFight(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_ATTACK_LIST))
			{
				HxGangFight.instance().DAttackList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_CLEAR_COOLINGTIME))
			{
				HxGangFight.instance().DClearCoolingTime(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_ATTACK_ENEMY))
			{
				HxGangFight.instance().DAttackEnemy(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_REFRESH_RANKING))
			{
				HxGangFight.instance().DrefreshRanking(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_SEND_CHEST))
			{
				HxGangFight.instance().DhandOutBox(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "54":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_SOUL))
			{
				// Soul and soul change replies.
				HxSoul.instance().DSoul(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_SOULCHANGE))
			{
				HxSoul.instance().DSoulChange(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "56":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_ACTIVATING_KNIGHTHOOD))
			{
				// Title activation, init, inheritance and upgrade go to HxSobriquet.
				HxSobriquet.instance().DactivityNickname(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_INIT_KNIGHTHOOD))
			{
				HxSobriquet.instance().DinitNickname(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_INHERIT_KNIGHTHOOD))
			{
				HxSobriquet.instance().DinheritNickname(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_UPGRADE_KNIGHTHOOD))
			{
				HxSobriquet.instance().DupgradeNickname(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "60":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_JOIN_GANGESCORT))
			{
				// Group "60" handles escort join, init, cooldown, fights, ranking, hits and the
				// double-reward reply.
				HxGangEscort.instance().DjoinEscortcar(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_INIT_GANGESCORT))
			{
				HxGangEscort.instance().DinitEscort(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CREAR_ESCORT_CD))
			{
				HxGangEscort.instance().DclearCD(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ESCORT_FIGHT))
			{
				HxGangEscort.instance().DescortFight(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ESCORT_RANKING))
			{
				HxGangEscort.instance().DgetEscortInfo(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_HIT_ESCORTCAR))
			{
				HxGangEscort.instance().DhitEscortCar(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ESCORT_DOUBLEGIFT))
			{
				HxGangEscort.instance().DdoubleRewards(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "63":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_INIT_MAZE))
			{
				// The maze init reply passes an empty Null<bool>, while the pushed refresh passes
				// true. The normal and help dice replies share D_diceMaze.
				HxMaze.instance().D_initMaze(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<bool>));
			}
			else if (Runtime.eq(code, HxMessageCode.U_DICE_MAZE))
			{
				HxMaze.instance().D_diceMaze(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_HELPDICE_MAZE))
			{
				HxMaze.instance().D_diceMaze(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_BREAK_MAZE))
			{
				HxMaze.instance().D_breakMaze(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_ATTACKBOSS_MAZE))
			{
				HxMaze.instance().D_attackBoss(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_RECIVER_REWARD_MAZE))
			{
				HxMaze.instance().D_reciveReward(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_RANKING_MAZE))
			{
				HxMaze.instance().D_ranking(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_CLEAN_CD_MAZE))
			{
				HxMaze.instance().D_clearCD(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_BOOS_CD_MAZE))
			{
				HxMaze.instance().D_clearBossCD(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_BUY_KEYCOUNT_MAZE))
			{
				HxMaze.instance().D_buykey(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_BUY_ACTIONCOUNT_MAZE))
			{
				HxMaze.instance().D_buyActionCount(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_GOLD_CLEARANCE_MAZE))
			{
				HxMaze.instance().D_goldClearance(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "64":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.U_ARTIFACT_INIT))
			{
				// Artifact init and upgrade.
				HxArtifact.instance().DinitArtifact(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.U_ARTIFACT_UPGRADE))
			{
				HxArtifact.instance().DupgradeArtifact(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "66":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_INIT) || Runtime.eq(code, HxMessageCode.GHOSTLANDS_QUIT))
			{
				// Init and quit replies both reload the ghostlands view with mode "init". The
				// turn-page reply uses the same method with mode "turnpage".
				HxGhostlands.instance().DghostlandInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "init");
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_JOIN))
			{
				HxGhostlands.instance().DenterGate(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_FIGHT))
			{
				HxGhostlands.instance().DfightEnemy(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_REFRESH))
			{
				HxGhostlands.instance().DrefreshLevel(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_GOLD_REFRESH))
			{
				HxGhostlands.instance().DrefreshToFiveLevel(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_BUY_COUNT))
			{
				HxGhostlands.instance().DbuyEntryCount(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_TURN_PAGE))
			{
				HxGhostlands.instance().DghostlandInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), "turnpage");
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_REWARD_LIST))
			{
				HxGhostlands.instance().DrewardList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_RECEIVE_STAT))
			{
				HxGhostlands.instance().DreceiveStarReward(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_RECEIVE_LAYER))
			{
				HxGhostlands.instance().DreceiveLayerReward(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.GHOSTLANDS_RANKING))
			{
				HxGhostlands.instance().Dranking(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "67":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.TREASURE_BOWL_INIT))
			{
				// Treasure bowl init and exchange.
				HxTreasureBowl.instance().DtreasureInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.TREASURE_BOWL_EXCHANGE))
			{
				HxTreasureBowl.instance().DtreasureExchange(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "88":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_BUY_HERO_CODE))
			{
				// Group "88" sends all six of its codes to HxBuyHero.
				HxBuyHero.instance().DBuyHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_GOLD_PLAYER))
			{
				HxBuyHero.instance().DGetGoldPlayer(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_GOLD_NUM))
			{
				HxBuyHero.instance().DGetMessage(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_GOLD))
			{
				HxBuyHero.instance().DGetGold(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_GET_HERO))
			{
				HxBuyHero.instance().DGetHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ACTIVE_HERO))
			{
				HxBuyHero.instance().DActiveHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "89":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.TURNTABLE_INIT))
			{
				// Turntable init and spin. HxTurnTable also serves groups "93" and "94" below.
				HxTurnTable.instance().DturntableInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.AROUND_TURNTABLE))
			{
				HxTurnTable.instance().DrunTurntable(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "92":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_GetDailLoginGifts))
			{
				// Daily login gift list and receive.
				HxDailLoginGifts.instance().D_GetDailLoginGifts(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_RECEIVE_DAILGIFTS))
			{
				HxDailLoginGifts.instance().D_ReceiveDailLoginGifts(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "91":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.POINTHERO_INIT))
			{
				// Point-hero init, start, change and reward replies.
				HxPointHero.instance().DinitPointHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.POINTHERO_START))
			{
				HxPointHero.instance().DstartPointHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.POINTHERO_CHANGE))
			{
				HxPointHero.instance().DchangePointHero(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.POINTHERO_REWARD))
			{
				HxPointHero.instance().DreceiveReward(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "93":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.DIAMOND_TABLE_INIT))
			{
				// Diamond table init and spin share HxTurnTable with the ordinary turntable.
				HxTurnTable.instance().DinitDiamondsTable(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.DIAMOND_TABLE_RUN))
			{
				HxTurnTable.instance().DrunDiamondsTable(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "94":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.INIT_PRAY))
			{
				// Pray init, refresh, extra count and start also go to HxTurnTable.
				HxTurnTable.instance().DinitPray(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.REFRESH_PRAY))
			{
				HxTurnTable.instance().DrefreshPray(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.ADD_PRAY_COUNT))
			{
				HxTurnTable.instance().DaddPrayCount(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.START_PRAY))
			{
				HxTurnTable.instance().DstartPray(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "100":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_UPLOADPROBLEM))
			{
				// Problem report submission and check replies.
				HxSystemConfigure.instance().DCommitProblem(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_CHECKPROBLEM))
			{
				HxSystemConfigure.instance().DCheckProblem(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "99":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_STARTINIT))
			{
				// Start, advance and back-to-beginning replies call D_CodeStartInit with both
				// optional flags empty. One-more-time passes false then true, and the flop and
				// random flop replies share D_CodeFlop.
				HxArtOfWar.instance().D_CodeStartInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<bool>), default(Null<bool>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_FLOP))
			{
				HxArtOfWar.instance().D_CodeFlop(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_ADVANCE))
			{
				HxArtOfWar.instance().D_CodeStartInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<bool>), default(Null<bool>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_RANDFLOP))
			{
				HxArtOfWar.instance().D_CodeFlop(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_ONEMORETIME))
			{
				HxArtOfWar.instance().D_CodeStartInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), new Null<bool>(false, true), new Null<bool>(true, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_ONEKEYTOEND))
			{
				HxArtOfWar.instance().D_CodeOneKeyToEnd(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_BACKTOBEGINNING))
			{
				HxArtOfWar.instance().D_CodeStartInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true), default(Null<bool>), default(Null<bool>));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_ADDSEARCHTIMES))
			{
				HxArtOfWar.instance().D_CodeAddSearchtimes(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_REWARDLIST))
			{
				HxArtOfWar.instance().D_CodeResultList(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_ARTOFWAR_GETREWARD))
			{
				HxArtOfWar.instance().D_CodeReceiveChest(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "98":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_MATRIXMENTHOD_INIT))
			{
				// Matrix method init and upgrade.
				HxMatrixMethod.instance().D_CodeInit(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			else if (Runtime.eq(code, HxMessageCode.D_MATRIXMENTHOD_UPGRADE))
			{
				HxMatrixMethod.instance().D_CodeUpgrade(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		case "1002":
			code = Runtime.getField(dynamicObject, "Code", 748543309, true);
			if (Runtime.eq(code, HxMessageCode.D_AREADETAIL))
			{
				// Area detail is handled here and also by event_in, which takes ServerData from an
				// event's EventParam instead.
				HxSystemConfigure.instance().D_areaDetail(Runtime.getField(dynamicObject, "ServerData", 1739910829, true));
			}
			break;
		}
		// Advancing the queue here lets the next waiting request go out, or marks the manager idle
		// when none remain.
		this.excuteRequestQueue();
	}
	/// <summary>
	/// Reports an unparseable server string by wrapping it as the content of a D_PHPERRORBACKUP
	/// message.
	/// </summary>
	public virtual void sendToPhpError(string codeString)
	{
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.D_PHPERRORBACKUP;
		// The raw text is spliced between fixed pieces. Example: codeString abc gives
		// {"content":"abc"}.
		hxMessage.serverData = Runtime.concat(Runtime.concat("{\"content\":\"", codeString), "\"}");
		// Sent directly through main_php_out rather than through the queue, so it does not wait
		// its turn and leaves isCanRequestQueue unchanged.
		Runtime.callField(this.root, "main_php_out", 290016193, new Array<object>(new object[] { hxMessage.gcontent() }));
	}
	/// <summary>
	/// Receives events from outside this class. It acts only when EventNode is "LinkAsk", the node
	/// sendMessageLink puts in its own event object.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "LinkAsk"))
		{
			object field = Runtime.getField(_v, "EventThingsName", 1171064394, true);
			// Only an area-detail event is handled: its EventParam.ServerData goes to the same
			// handler as the "1002" reply in codeDeliver. The queue is not touched.
			if (Runtime.eq(field, HxMessageCode.D_AREADETAIL))
			{
				HxSystemConfigure.instance().D_areaDetail(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "ServerData", 1739910829, true));
			}
		}
	}
	public virtual void sendMessageLink(string msg, object Node)
	{
		// EventNode is "LinkAsk", EventParam is null, and both the first key and EventThingsName
		// carry Node, so event_in can match a returning event by node and name.
		object obj = new DynamicObject(new Array<int>(new int[]
		{
			346197636,
			434762524,
			501799892,
			811699763,
			1171064394
		}), new Array<object>(new object[]
		{
			Node,
			"LinkAsk",
			"click",
			null,
			Node
		}), new Array<int>(new int[0]), new Array<double>(new double[0]));
		// Sends msg with the event object through main_php_out_www, outside the queue and without
		// changing isCanRequestQueue.
		Runtime.callField(this.root, "main_php_out_www", 1455864217, new Array<object>(new object[] { msg, obj }));
	}
	/// <summary>
	/// Sends the next queued request, or marks the manager idle when the queue is empty.
	/// codeDeliver calls this after every reply, and sendMessage calls it when idle. Requires
	/// init() to have run, since requestQueue is read without a null check.
	/// </summary>
	public virtual void excuteRequestQueue()
	{
		if (this.requestQueue.length > 0)
		{
			// The flag is cleared before sending. Any sendMessage made after this point only
			// queues its message until the next reply reaches codeDeliver.
			this.isCanRequestQueue = false;
			// pop removes the last element, which is where priority messages are pushed. The
			// result is wrapped in a Null holder, so .value is read, and the message is converted
			// to a string before sending.
			string msg = Runtime.toString(this.requestQueue.pop().value);
			Runtime.callField(this.root, "main_php_out", 290016193, new Array<object>(new object[] { msg }));
		}
		else
		{
			// With nothing left, the next sendMessage will send straight away instead of waiting.
			this.isCanRequestQueue = true;
		}
	}
	/// <summary>
	/// Queues a request and sends it at once only when no earlier queued request is waiting for its
	/// reply.
	/// </summary>
	public virtual void sendMessage(object msg, Null<bool> isPriority)
	{
		// An absent isPriority counts as false, so callers that omit it get ordinary first-in,
		// first-out order.
		bool priority = isPriority.hasValue ? isPriority.value : false;
		if (priority)
		{
			// Priority messages go to the back, where excuteRequestQueue pops from, so they are
			// sent before every ordinary message already waiting.
			this.requestQueue.push(msg);
		}
		else
		{
			// Ordinary messages go to the front and so are popped only after everything queued
			// before them.
			this.requestQueue.unshift(msg);
		}
		// If a request is in flight, the message just waits. The next codeDeliver call sends it
		// through excuteRequestQueue.
		if (this.isCanRequestQueue)
		{
			this.excuteRequestQueue();
		}
	}
	/// <summary>
	/// Prepares the queue and marks the manager idle. Calling it again replaces the array, so any
	/// messages still waiting are dropped.
	/// </summary>
	public virtual void init()
	{
		this.requestQueue = new Array<object>(new object[0]);
		this.isCanRequestQueue = true;
	}
	/// <summary>
	/// Numeric write path used by the runtime. Only root is accepted here: the double is stored
	/// boxed in the object field and returned.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		if (hash == 1269755426)
		{
			return Runtime.toDouble(this.root = value);
		}
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}
	/// <summary>
	/// Runtime write path for the three instance fields. isCanRequestQueue is unboxed with a direct
	/// cast, so a value that is not a boxed bool throws InvalidCastException. requestQueue is cast
	/// to an object-typed array before storing.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
		case 749697832:
			return this.isCanRequestQueue = (bool)value;
		case 1269755426:
			return this.root = value;
		case 2042380226:
			return this.requestQueue = (Array<object>)((Array)value).cast<object>();
		default:
			return base.__hx_setField(field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Runtime read path. Data fields are returned as stored, and methods are returned as Closure
	/// objects bound to this instance. The static members m_instance, instance and Notice are not
	/// reachable through it.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
		case 273181496:
			return new Closure(this, "codeDeliver", 273181496);
		case 605915487:
			return new Closure(this, "sendMessage", 605915487);
		case 749697832:
			return this.isCanRequestQueue;
		case 836264243:
			return new Closure(this, "sendToPhpError", 836264243);
		case 1067544440:
			return new Closure(this, "excuteRequestQueue", 1067544440);
		case 1088435754:
			return new Closure(this, "event_in", 1088435754);
		case 1102276857:
			return new Closure(this, "sendMessageLink", 1102276857);
		case 1169898256:
			return new Closure(this, "init", 1169898256);
		case 1269755426:
			return this.root;
		case 1901329989:
			return new Closure(this, "socketCodeDeliver", 1901329989);
		case 2042380226:
			return this.requestQueue;
		default:
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		if (hash == 1269755426)
		{
			return Runtime.toDouble(this.root);
		}
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}
	/// <summary>
	/// Runtime call path. Each case converts its dynamic arguments and calls the typed method.
	/// Every method here returns nothing, so null is returned.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
		case 273181496:
			this.codeDeliver(Runtime.toString(dynargs[0]));
			return null;
		case 605915487:
			// Dynamic calls to sendMessage convert the message to a string and the second argument
			// to a Null<bool>. Direct C# callers may pass any object.
			this.sendMessage(Runtime.toString(dynargs[0]), Null<object>.ofDynamic<bool>(dynargs[1]));
			return null;
		case 836264243:
			this.sendToPhpError(Runtime.toString(dynargs[0]));
			return null;
		case 1067544440:
			this.excuteRequestQueue();
			return null;
		case 1088435754:
			this.event_in(dynargs[0]);
			return null;
		case 1102276857:
			this.sendMessageLink(Runtime.toString(dynargs[0]), dynargs[1]);
			return null;
		case 1169898256:
			this.init();
			return null;
		case 1901329989:
			this.socketCodeDeliver(Runtime.toString(dynargs[0]));
			return null;
		default:
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}

	/// <summary>
	/// Lists only the three data fields for runtime reflection. Methods and static members are not
	/// included, and base-class fields are added after them.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("requestQueue");
		baseArr.push("isCanRequestQueue");
		base.__hx_getFields(baseArr);
	}
}
