/*
 * Runs the fire-fighting panel as one shared instance. Requests go out through HxMessageManager,
 * server replies come back into the D_ handlers, and view updates go to root through event_out
 * calls that fireFightOut and DesOut build. D_Init is the hub: it rebuilds Data, sets CoolingTime
 * and starts the timer, then sends either the fight list or the report list, chosen by Tag. Tag,
 * Show and FireInit are set before a request is sent and read when its reply arrives, so they must
 * be set first. The fight path runs Dekaron or ViewReport, then D_Dekaron or D_BattleReport, then
 * HxFighter, then FightEnd.
 */
using System;

using Mono.Data.Sqlite;

using UnityEngine;



using sdshareconfig;

using phpmessage;


/// <summary>
/// Derives from HxObject, so each field and method can also be reached by name hash through the
/// dynamic get, set and invoke overrides at the end of the class.
/// </summary>
public class HxFireFighting : haxe.lang.HxObject
{
	/// <summary>
	/// Sets the defaults used by the public constructor. Tag starts empty, so D_Init sends no list
	/// until event_in or UICreated sets Tag to "Fight" or "Report".
	/// </summary>
	public static void __hx_ctor(HxFireFighting __temp_me114)
	{
		unchecked 
		{
			__temp_me114.Tag = "";
			__temp_me114.FireInit = false;
		}
	}
	
	
	/// <summary>
	/// The shared instance. It is assigned only by instance(), on its first call.
	/// </summary>
	public static HxFireFighting m_instance;
	
	/// <summary>
	/// Set by OpenFire from its argument. While it is true, the next D_Init reply opens the panel,
	/// stops the menu flash and releases the loading marker, then clears the flag, so the effect
	/// happens once per request.
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// "Fight" or "Report" picks which list D_Init and D_AddReport send to the view. Any other
	/// value, including the initial empty string, sends no list.
	/// </summary>
	public System.String Tag;
	/// <summary>
	/// D_Init fills three slots: slot 0 holds the entry whose playerId matches the current user,
	/// slot 1 the parsed battle reports, slot 2 every entry with a non-empty name, in server order.
	/// Slot 0 stays an empty dynamic object if no entry matches.
	/// </summary>
	public Array Data;
	
	/// <summary>
	/// D_Dekaron sets this when it has already re-requested panel data for a completed task.
	/// FightEnd reads it to skip its own request and then clears it.
	/// </summary>
	public bool FireInit;
	
	/// <summary>
	/// Remaining cooldown, taken from the own entry's attackTime. Dekaron refuses while it is above
	/// zero, and TimeRunning counts it down.
	/// </summary>
	public int CoolingTime;
	
	/// <summary>
	/// Four report-text templates. GetReportInitSample rebuilds them on every call and indexes them
	/// by report type and result.
	/// </summary>
	public Array<object> MesModel;
	
	/// <summary>
	/// Target of every event_out message sent by fireFightOut and DesOut. It must be assigned
	/// through the dynamic setters before any of those messages are sent.
	/// </summary>
	public object root;
	public HxFireFighting() : base()
	{
		unchecked 
		{
			HxFireFighting.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Leaves every field at its CLR default, with Tag null instead of empty, because __hx_ctor is
	/// not run.
	/// </summary>
	public HxFireFighting(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static HxFireFighting instance()
	{
		unchecked 
		{
			if (HxFireFighting.m_instance == null)
			{
				HxFireFighting.m_instance = new HxFireFighting();
			}
			return HxFireFighting.m_instance;
		}
	}
	
	
	/// <summary>
	/// Builds the instance through the empty constructor, so the __hx_ctor defaults are not
	/// applied.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked 
		{
			return new HxFireFighting(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Ignores arr and returns a new instance with the __hx_ctor defaults.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		unchecked 
		{
			return new HxFireFighting();
		}
	}
	
	
	/// <summary>
	/// Called when a fight finishes. It releases this from HxFighter first. For type 1 (the default
	/// when no value is given) it re-requests panel data unless FireInit shows D_Dekaron already
	/// did. Any other type hides the panel with event 4. FireInit is then cleared, so the skip
	/// covers only one fight. Example: D_Dekaron sees a COMPLETE task, sets FireInit and calls
	/// OpenFire; FightEnd(v, 1) then skips OpenFire, so only one init request goes out.
	/// </summary>
	public virtual void FightEnd(object _v, haxe.lang.Null<int> __temp_type110)
	{
		unchecked 
		{
			int type = ( (__temp_type110).hasValue?__temp_type110.@value:1 );
			HxFighter.Release(this);
			if (( type == 1 ))
			{
				if (( ! ( this.FireInit ) ))
				{
					this.OpenFire(default(haxe.lang.Null<bool>));
				}
			}
			else
			{
				this.fireFightOut(new haxe.lang.Null<int>(4, true), default(System.Object));
			}
			this.FireInit = false;
		}
	}
	
	
	/// <summary>
	/// Timer tick. While CoolingTime is not negative it sends the formatted time as RefreshTime (8)
	/// and then subtracts _time. Once CoolingTime is negative it unregisters from HxTimer. Example:
	/// CoolingTime 2 with ticks of 1 sends 2, 1 and 0, and releases on the fourth tick, when the
	/// value is -1.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		unchecked 
		{
			if (( this.CoolingTime < 0 ))
			{
				HxTimer.Release(this);
			}
			else
			{
				this.fireFightOut(new haxe.lang.Null<int>(8, true), HxMainPromptBean.getFormatTime(this.CoolingTime));
				this.CoolingTime -= _time;
			}
		}
	}
	
	
	public virtual void D_Init(object _v)
	{
		unchecked 
		{
			// content is cast to Array. When it is null the whole handler does nothing and Data
			// keeps its previous value.
			Array datas = ((Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			if (( datas != default(Array) ))
			{
				// A fresh Data is built on every reply, so earlier entries and reports are dropped
				// and not merged.
				this.Data = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{})});
				// Stays an empty array unless the user's own entry carries a usable battleReport.
				object reportDatas = new Array<object>(new object[]{});
				{
					object tmp = default(object);
					int _g1 = 0;
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(datas, "length", 520590566, true)) );
					// The current user's id, compared with each entry's playerId to find the own
					// entry.
					System.String dataId = HxRoleUser.instance().userId;
					while (( _g1 < _g ))
					{
						tmp = datas[_g1];
						_g1++;
						// Entries whose name is null or empty are skipped completely: they are
						// neither taken as the own entry nor listed in slot 2.
						if (( ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tmp, "name", 1224700491, true), default(object)) ) ) && ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tmp, "name", 1224700491, true), "") ) ) ))
						{
							// For the own entry: it is colored "Yellow", stored in slot 0, and its
							// attackTime becomes both CoolingTime and the prompt bean's
							// fireFightingTime before initLeftInfo runs. If several entries match,
							// the last one wins.
							if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tmp, "playerId", 1213433244, true), dataId) ))
							{
								global::haxe.lang.Runtime.setField(tmp, "color", 1247572323, "Yellow");
								this.Data[0] = tmp;
								this.CoolingTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tmp, "attackTime", 119764981, true))) );
								HxMainPromptBean.sign++;
								HxMainPromptBean.instance().fireFightingTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(tmp, "attackTime", 119764981, true));
								{
									HxMainPromptBean bean = HxMainPromptBean.instance();
									bean.initLeftInfo();
								}
								
								// The timer is registered only when the cooldown is positive.
								// TimeRunning releases it once the count goes negative.
								if (( this.CoolingTime > 0 ))
								{
									HxTimer.Register(this);
								}
								try
								{
									// datas[_g1 - 1] is the current entry tmp, because _g1 was
									// already incremented. The literal string "null" is treated
									// the same as a missing report.
									if (( ( global::haxe.lang.Runtime.getField(datas[_g1 - 1], "battleReport", 2064199692, true) != default(object) ) && ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(datas[_g1 - 1], "battleReport", 2064199692, true), "null") ) ) ))
									{
										reportDatas = haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(datas[_g1 - 1], "battleReport", 2064199692, true)));
									}
									else
									{
										reportDatas = new Array<object>(new object[]{});
									}
								}
								catch (System.Exception)
								{
									reportDatas = new Array<object>(new object[]{});
								}
								
							}
							else
							{
								// Other entries get an empty color, so GetFightInitSample colors
								// them Red or White by strength.
								global::haxe.lang.Runtime.setField(tmp, "color", 1247572323, "");
							}
							// Slot 2 receives every named entry, the own entry included, in the
							// order the server sent them.
							global::haxe.lang.Runtime.callField(this.Data[2], "push", 1247875546, new Array<object>(new object[]{tmp}));
						}
					}
				}
				
				// The report list is stored even when no own entry was found.
				this.Data[1] = reportDatas;
				// On the Fight tab the fight list (6) is sent before the player info (5); on the
				// Report tab the report list (7) comes first. GetFightInitSample and GetPlayerInfo
				// both read slot 0.
				if (string.Equals(this.Tag, "Fight"))
				{
					object fightData = this.GetFightInitSample(((Array) (this.Data[2]) ));
					this.fireFightOut(new haxe.lang.Null<int>(6, true), fightData);
					fightData = this.GetPlayerInfo(this.Data[0]);
					this.fireFightOut(new haxe.lang.Null<int>(5, true), fightData);
				}
				else if (string.Equals(this.Tag, "Report"))
				{
					object reportData = this.GetReportInitSample(((Array) (this.Data[1]) ));
					this.fireFightOut(new haxe.lang.Null<int>(7, true), reportData);
					reportData = this.GetPlayerInfo(this.Data[0]);
					this.fireFightOut(new haxe.lang.Null<int>(5, true), reportData);
				}
				// Runs only when the request asked to show the panel; UICreated passes true. It
				// clears Show so later refreshes skip this step. The loading marker released here
				// is the one UICreated registered.
				if (this.Show)
				{
					HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_FireFighting, false);
					HxLoading.Release(HxLoading.Firefighting, default(haxe.lang.Null<bool>));
					this.fireFightOut(new haxe.lang.Null<int>(3, true), default(System.Object));
					this.Show = false;
				}
			}
		}
	}
	
	
	/// <summary>
	/// Handles the reply to a Dekaron challenge. Any non-zero code first releases the fight loading
	/// marker that Dekaron registered. With code 0 and content present, it sets the pve token and
	/// hp pack from deductSa and deductHp, gives the report and result to HxFighter, registers this
	/// and starts the fight. Codes -1, -2 and -4 also show a notice; other non-zero codes only
	/// release the loading marker.
	/// </summary>
	public virtual void D_Dekaron(object _v)
	{
		unchecked 
		{
			// code is compared with 0 as a double on both checks, so the integer-looking codes are
			// matched by numeric equality.
			if (( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), (double) (0) ) ) ))
			{
				HxLoading.ReleaseFight(default(System.Object));
			}
			object tmp = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (( global::haxe.lang.Runtime.eq(tmp, (double) (0) ) ))
			{
				if (( global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) != default(object) ))
				{
					HxRoleUser.instance().setpveToken(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "deductSa", 1527173105, true))) ));
					HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "deductHp", 1527170667, true))) ));
					HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true), default(haxe.lang.Null<int>));
					HxFighter.Register(this, default(string));
					HxFighter.Start();
					object taskInfo = HxTaskList.instance().getOnTask();
					// The task checks run in order: taskInfo exists, its Id is non-null and
					// non-empty, and its State is "COMPLETE". Only then is the guide notified and
					// panel data re-requested at once, with FireInit set so FightEnd does not
					// request it again.
					if (( ( ( ( taskInfo != default(object) ) && ( global::haxe.lang.Runtime.getField(taskInfo, "Id", 16379, true) != default(object) ) ) && ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(taskInfo, "Id", 16379, true), "") ) ) ) && ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(taskInfo, "State", 389604849, true), "COMPLETE") ) ))
					{
						HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(taskInfo, "Id", 16379, true));
						this.FireInit = true;
						this.OpenFire(default(haxe.lang.Null<bool>));
					}
				}
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 1) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(379), default(System.String));
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 2) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(380), default(System.String));
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 4) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(382), default(System.String));
			}
		}
	}
	
	
	/// <summary>
	/// Appends a pushed report to slot 1 of Data; null input is ignored. On the Report tab the
	/// view's list is rebuilt at once, though it lists only the first eight reports. On any other
	/// tab the menu button flashes instead.
	/// </summary>
	public virtual void D_AddReport(object _v)
	{
		unchecked 
		{
			if (( _v != default(object) ))
			{
				global::haxe.lang.Runtime.callField(this.Data[1], "push", 1247875546, new Array<object>(new object[]{_v}));
				if (string.Equals(this.Tag, "Report"))
				{
					object reportData = this.GetReportInitSample(((Array) (this.Data[1]) ));
					this.fireFightOut(new haxe.lang.Null<int>(7, true), reportData);
				}
				else
				{
					HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_FireFighting, true);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Handles the reply to U_AskBattleReport. On code 0 the content string is given to HxFighter
	/// as a report with no result, and the fighter is started before this is registered. A failure
	/// releases the loading marker and shows no notice.
	/// </summary>
	public virtual void D_BattleReport(object _v)
	{
		unchecked 
		{
			if (( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), (double) (0) ) ) ))
			{
				HxLoading.ReleaseFight(default(System.Object));
			}
			object tmp = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (( global::haxe.lang.Runtime.eq(tmp, (double) (0) ) ))
			{
				HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)), default(string), default(haxe.lang.Null<int>));
				HxFighter.Start();
				HxFighter.Register(this, default(string));
			}
		}
	}
	
	
	/// <summary>
	/// Handles the reply to Receive. On code 0 it sets the pve token from deductSa, adds drawCopper
	/// and drawExploit to the current copper and geste, refreshes the user info, re-requests panel
	/// data and shows the reward notice. The guide is then notified for any current task with an
	/// Id, whatever its state. Codes -1 to -4 show their notices. No loading marker is released
	/// here, because Receive registers none.
	/// </summary>
	public virtual void D_RECEIVE(object _v)
	{
		unchecked 
		{
			object tmp = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (( global::haxe.lang.Runtime.eq(tmp, (double) (0) ) ))
			{
				object _g = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				HxRoleUser.instance().setpveToken(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_g, "deductSa", 1527173105, true))) ));
				// Runtime.plus adds the dynamic field to the current amount before toInt. Example:
				// copper 500 with drawCopper 120 becomes 620.
				HxRoleUser.instance().setcopper(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (HxRoleUser.instance().getcopper()) ), global::haxe.lang.Runtime.getField(_g, "drawCopper", 183489085, true)))) ));
				HxRoleUser.instance().setGeste(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (HxRoleUser.instance().getGeste()) ), global::haxe.lang.Runtime.getField(_g, "drawExploit", 1890321575, true)))) ));
				HxSystemConfigure.instance().refreshUserInfo(default(haxe.lang.Null<int>));
				this.OpenFire(default(haxe.lang.Null<bool>));
				// In the notice template, "EEE" is replaced by drawExploit and "COPPER" by
				// drawCopper.
				HxMessageManager.Notice(HxTEXT.OneString(556).Replace("EEE", Std.@string(global::haxe.lang.Runtime.getField(_g, "drawExploit", 1890321575, true))).Replace("COPPER", Std.@string(global::haxe.lang.Runtime.getField(_g, "drawCopper", 183489085, true))), default(System.String));
				object taskInfo = HxTaskList.instance().getOnTask();
				if (( ( ( taskInfo != default(object) ) && ( global::haxe.lang.Runtime.getField(taskInfo, "Id", 16379, true) != default(object) ) ) && ( ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(taskInfo, "Id", 16379, true), "") ) ) ))
				{
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(taskInfo, "Id", 16379, true));
				}
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 1) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(379), default(System.String));
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 2) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(380), default(System.String));
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 3) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(381), default(System.String));
			}
			else if (( global::haxe.lang.Runtime.eq(tmp, (double) (- 4) ) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(382), default(System.String));
			}
		}
	}
	
	
	/// <summary>
	/// Sends {"id":url}, with the id as an unquoted number, and registers the fight loading marker.
	/// D_BattleReport releases that marker on a non-zero code.
	/// </summary>
	public virtual void U_AskBattleReport(int url)
	{
		unchecked 
		{
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_AskBattleReport;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"id\":", global::haxe.lang.Runtime.toString(((object) (url) ))), "}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
			HxLoading.RegisterFight(default(System.Object));
		}
	}
	
	
	/// <summary>
	/// Sends a challenge only when CoolingTime is zero or below; otherwise it shows a notice and
	/// sends nothing. The loading marker it registers is released by D_Dekaron on a failure code.
	/// </summary>
	public virtual void Dekaron(System.String playerId)
	{
		unchecked 
		{
			if (( this.CoolingTime > 0 ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(375), default(System.String));
			}
			else
			{
				HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
				HxMessage message = new HxMessage();
				message.code = HxMessageCode.U_FIRE_DEKARON;
				// The JSON names the current user as "attack" and playerId as "defend", joined by
				// string concatenation.
				message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"attack\":\"", HxRoleUser.instance().userId), "\",\"defend\":\""), playerId), "\"}");
				HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
				HxLoading.RegisterFight(default(System.Object));
			}
		}
	}
	
	
	/// <summary>
	/// Requests the reward for the current user. D_RECEIVE handles the reply.
	/// </summary>
	public virtual void Receive()
	{
		unchecked 
		{
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_FIRE_RECEIVE;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"playerId\":\"", HxRoleUser.instance().userId), "\"}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Requests panel data for the current user; show defaults to false. Show is stored before
	/// sending so D_Init can read it when the reply arrives. A second call made before that reply
	/// replaces the first call's value.
	/// </summary>
	public virtual void OpenFire(haxe.lang.Null<bool> __temp_show111)
	{
		unchecked 
		{
			bool show = ( (__temp_show111).hasValue?__temp_show111.@value:false );
			this.Show = show;
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_INIT_FIREMERGER;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"playerId\":\"", HxRoleUser.instance().userId), "\"}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Delegates directly to U_AskBattleReport with the same id.
	/// </summary>
	public virtual void ViewReport(int Url)
	{
		unchecked 
		{
			this.U_AskBattleReport(((int) (Url) ));
		}
	}
	
	
	/// <summary>
	/// Builds the PlayerInit payload: own and opposing ranking as strings, the formatted cooldown,
	/// the role hero's point, the total fight power, and a GesteTimes multiplier chosen by ranking.
	/// </summary>
	public virtual object GetPlayerInfo(object da)
	{
		unchecked 
		{
			object info = default(object);
			int SumPower = HxRoleUser.instance().getSumFightPower(default(haxe.lang.Null<bool>));
			System.String myRank = Std.@string(global::haxe.lang.Runtime.getField(da, "ranking", 1783272118, true));
			System.String hisRank = Std.@string(global::haxe.lang.Runtime.getField(da, "hisRanking", 210354820, true));
			object mePt = Hx_Hero_HeroManager.instance().getRoleHero().getHeroPoint();
			System.String formatTime = HxMainPromptBean.getFormatTime(this.CoolingTime);
			// Object-valued and number-valued fields are passed in separate arrays. GesteTimes
			// starts at 0 next to SumPower and is overwritten just below.
			info = new haxe.lang.DynamicObject(new Array<int>(new int[]{481562064, 1109382726, 1432009368, 1751694949}), new Array<object>(new object[]{hisRank, formatTime, mePt, myRank}), new Array<int>(new int[]{481779904, 2056060443}), new Array<double>(new double[]{0, ((double) (SumPower) )}));
			// Ranking 0 gives a multiplier of 1. Otherwise ranks 1 to 3 give 2, up to 10 give 1.6,
			// up to 30 give 1.3, up to 100 give 1.1, and anything above 100 gives 1. Example:
			// ranking 25 gives 1.3.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(da, "ranking", 1783272118, true), (double) (0) ) ))
			{
				global::haxe.lang.Runtime.setField(info, "GesteTimes", 481779904, (double) (1));
			}
			else
			{
				int rank = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(da, "ranking", 1783272118, true))) );
				global::haxe.lang.Runtime.setField(info, "GesteTimes", 481779904, (double) (rank <= 100?rank <= 30?rank <= 10?rank <= 3?2:1.6:1.3:1.1:1));
			}
			return info;
		}
	}
	
	
	/// <summary>
	/// Turns the reports into view rows. Each row takes its text from a template with XX_ replaced
	/// by the name and MM_ by the copper, and carries the report's own fields as well.
	/// </summary>
	public virtual object GetReportInitSample(Array da)
	{
		unchecked 
		{
			this.MesModel = new Array<object>(new object[]{HxTEXT.OneString(372), HxTEXT.OneString(371), HxTEXT.OneString(373), HxTEXT.OneString(374)});
			object messageData = default(object);
			object result = new Array<object>(new object[]{});
			object n = default(object);
			System.String text = "<s:0.042>";
			System.String text2 = default(System.String);
			// len is the last index. An empty array gives -1, so the loop breaks at once and an
			// empty result is returned.
			int len = ((int) (global::haxe.lang.Runtime.getField_f(da, "length", 520590566, true)) ) - 1;
			int i = 0;
			// Takes at most eight rows, from the front of the list. Example: with 12 reports,
			// indices 0 to 7 are shown.
			while (( i < 8 ))
			{
				int j = i++;
				if (( j > len ))
				{
					break;
				}
				messageData = da[j];
				// Template index = (type is "Attack" ? 0 : 1) * 2 + (result is "SUCCESS" ? 0 : 1).
				// So Attack with SUCCESS uses OneString(372), Attack with any other result uses
				// 371, another type with SUCCESS uses 373, and any other combination uses 374.
				text2 = global::haxe.lang.Runtime.toString(this.MesModel[( ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(messageData, "type", 1292432058, true), "Attack") ) ? (0) : (1) ) ) * 2 + ( ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(messageData, "result", 142895325, true), "SUCCESS") ) ? (0) : (1) ) )]);
				text = text2.Replace("XX_", Std.@string(global::haxe.lang.Runtime.getField(messageData, "name", 1224700491, true))).Replace("MM_", Std.@string(global::haxe.lang.Runtime.getField(messageData, "copper", 1227642649, true)));
				System.String playerId = Std.@string(global::haxe.lang.Runtime.getField(messageData, "playerId", 1213433244, true));
				object time = global::haxe.lang.Runtime.getField(messageData, "time", 1291635725, true);
				object type = global::haxe.lang.Runtime.getField(messageData, "type", 1292432058, true);
				System.String name = Std.@string(global::haxe.lang.Runtime.getField(messageData, "name", 1224700491, true));
				object isWin = global::haxe.lang.Runtime.getField(messageData, "result", 142895325, true);
				object copper = global::haxe.lang.Runtime.getField(messageData, "copper", 1227642649, true);
				System.String id = Std.@string(global::haxe.lang.Runtime.getField(messageData, "id", 23515, true));
				n = new haxe.lang.DynamicObject(new Array<int>(new int[]{4252495, 570769852, 869834347, 936769581, 991473876, 1148350902, 1841969558, 2109786937}), new Array<object>(new object[]{id, playerId, name, time, text, isWin, type, copper}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{n}));
			}
			return result;
		}
	}
	
	
	/// <summary>
	/// Builds rows from the last eight entries. The loop starts at length minus 8 and skips
	/// negative indices. Example: 5 entries start at -3 and yield indices 0 to 4; 20 entries yield
	/// indices 12 to 19.
	/// </summary>
	public virtual object GetFightInitSample(Array da)
	{
		unchecked 
		{
			object messageData = default(object);
			// psw is the own entry's strength, used as the reference for coloring the other rows.
			int psw = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Data[0], "strength", 244241025, true))) );
			object result = new Array<object>(new object[]{});
			object n = default(object);
			int i = ((int) (global::haxe.lang.Runtime.getField_f(da, "length", 520590566, true)) ) - 8;
			int len = ((int) (global::haxe.lang.Runtime.getField_f(da, "length", 520590566, true)) );
			while (( i < len ))
			{
				int j = i++;
				if (( j < 0 ))
				{
					continue;
				}
				messageData = da[j];
				System.String pid = Std.@string(global::haxe.lang.Runtime.getField(messageData, "playerId", 1213433244, true));
				System.String rank = Std.@string(global::haxe.lang.Runtime.getField(messageData, "ranking", 1783272118, true));
				System.String name = Std.@string(global::haxe.lang.Runtime.getField(messageData, "name", 1224700491, true));
				object camp = global::haxe.lang.Runtime.getField(messageData, "campId", 932477884, true);
				object copper = global::haxe.lang.Runtime.getField(messageData, "copper", 1227642649, true);
				object lv = global::haxe.lang.Runtime.getField(messageData, "level", 1919096196, true);
				object power = global::haxe.lang.Runtime.getField(messageData, "strength", 244241025, true);
				System.String color = default(System.String);
				// An empty color becomes "Red" when strength / psw is above 1.3, otherwise
				// "White". Example: with psw 1000, strength 1400 gives 1.4 and Red, while 1300
				// gives exactly 1.3 and White. A color already set, such as the own entry's
				// "Yellow", is kept.
				if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(messageData, "color", 1247572323, true), "") ))
				{
					color = ( ( ( ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(messageData, "strength", 244241025, true)) / psw ) > 1.3 ) ) ? ("Red") : ("White") );
				}
				else
				{
					color = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(messageData, "color", 1247572323, true));
				}
				n = new haxe.lang.DynamicObject(new Array<int>(new int[]{93357412, 445888262, 570769852, 747849121, 792207603, 914192844, 2056060443, 2109786937}), new Array<object>(new object[]{lv, color, pid, camp, name, rank, power, copper}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{n}));
			}
			return result;
		}
	}
	
	
	/// <summary>
	/// Opens the panel only when the fire feature is open and rankOpen is true; otherwise it shows
	/// notice 41 or 586. The creation object passes this instance together with the window id
	/// WIN_FireFighting.
	/// </summary>
	public virtual void MenuOpen()
	{
		unchecked 
		{
			if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_FIRE, default(haxe.lang.Null<int>)))
			{
				if (( HxMainMenu.rankOpen ))
				{
					object o = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_FireFighting}));
					HxCreate.Create(o, default(haxe.lang.Null<bool>));
				}
				else
				{
					HxMessageManager.Notice(HxTEXT.OneString(41), default(System.String));
				}
			}
			else
			{
				HxMessageManager.Notice(HxTEXT.OneString(586), default(System.String));
			}
		}
	}
	
	
	/// <summary>
	/// Runs once the panel UI exists. It defaults to the Fight tab, registers the loading marker
	/// that D_Init's Show branch releases, and calls OpenFire(true) so that reply opens the panel.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked 
		{
			this.Tag = "Fight";
			HxLoading.Register(HxLoading.Firefighting, default(haxe.lang.Null<bool>));
			HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
			this.OpenFire(new haxe.lang.Null<bool>(true, true));
			HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_FIRE, HxGuideCondition.PARAMS_OPEN_PANEL);
		}
	}
	
	
	/// <summary>
	/// Only events whose EventNode is "FireFighting" are handled. Source UIFireFighting drives tab
	/// switches, viewing, challenges, rewards and hiding; source UIFireFightingExplain drives the
	/// explain panel. Unknown names are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked 
		{
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "FireFighting") ))
			{
				object tmp = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (( global::haxe.lang.Runtime.eq(tmp, "UIFireFighting") ))
				{
					object obj = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (( global::haxe.lang.Runtime.eq(obj, "Fight") ))
					{
						// Tag is set before OpenFire so that D_Init, when the reply arrives, sends
						// the list for this tab.
						this.Tag = "Fight";
						this.OpenFire(default(haxe.lang.Null<bool>));
						HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_FIRE, HxGuideCondition.PARAMS_OPEN_PANEL);
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "FightReport") ))
					{
						this.Tag = "Report";
						HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
						this.OpenFire(default(haxe.lang.Null<bool>));
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "View") ))
					{
						// EventParam carries the report id as a string and is parsed to int before
						// the request.
						this.ViewReport(Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))).@value);
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "Dekaron") ))
					{
						// For Dekaron, EventParam is the target player's id.
						this.Dekaron(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "Receive") ))
					{
						this.Receive();
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "Hide") ))
					{
						// Mark 4 hides the panel; fireFightOut also reports the panel close to the
						// guide.
						this.fireFightOut(new haxe.lang.Null<int>(4, true), default(System.Object));
						HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
					}
				}
				else if (( global::haxe.lang.Runtime.eq(tmp, "UIFireFightingExplain") ))
				{
					object obj = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (( global::haxe.lang.Runtime.eq(obj, "Explain") ))
					{
						// "Explain" and "Show" both send mark 3 and open the explain panel.
						this.DesOut(new haxe.lang.Null<int>(3, true), default(System.Object));
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "Show") ))
					{
						this.DesOut(new haxe.lang.Null<int>(3, true), default(System.Object));
					}
					else if (( global::haxe.lang.Runtime.eq(obj, "Hide") ))
					{
						this.DesOut(new haxe.lang.Null<int>(4, true), default(System.Object));
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends explain-panel events to root with EventFrom "HxFireFightingExplain" and EventParam
	/// param. Mark 3 sends Show; mark 4 sends Hide and notifies the guide. The default mark 1, and
	/// any other value, sends nothing.
	/// </summary>
	public virtual void DesOut(haxe.lang.Null<int> __temp_mark112, object param)
	{
		unchecked 
		{
			int mark = ( (__temp_mark112).hasValue?__temp_mark112.@value:1 );
			switch (mark)
			{
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFightingExplain", "FireFighting", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFightingExplain", "FireFighting", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
					break;
				}
				
				
			}
		}
	}
	
	
	/// <summary>
	/// Single outbound channel to root. Each message has EventFrom "HxFireFighting", EventNode
	/// "FireFighting", EventParam param, and an EventThingsName picked by mark: 3 Show, 4 Hide, 5
	/// PlayerInit, 6 FightInit, 7 ReportInit, 8 RefreshTime. The default mark 1, and any unlisted
	/// mark, sends nothing.
	/// </summary>
	public virtual void fireFightOut(haxe.lang.Null<int> __temp_mark113, object param)
	{
		unchecked 
		{
			int mark = ( (__temp_mark113).hasValue?__temp_mark113.@value:1 );
			switch (mark)
			{
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_FIRE, HxGuideCondition.PARAMS_CLOSE_PANEL);
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", param, "PlayerInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", param, "FightInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", param, "ReportInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 8:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", param, "RefreshTime"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
		}
	}
	
	
	/// <summary>
	/// Clears only FireInit; Tag, Data and CoolingTime are kept.
	/// </summary>
	public virtual void init()
	{
		unchecked 
		{
			this.FireInit = false;
		}
	}
	
	
	/// <summary>
	/// Numeric setter: CoolingTime is truncated to int, and root stores the number itself. Other
	/// hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(System.String field, int hash, double value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1109382726:
				{
					this.CoolingTime = ((int) (value) );
					return value;
				}
				
				
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Sets fields by name hash. Show, FireInit and Data use direct casts, so the value must
	/// already have that type. CoolingTime goes through toInt, and MesModel is cast element-wise to
	/// object.
	/// </summary>
	public override object __hx_setField(System.String field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 4198970:
				{
					this.Tag = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 925630749:
				{
					this.Show = ((bool) (value) );
					return value;
				}
				
				
				case 758940234:
				{
					this.Data = ((Array) (value) );
					return value;
				}
				
				
				case 517278214:
				{
					this.FireInit = ((bool) (value) );
					return value;
				}
				
				
				case 1109382726:
				{
					this.CoolingTime = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 917782446:
				{
					this.MesModel = ((Array<object>) (((Array) (value) ).cast<object>()) );
					return value;
				}
				
				
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Reads members by name hash. Fields return their values; methods return a Closure bound to
	/// this with the name and hash, which can later be invoked through __hx_invokeField.
	/// </summary>
	public override object __hx_getField(System.String field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 944129524:
				{
					return new haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 1289732229:
				{
					return new haxe.lang.Closure(this, "GetPlayerInfo", 1289732229);
				}
				
				
				case 1048723737:
				{
					return new haxe.lang.Closure(this, "ViewReport", 1048723737);
				}
				
				
				case 1051290816:
				{
					return new haxe.lang.Closure(this, "OpenFire", 1051290816);
				}
				
				
				case 2007599555:
				{
					return new haxe.lang.Closure(this, "Receive", 2007599555);
				}
				
				
				case 1242800890:
				{
					return new haxe.lang.Closure(this, "Dekaron", 1242800890);
				}
				
				
				case 405008795:
				{
					return new haxe.lang.Closure(this, "U_AskBattleReport", 405008795);
				}
				
				
				case 1812231048:
				{
					return new haxe.lang.Closure(this, "D_RECEIVE", 1812231048);
				}
				
				
				case 1536439367:
				{
					return new haxe.lang.Closure(this, "D_BattleReport", 1536439367);
				}
				
				
				case 1999784602:
				{
					return new haxe.lang.Closure(this, "D_AddReport", 1999784602);
				}
				
				
				case 200007871:
				{
					return new haxe.lang.Closure(this, "D_Dekaron", 200007871);
				}
				
				
				case 258532363:
				{
					return new haxe.lang.Closure(this, "FightEnd", 258532363);
				}
				
				
				case 1106357586:
				{
					return new haxe.lang.Closure(this, "TimeRunning", 1106357586);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 2002254452:
				{
					return new haxe.lang.Closure(this, "fireFightOut", 2002254452);
				}
				
				
				case 603783676:
				{
					return new haxe.lang.Closure(this, "DesOut", 603783676);
				}
				
				
				case 1088435754:
				{
					return new haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 758940234:
				{
					return this.Data;
				}
				
				
				case 1591803252:
				{
					return new haxe.lang.Closure(this, "GetFightInitSample", 1591803252);
				}
				
				
				case 1104102852:
				{
					return new haxe.lang.Closure(this, "GetReportInitSample", 1104102852);
				}
				
				
				case 4198970:
				{
					return this.Tag;
				}
				
				
				case 334105675:
				{
					return new haxe.lang.Closure(this, "D_Init", 334105675);
				}
				
				
				case 517278214:
				{
					return this.FireInit;
				}
				
				
				case 1109382726:
				{
					return this.CoolingTime;
				}
				
				
				case 701820201:
				{
					return new haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 917782446:
				{
					return this.MesModel;
				}
				
				
				case 1169898256:
				{
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public override double __hx_getField_f(System.String field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1109382726:
				{
					return ((double) (this.CoolingTime) );
				}
				
				
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Calls methods by name hash using dynargs. Value-returning methods return directly; void
	/// methods break and then return null. Optional int and bool arguments are wrapped with
	/// ofDynamic, and when the wrapped value is empty the method falls back to its own default.
	/// </summary>
	public override object __hx_invokeField(System.String field, int hash, Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 1289732229:
				{
					return this.GetPlayerInfo(dynargs[0]);
				}
				
				
				case 1048723737:
				{
					this.ViewReport(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1051290816:
				{
					this.OpenFire(haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 2007599555:
				{
					this.Receive();
					break;
				}
				
				
				case 1242800890:
				{
					this.Dekaron(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 405008795:
				{
					this.U_AskBattleReport(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1812231048:
				{
					this.D_RECEIVE(dynargs[0]);
					break;
				}
				
				
				case 1536439367:
				{
					this.D_BattleReport(dynargs[0]);
					break;
				}
				
				
				case 1999784602:
				{
					this.D_AddReport(dynargs[0]);
					break;
				}
				
				
				case 200007871:
				{
					this.D_Dekaron(dynargs[0]);
					break;
				}
				
				
				case 258532363:
				{
					// FightEnd takes two arguments: the payload, and the end type that picks
					// re-opening or hiding.
					this.FightEnd(dynargs[0], haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 2002254452:
				{
					this.fireFightOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 603783676:
				{
					this.DesOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 1591803252:
				{
					return this.GetFightInitSample(((Array) (dynargs[0]) ));
				}
				
				
				case 1104102852:
				{
					return this.GetReportInitSample(((Array) (dynargs[0]) ));
				}
				
				
				case 334105675:
				{
					this.D_Init(dynargs[0]);
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists this class's field names, but no method names, before adding the base class's names.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked 
		{
			baseArr.push("root");
			baseArr.push("MesModel");
			baseArr.push("CoolingTime");
			baseArr.push("FireInit");
			baseArr.push("Data");
			baseArr.push("Tag");
			baseArr.push("Show");
			base.__hx_getFields(baseArr);
		}
	}
}
