/*
 * Keeps the client-side state of a maze board mode and connects server replies, a UI reached
 * through root's event_out, and the shared timer, loading and fight services. Request methods such
 * as diceMaze, breakMaze, attackBoss and the purchase and clear calls register a loading indicator
 * and send a coded HxMessage. The matching D_ handler reads the reply's code and content, updates
 * fields, releases the indicator and pushes events out through mazeOut, mazeTipOut or refreshTime.
 * event_in receives UI actions and routes them to those requests. Two countdowns, coolTime and
 * bossCoolTime, are lowered by TimeRunning while the object is registered with HxTimer. The
 * overrides at the end expose fields and methods by name hash for the dynamic runtime.
 */
using System;
using haxe.lang;
/// <summary>
/// One shared instance (see instance) holds all maze state. root must be assigned before any method
/// that emits UI events, because every output path calls event_out on it dynamically.
/// </summary>
public class HxMaze : global::haxe.lang.HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses it so the runtime can
	/// allocate an object and fill its fields afterwards.
	/// </summary>
	public HxMaze(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Normal constructor. It delegates to the static __hx_ctor, which sets nothing, so every field
	/// keeps its C# default (0, false or null) until init or D_initMaze assigns it.
	/// </summary>
	public HxMaze()
	{
		global::HxMaze.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxMaze __temp_me208)
	{
	}
	
	
	/// <summary>
	/// Backing store for the lazily created shared instance; it stays null until instance is first
	/// called.
	/// </summary>
	public static global::HxMaze m_instance;
	
	/// <summary>
	/// Returns the shared instance, building it with the normal constructor on the first call.
	/// Later calls return the same object, so state written through one caller is seen by every
	/// other caller.
	/// </summary>
	public static global::HxMaze instance()
	{
		if (global::HxMaze.m_instance == default(global::HxMaze))
		{
			global::HxMaze.m_instance = new global::HxMaze();
		}
		
		return global::HxMaze.m_instance;
	}
	
	
	/// <summary>
	/// Runtime factory for an uninitialised object; it goes through the EmptyObject constructor so
	/// __hx_ctor is skipped.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxMaze(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Runtime factory; the argument array is ignored and the normal constructor runs.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxMaze();
	}
	
	
	/// <summary>
	/// Timer callback that lowers both countdowns by _time and pushes the remaining time to the
	/// open panels. Each countdown is lowered only while it is at least 0. Example with _time 1000
	/// and coolTime 2000 while open: the first tick shows 2000 and leaves 1000, the second shows
	/// 1000 and leaves 0, the third shows 0, fires CountOver because 0 &lt; 1000, and leaves -1000.
	/// On the next tick, if bossCoolTime is also negative, the object unregisters itself.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		// Both countdowns are finished, so the object leaves HxTimer and stops receiving ticks.
		// D_initMaze parks non-positive values at -1000, so a maze loaded with no active cooldown
		// reaches this branch on its first tick.
		if (( this.coolTime < ( - 0 ) ) && ( this.bossCoolTime < ( - 0 ) ))
		{
			global::HxTimer.Release(((object) (this) ));
			return;
		}
		
		
		// The display and the CountOver event happen only while the maze view is open (isOpen).
		// The value keeps falling while the view is closed, so reopening the view shows the real
		// remaining time.
		if (this.coolTime >= 0)
		{
			if (this.isOpen)
			{
				this.refreshTime(1, ((object) (global::HxMainPromptBean.getFormatTime(this.coolTime)) ));
				// CountOver fires on every tick where the remaining value is between 0 and 999.
				// With ticks of 1000 or more that is just the final tick before the value turns
				// negative.
				if (this.coolTime < 1000)
				{
					this.mazeOut(12, default(object));
				}
				
			}
			
			{
				// The decrement runs after the display, so the UI sees the value from before this
				// tick. This is why a countdown shows 0 once before it ends.
				double __temp_assattemp213 = this.coolTime;
				this.coolTime = ( __temp_assattemp213 - _time );
			}
			
		}
		
		// Same steps for the boss countdown. Its display is gated by isBossOpen, which mazeTipOut
		// cases 3 and 4 set and clear, and it reports through refreshTime mark 2 and mazeTipOut
		// instead of mazeOut.
		if (this.bossCoolTime >= 0)
		{
			if (this.isBossOpen)
			{
				this.refreshTime(2, ((object) (global::HxMainPromptBean.getFormatTime(this.bossCoolTime)) ));
				if (this.bossCoolTime < 1000)
				{
					this.mazeTipOut(12, default(object));
				}
				
			}
			
			{
				double __temp_assattemp214 = this.bossCoolTime;
				this.bossCoolTime = ( __temp_assattemp214 - _time );
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reply handler for goldClearance. It first releases the Common indicator that goldClearance
	/// registered, then branches on code. Code 0 stores the new oneKeyGold price, refreshes the
	/// purse, applies the reward through HxRewardsResult and sends ResetStute (mazeOut 13). Code -1
	/// shows text 130 and opens the charge screen. Codes -2, -3 and -4 show fixed notices. Any
	/// other code only releases the indicator.
	/// </summary>
	public virtual void D_goldClearance(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			// The reply carries the price for the next one-key clearance, which GoldClearanceTips
			// shows; without this update the tip would still show the old price.
			this.oneKeyGold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "oneKeyGold", 8407577, true));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_c, "purse", 1250808991, true));
			// Rewards are applied by handing the reply's reward object to a fresh HxRewardsResult
			// and calling Deal with no type, the same two-step pattern D_reciveReward uses.
			global::HxRewardsResult reward = new global::HxRewardsResult();
			reward.setRewards(((object) (global::haxe.lang.Runtime.getField(_c, "reward", 186260335, true)) ));
			reward.Deal(default(global::haxe.lang.Null<int>));
			this.mazeOut(13, default(object));
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
			global::HxCharge.CallCharge();
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 2 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(793), null);
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 3 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(795), null);
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 4 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(38), null);
		}
		
	}
	
	
	/// <summary>
	/// Reply to buyActionCounts. On code 0 the server's purchase counter (buyActionCount, which
	/// sets the price BuyActionCountTips quotes next) and actionCount replace the local values, the
	/// purse is refreshed and refreshCount pushes both counts to the UI. Code -1 opens the charge
	/// screen; any other code only releases the indicator.
	/// </summary>
	public virtual void D_buyActionCount(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.buyActionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "buyActionCount", 2076767123, true));
			this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "actionCount", 482886969, true));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_c, "purse", 1250808991, true));
			this.refreshCount();
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
			global::HxCharge.CallCharge();
		}
		
	}
	
	
	/// <summary>
	/// Reply to buykey, following the same pattern as D_buyActionCount. Code 0 takes buyItemCount
	/// and itemCount from the reply and pushes the counts. Code -1 shows text 130 and opens the
	/// charge screen.
	/// </summary>
	public virtual void D_buykey(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.buyItemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "buyItemCount", 1615015574, true));
			this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "itemCount", 1246669500, true));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_c, "purse", 1250808991, true));
			this.refreshCount();
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
			global::HxCharge.CallCharge();
		}
		
	}
	
	
	/// <summary>
	/// Reply to clearBossCD. On code 0 it stores the paid-clear counter that ClearBossCDTips prices
	/// from, resets the boss countdown, tells the boss panel the cooldown was cleared
	/// (ClearBossCD), then refreshes the purse. Code -1 opens the charge screen.
	/// </summary>
	public virtual void D_clearBossCD(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.clearBossCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "clearBossCount", 1376685717, true));
			// 1000 is subtracted from the server value, so a returned 0 becomes -1000 and
			// TimeRunning sees the boss countdown as finished on its next tick. A returned 5000
			// becomes 4000.
			this.bossCoolTime = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_c, "bossCoolTime", 2019198019, true)) - 1000 );
			this.mazeTipOut(5, default(object));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_c, "purse", 1250808991, true));
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
			global::HxCharge.CallCharge();
		}
		
	}
	
	
	/// <summary>
	/// Reply to clearCD, mirroring D_clearBossCD for the maze countdown. On code 0 it stores
	/// clearCount, resets coolTime, sends ClearCD (mazeOut 11) to the main view and refreshes the
	/// purse. Code -1 opens the charge screen.
	/// </summary>
	public virtual void D_clearCD(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.clearCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "clearCount", 527270914, true));
			// As with the boss cooldown, a server value of 0 is stored as -1000, which ends the
			// countdown and counts toward TimeRunning releasing the timer.
			this.coolTime = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_c, "coolTime", 1862945654, true)) - 1000 );
			this.mazeOut(11, default(object));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_c, "purse", 1250808991, true));
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
			global::HxCharge.CallCharge();
		}
		
	}
	
	
	/// <summary>
	/// Releases the Ranking indicator (not Common) that ranking registered. Only on code 0 does it
	/// forward the whole content object to the UI as the Ranking event; other codes are silent.
	/// </summary>
	public virtual void D_ranking(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Ranking, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			this.mazeOut(8, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		}
		
	}
	
	
	/// <summary>
	/// Reply to reciveReward. On code 0 it shows notice 602, applies the content as a reward and
	/// clears isGetReward, which lifts the block checkMazeTask places on rolling. It then sends
	/// RewardRefresh. Code -1 shows notice 796.
	/// </summary>
	public virtual void D_reciveReward(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(602), null);
			global::HxRewardsResult reward = new global::HxRewardsResult();
			reward.setRewards(((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ));
			reward.Deal(default(global::haxe.lang.Null<int>));
			// isGetReward is reset before the payload is built, so the RewardRefresh event carries
			// 0 together with current and mapId as numeric values.
			this.isGetReward = 0;
			object a1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1273207865, 1710316379, 1835399246}), new global::Array<double>(new double[]{this.current, this.isGetReward, this.mapId}));
			this.mazeOut(9, a1);
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(796), null);
		}
		
	}
	
	
	/// <summary>
	/// Reply to attackBoss. It releases the Boss indicator that event_in registered before the
	/// request. On code 0 it stores the new boss cooldown and HP, sends HitBoss with max and
	/// current HP, then plays the fight from the battle report. Code -1 shows notice 797. Code -2
	/// closes the boss task without a fight.
	/// </summary>
	public virtual void D_attackBoss(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bossCoolTime", 2019198019, true));
			this.bossHp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bossHp", 1691274261, true));
			// The timer is registered only for a positive cooldown; zero or a negative value
			// leaves it unregistered, and TimeRunning skips any value below 0.
			if (this.bossCoolTime > 0)
			{
				global::HxTimer.Register(((object) (this) ));
			}
			
			object rateContent = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1288450015, 1691274261}), new global::Array<double>(new double[]{this.bossMaxHP, this.bossHp}));
			this.mazeOut(6, rateContent);
			// Order matters here: the fight loading indicator is registered, the report and reward
			// are handed to HxFighter, this object is registered so FightEnd receives the end
			// callback, and only then does the fight start.
			global::HxLoading.RegisterFight(null);
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "reward", 186260335, true), default(global::haxe.lang.Null<int>));
			global::HxFighter.Register(((object) (this) ), null);
			global::HxFighter.Start();
			// The fight result decides whether the boss is done. If the current cell holds 1 or 2
			// (the values getCurrentTaskTip treats as boss cells), actionState returns to 1 so
			// checkMazeTask allows rolling, clearBossCount resets to 0 and the boss panel closes.
			if (global::HxFighter.getFightResult())
			{
				if (( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.mapData, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{this.current})) ))) == 1 ) || ( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.mapData, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{this.current})) ))) == 2 ))
				{
					this.actionState = 1;
					this.clearBossCount = 0;
					this.mazeTipOut(4, default(object));
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(797), null);
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 2 )))
		{
			// Code -2 performs the same reset as a won fight, without any fight. bossCoolTime
			// becomes -1, so TimeRunning stops counting it and can release the timer.
			this.actionState = 1;
			this.clearBossCount = 0;
			this.bossCoolTime = -1;
			global::HxMessageManager.Notice(global::HxTEXT.OneString(804), null);
			this.mazeTipOut(4, default(object));
		}
		
	}
	
	
	/// <summary>
	/// Callback from HxFighter after a fight started by D_attackBoss or D_breakMaze. It unregisters
	/// this object from HxFighter. A null type counts as 1, and only type 0 closes the maze view.
	/// Example: FightEnd(x, null) gives _type 1, so only the release happens.
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type205)
	{
		int _type = ( ( __temp_type205.hasValue ) ? ( __temp_type205.@value ) : 1 );
		global::HxFighter.Release(((object) (this) ));
		if (_type == 0)
		{
			// isOpen is cleared together with the Hide event, which stops TimeRunning from pushing
			// countdown text to a closed view and blocks map refreshes in D_initMaze.
			this.isOpen = false;
			this.mazeOut(3, default(object));
		}
		
	}
	
	
	/// <summary>
	/// Reply to breakMaze. There is no Common indicator to release, because event_in registered a
	/// fight indicator instead. actionState is set to 1 and the break panel hidden before the code
	/// is read, so every reply, success or failure, leaves the player free to roll again.
	/// </summary>
	public virtual void D_breakMaze(object _v)
	{
		this.actionState = 1;
		this.mazeTipOut(2, default(object));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			// When content carries addRewardInfo, its content list is appended to reward.content
			// through the dynamic concat call, so the fight shows both reward sets. Otherwise the
			// reward is used as it came.
			object rw = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "reward", 186260335, true);
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "addRewardInfo", 1981525246, true) != null)
			{
				global::haxe.lang.Runtime.setField(rw, "content", 427265337, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(rw, "content", 427265337, true), "concat", 1204816148, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "addRewardInfo", 1981525246, true), "content", 427265337, true)})) )));
			}
			
			// The item count is refreshed and pushed before the fight starts, so the panel shows
			// the key being spent while the fight plays.
			this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "itemCount", 1246669500, true));
			this.refreshCount();
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), rw, default(global::haxe.lang.Null<int>));
			global::HxFighter.Register(((object) (this) ), null);
			global::HxFighter.Start();
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 1 )))
		{
			// Code -1 means no fight will run, so the fight indicator registered in event_in is
			// released here before notice 798 is shown.
			global::HxLoading.ReleaseFight(null);
			global::HxMessageManager.Notice(global::HxTEXT.OneString(798), null);
		}
		else if (global::haxe.lang.Runtime.eq(a, ( - 2 )))
		{
			// Code -2 restarts the maze countdown from the reply, registering the timer only when
			// it is positive, and plays the battle report with no reward.
			this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "coolTime", 1862945654, true));
			if (this.coolTime > 0)
			{
				global::HxTimer.Register(((object) (this) ));
			}
			
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), default(object), default(global::haxe.lang.Null<int>));
			global::HxFighter.Register(((object) (this) ), null);
			global::HxFighter.Start();
		}
		
	}
	
	
	/// <summary>
	/// Reply to diceMaze and helpDiceMaze; it releases the Common indicator first. On code 0 the
	/// content may carry PURSE and one of FIGHT, TASK, BOSS or INIT, tested in that order so only
	/// the first one present supplies msg. FIGHT stores bossId, TASK passes taskVo to HxTaskList,
	/// and BOSS sets bossMaxHP, bossHp and bossId, with HP starting at full. A success reply that
	/// has none of these leaves msg null and changes nothing further.
	/// </summary>
	public virtual void D_diceMaze(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, ( - 0 )))
		{
			object msg = default(object);
			// The purse is refreshed independently of the branch chain below, so a reply may carry
			// both a purse and a cell result.
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "PURSE", 1216089215, true) != null)
			{
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "PURSE", 1216089215, true));
			}
			
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "FIGHT", 2122534320, true) != null)
			{
				msg = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "FIGHT", 2122534320, true);
				this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "bossId", 1691274472, true));
			}
			else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "TASK", 934774597, true) != null)
			{
				msg = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "TASK", 934774597, true);
				global::HxTaskList.instance().setMazeTask(global::haxe.lang.Runtime.getField(msg, "taskVo", 127477214, true));
			}
			else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "BOSS", 735858605, true) != null)
			{
				msg = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "BOSS", 735858605, true);
				this.bossMaxHP = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg, "bossMaxHp", 1288450015, true));
				this.bossHp = this.bossMaxHP;
				this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "bossId", 1691274472, true));
			}
			else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "INIT", 813433616, true) != null)
			{
				msg = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "INIT", 813433616, true);
			}
			
			// Whatever branch supplied msg, the same fields are read from it: counts, the new
			// actionState and the maze countdown, which registers the timer only when positive.
			if (msg != null)
			{
				this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "actionCount", 482886969, true));
				this.actionState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "state", 67859985, true));
				this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "itemCount", 1246669500, true));
				this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg, "coolTime", 1862945654, true));
				if (this.coolTime > 0)
				{
					global::HxTimer.Register(((object) (this) ));
				}
				
				object rateContent = default(object);
				object a11 = global::haxe.lang.Runtime.getField(msg, "move", 1214309137, true);
				// The PlayStart payload holds the move from msg and startLocation, the cell saved
				// before the request, so the UI animates from where the move began and not from a
				// position already advanced.
				rateContent = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1214309137}), new global::Array<object>(new object[]{a11}), new global::Array<int>(new int[]{1273207865}), new global::Array<double>(new double[]{this.startLocation}));
				this.mazeOut(4, rateContent);
				// The new cell is startLocation plus move, with 30 subtracted once to wrap around
				// the board. Example: startLocation 27 and move 5 give 32, stored as 2;
				// startLocation 10 and move 4 give 14 unchanged.
				this.current = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (this.startLocation) ), global::haxe.lang.Runtime.getField(msg, "move", 1214309137, true)));
				if (this.current >= 30)
				{
					this.current -= 30;
				}
				
				// isCanRefreshMap stays false after success. Only the PlayEnd event from the UI
				// turns it back on, so map refreshes wait until the move animation ends.
				this.refreshCount();
			}
			
		}
		else
		{
			// A non-zero code means no move happened, so map refreshes are re-enabled at once.
			// Codes -1 to -7 each show a notice, and -7 also opens the charge screen.
			this.isCanRefreshMap = true;
			object a2 = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(a2, ( - 1 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(791), null);
			}
			else if (global::haxe.lang.Runtime.eq(a2, ( - 2 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(792), null);
			}
			else if (global::haxe.lang.Runtime.eq(a2, ( - 3 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(793), null);
			}
			else if (global::haxe.lang.Runtime.eq(a2, ( - 4 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(794), null);
			}
			else if (global::haxe.lang.Runtime.eq(a2, ( - 5 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(38), null);
			}
			else if (global::haxe.lang.Runtime.eq(a2, ( - 6 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(795), null);
			}
			else if (global::haxe.lang.Runtime.eq(a2, ( - 7 )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
				global::HxCharge.CallCharge();
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reply to initMaze. It copies every maze field from content, and isRefresh counts as false
	/// when null. The data string is parsed as JSON into mapData, which getCurrentTaskTip and
	/// D_attackBoss index by current.
	/// </summary>
	public virtual void D_initMaze(object _v, global::haxe.lang.Null<bool> __temp_isRefresh206)
	{
		bool isRefresh = ( ( __temp_isRefresh206.hasValue ) ? ( __temp_isRefresh206.@value ) : false );
		object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_c, "coolTime", 1862945654, true));
		this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_c, "bossCoolTime", 2019198019, true));
		this.current = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "current", 1273207865, true));
		this.mapId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "mapId", 52439447, true));
		this.mapData = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_c, "data", 1113806378, true)));
		this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "actionCount", 482886969, true));
		this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "itemCount", 1246669500, true));
		this.isGetReward = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "isGetReward", 1710316379, true));
		this.oneKeyGold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "oneKeyGold", 8407577, true));
		this.actionState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "actionState", 1450210939, true));
		this.buyItemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "buyItemCount", 1615015574, true));
		this.buyActionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "buyActionCount", 2076767123, true));
		this.clearCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "clearCount", 527270914, true));
		this.clearBossCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_c, "clearBossCount", 1376685717, true));
		this.bossHp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_c, "bossHp", 1691274261, true));
		this.bossMaxHP = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_c, "bossMaxHp", 1288450015, true));
		this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_c, "bossId", 1691274472, true));
		// A positive countdown registers the timer, once for each positive countdown, so twice
		// when both are positive. A zero or negative one is parked at -1000, so TimeRunning's
		// checks for 0 or more skip it and it counts toward releasing the timer.
		if (this.coolTime > 0)
		{
			global::HxTimer.Register(((object) (this) ));
		}
		else
		{
			this.coolTime = -1000;
		}
		
		if (this.bossCoolTime > 0)
		{
			global::HxTimer.Register(((object) (this) ));
		}
		else
		{
			this.bossCoolTime = -1000;
		}
		
		// On first load this asks HxCreate to build the WIN_Maze window, passing this object in
		// the payload.
		if (! isRefresh)
		{
			object makeContent = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Maze}));
			global::HxCreate.Create(makeContent, default(global::haxe.lang.Null<bool>));
		}
		else
		{
			// A refresh redraws the map only while the view is open and no move is in progress
			// (isCanRefreshMap). Otherwise the new data waits in the fields until a later
			// RefreshMap event from the UI sends it.
			if (this.isOpen && this.isCanRefreshMap)
			{
				object rateContent = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{660540134}), new global::Array<object>(new object[]{this.mapData}), new global::Array<int>(new int[]{1710316379, 1835399246}), new global::Array<double>(new double[]{this.isGetReward, this.mapId}));
				this.mazeOut(10, rateContent);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Pushes actionCount and itemCount to the main view as RefreshCount. Every handler that
	/// changes either count calls this afterwards, so the displayed counts follow the fields.
	/// </summary>
	public virtual void refreshCount()
	{
		object arg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{482886969, 1246669500}), new global::Array<double>(new double[]{this.actionCount, this.itemCount}));
		this.mazeOut(7, arg);
	}
	
	
	/// <summary>
	/// Decides what a roll request does. A null num becomes -1, a normal roll; a positive num asks
	/// for a help roll of that value; 0 only re-checks the state. An unclaimed reward (isGetReward
	/// 1) blocks everything with a notice. actionState 0 reopens the pending task's panel, 1 allows
	/// rolling, and 2 allows it only once coolTime is no longer positive. Example: UICreated passes
	/// 0, so state 0 reopens the task panel and state 1 does nothing.
	/// </summary>
	public virtual void checkMazeTask(global::haxe.lang.Null<int> __temp_num207)
	{
		int num = ( ( __temp_num207.hasValue ) ? ( __temp_num207.@value ) : ( - 1 ) );
		if (this.isGetReward == 1)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(795), null);
		}
		else
		{
			if (this.actionState == 0)
			{
				this.getCurrentTaskTip();
			}
			else
			{
				if (this.actionState == 1)
				{
					if (num == - 1)
					{
						this.diceMaze();
					}
					else
					{
						if (num > 0)
						{
							this.helpDiceMaze(num);
						}
						
					}
					
				}
				else
				{
					if (this.actionState == 2)
					{
						// In state 2 a running maze countdown blocks the roll with notice 794.
						// Once TimeRunning has pushed coolTime to 0 or below, the roll goes ahead.
						if (this.coolTime > 0)
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(794), null);
						}
						else
						{
							if (num == - 1)
							{
								this.diceMaze();
							}
							else
							{
								if (num > 0)
								{
									this.helpDiceMaze(num);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reads the cell value at current in mapData and opens the matching panel. 0 shows notice 807,
	/// sends BreakMaze and opens the break panel. 1 and 2 show notice 806, send HitBoss with max
	/// and current HP and open the boss panel. 3 only shows notice 805. Any other value does
	/// nothing.
	/// </summary>
	public virtual void getCurrentTaskTip()
	{
		switch (((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.mapData, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{this.current})) )))) ))
		{
			case 0:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(807), null);
				this.mazeOut(5, default(object));
				this.mazeTipOut(1, default(object));
				break;
			}
			
			
			case 1:
			case 2:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(806), null);
				object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1288450015, 1691274261}), new global::Array<double>(new double[]{this.bossMaxHP, this.bossHp}));
				this.mazeOut(6, param);
				this.mazeTipOut(3, default(object));
				break;
			}
			
			
			case 3:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(805), null);
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// The request methods from here down share one pattern: register a loading indicator, build an
	/// HxMessage with the operation's code and send its gcontent. Each matching D_ handler releases
	/// the same indicator, Common for this one, when the reply arrives.
	/// </summary>
	public virtual void goldClearance()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_GOLD_CLEARANCE_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Buys more actions; D_buyActionCount handles the reply and releases the Common indicator.
	/// </summary>
	public virtual void buyActionCounts()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BUY_ACTIONCOUNT_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Buys keys (items); D_buykey handles the reply.
	/// </summary>
	public virtual void buykey()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BUY_KEYCOUNT_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Pays to clear the boss cooldown; D_clearBossCD handles the reply.
	/// </summary>
	public virtual void clearBossCD()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BOOS_CD_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Pays to clear the maze cooldown; D_clearCD handles the reply.
	/// </summary>
	public virtual void clearCD()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_CLEAN_CD_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Uses the Ranking indicator rather than Common, matching the release in D_ranking.
	/// </summary>
	public virtual void ranking()
	{
		global::HxLoading.Register(global::HxLoading.Ranking, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_RANKING_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Claims the map reward; D_reciveReward releases Common and reports the result.
	/// </summary>
	public virtual void reciveReward()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_RECIVER_REWARD_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers no indicator itself; event_in registers the Boss indicator before calling, and
	/// D_attackBoss releases it. serverData is built as JSON text, so true gives {"isAttack":true}.
	/// </summary>
	public virtual void attackBoss(bool isAttack)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_ATTACKBOSS_MAZE;
		msg.serverData = (( "{\"isAttack\":" + global::Std.@string(((bool) (isAttack) ))) + "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers no indicator itself; event_in checks the item count and registers the fight
	/// indicator before calling. The flag is sent as JSON text, for example {"isItem":false}.
	/// </summary>
	public virtual void breakMaze(bool isItem)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BREAK_MAZE;
		msg.serverData = (( "{\"isItem\":" + global::Std.@string(((bool) (isItem) ))) + "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Saves the starting cell in startLocation for D_diceMaze's position math and blocks map
	/// refreshes until PlayEnd. num is sent as JSON text, so 3 gives {"num":3}.
	/// </summary>
	public virtual void helpDiceMaze(int num)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		this.startLocation = this.current;
		this.isCanRefreshMap = false;
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_HELPDICE_MAZE;
		msg.serverData = (( "{\"num\":" + global::haxe.lang.Runtime.toString(((object) (num) ))) + "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Same as helpDiceMaze but sends no payload. startLocation must be saved before sending,
	/// because D_diceMaze reads it when the reply comes.
	/// </summary>
	public virtual void diceMaze()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		this.startLocation = this.current;
		this.isCanRefreshMap = false;
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_DICE_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the load request without registering an indicator. MenuOpen registers the Boss
	/// indicator first, and UICreated releases it.
	/// </summary>
	public virtual void initMaze()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_INIT_MAZE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Opens the mode: the Boss indicator is registered and then the state is requested from the
	/// server; the reply arrives in D_initMaze.
	/// </summary>
	public virtual void MenuOpen()
	{
		global::HxLoading.Register(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
		this.initMaze();
	}
	
	
	/// <summary>
	/// Runs once the maze window exists. It sends Init with the player's sex from HxRoleUser plus
	/// counts, position, reward flag, map id and map data, releases the Boss indicator that
	/// MenuOpen registered, shows the view and marks it open. It then re-checks with num 0, so a
	/// pending task panel reappears without a roll.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		object param = default(object);
		int sex = global::HxRoleUser.instance().getsex();
		param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{660540134}), new global::Array<object>(new object[]{this.mapData}), new global::Array<int>(new int[]{5741478, 482886969, 1246669500, 1273207865, 1710316379, 1835399246}), new global::Array<double>(new double[]{sex, this.actionCount, this.itemCount, this.current, this.isGetReward, this.mapId}));
		this.mazeOut(1, param);
		global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
		this.mazeOut(2, default(object));
		// isOpen is set before checkMazeTask runs, so countdown display and map refreshes are
		// allowed from this point on.
		this.isOpen = true;
		this.checkMazeTask(new global::haxe.lang.Null<int>(0, true));
	}
	
	
	/// <summary>
	/// Entry point for UI events. Only events whose EventNode is "Maze" are handled. EventFrom
	/// picks the panel (UIMaze, UIBreakMaze or UIBossMaze), EventThingsName the action, and
	/// EventParam carries any argument. Unmatched names are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Maze") )))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIMaze") )))
			{
				object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(name, ((object) ("Hide") )))
				{
					this.isOpen = false;
					this.mazeOut(3, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("Dice") )))
				{
					// A plain Dice click passes null, which checkMazeTask turns into -1, a normal
					// roll.
					this.checkMazeTask(default(global::haxe.lang.Null<int>));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("HelpDice") )))
				{
					// EventParam is converted to a nullable int; a positive value asks for a help
					// roll of that value, and a null param becomes a normal roll.
					this.checkMazeTask(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("BuyActionCount") )))
				{
					// EventParam is kept as the player's choice to skip the price prompt next
					// time, then the purchase is sent and the tip dialog is hidden.
					this.isActionNotTip = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.buyActionCounts();
					this.mazeTipOut(11, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("BuyItemCount") )))
				{
					this.isItemNotTip = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.buykey();
					this.mazeTipOut(10, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("BuyActionCountTips") )))
				{
					// Once isActionNotTip is set, the prompt is skipped. Otherwise the price is
					// buyActionCount times 5 with a floor of 5, written over "X_" in text 808.
					// Example: 0 purchases give 5, 3 purchases give 15.
					if (this.isActionNotTip)
					{
						this.buyActionCounts();
					}
					else
					{
						double buyAPennyCount = 0;
						double count = ( this.buyActionCount * 5 );
						buyAPennyCount = ( ( count > 5 ) ? ( count ) : 5 );
						string buycount = global::Std.@string(((double) (buyAPennyCount) ));
						string tips = global::HxTEXT.OneString(808);
						this.mazeTipOut(9, tips.Replace("X_", buycount));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("BuyItemCountTips") )))
				{
					// Same prompt logic for keys, priced from buyItemCount times 5 with a floor of
					// 5 and written into text 809.
					if (this.isItemNotTip)
					{
						this.buykey();
					}
					else
					{
						double buyAPennyCount = 0;
						double count = ( this.buyItemCount * 5 );
						buyAPennyCount = ( ( count > 5 ) ? ( count ) : 5 );
						string buycount = global::Std.@string(((double) (buyAPennyCount) ));
						string tips = global::HxTEXT.OneString(809);
						this.mazeTipOut(8, tips.Replace("X_", buycount));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("Ranking") )))
				{
					this.ranking();
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("clearCD") )))
				{
					this.clearCD();
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("clearCDTips") )))
				{
					// The clear-CD price is clearCount with a floor of 6: clearCount 2 gives 6, 9
					// gives 9.
					double buyAPennyCount = 0;
					double count = this.clearCount;
					buyAPennyCount = ( ( count > 6 ) ? ( count ) : 6 );
					string buycount = global::Std.@string(((double) (buyAPennyCount) ));
					string tips = global::HxTEXT.OneString(810);
					this.mazeTipOut(6, tips.Replace("X_", buycount));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("ReciveReward") )))
				{
					this.reciveReward();
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("PlayEnd") )))
				{
					// PlayEnd marks the end of the move animation. Refreshes are re-enabled and
					// the state re-checked with 0, so landing on a task cell in state 0 opens its
					// panel.
					this.isCanRefreshMap = true;
					this.checkMazeTask(new global::haxe.lang.Null<int>(0, true));
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("RefreshMap") )))
				{
					// Redraws with whatever mapData is held, which delivers data that D_initMaze
					// stored while the view was closed or a move was in progress.
					object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{660540134}), new global::Array<object>(new object[]{this.mapData}), new global::Array<int>(new int[]{1710316379, 1835399246}), new global::Array<double>(new double[]{this.isGetReward, this.mapId}));
					this.mazeOut(10, param);
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("GoldClearanceTips") )))
				{
					// Replaces "$X" in text 964 with oneKeyGold and prepends a fixed markup
					// prefix. Example: oneKeyGold 20 puts "20" where "$X" was.
					string tips = ( "<s:0.048><c:ffffff>" + global::HxTEXT.OneString(964).Replace("$X", global::Std.@string(((double) (this.oneKeyGold) ))) );
					this.mazeTipOut(13, tips);
				}
				else if (global::haxe.lang.Runtime.eq(name, ((object) ("GoldClearance") )))
				{
					// With a pending task (state 0), the task panel is reopened instead of sending
					// the paid clearance request.
					if (this.actionState == 0)
					{
						this.getCurrentTaskTip();
					}
					else
					{
						this.goldClearance();
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIBreakMaze") )))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Hide") )))
				{
					this.mazeTipOut(2, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Attack") )))
				{
					// EventParam says whether to spend a key. Asking to use one with itemCount 0
					// or below shows notice 798 and stops before any indicator is registered.
					// Otherwise the fight indicator is registered before the request, and it is
					// released by the fight flow or by D_breakMaze code -1.
					bool useItem = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					if (useItem && ( this.itemCount <= 0 ))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(798), null);
						return;
					}
					
					global::HxLoading.RegisterFight(null);
					this.breakMaze(useItem);
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIBossMaze") )))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Hide") )))
				{
					this.mazeTipOut(4, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("AttackBoss") )))
				{
					// The Boss indicator registered here is the one D_attackBoss releases first;
					// EventParam is passed on as the attack flag.
					global::HxLoading.Register(global::HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
					this.attackBoss(((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("ClearBossCD") )))
				{
					this.clearBossCD();
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("ClearBossCDTips") )))
				{
					// The boss clear price is clearBossCount with a floor of 2: 0 gives 2, 5 gives
					// 5.
					double buyAPennyCount = 0;
					double count = this.clearBossCount;
					buyAPennyCount = ( ( count > 2 ) ? ( count ) : 2 );
					string buycount = global::Std.@string(((double) (buyAPennyCount) ));
					string tips = global::HxTEXT.OneString(811);
					this.mazeTipOut(7, tips.Replace("X_", buycount));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends the formatted countdown text. Mark 1 goes out as coolTime from "HxMaze"; any other
	/// mark goes out as bossCoolTime from "HxBossMaze". TimeRunning passes 1 or 2.
	/// </summary>
	public virtual void refreshTime(int mark, object param)
	{
		if (mark == 1)
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "coolTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
		}
		else
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "bossCoolTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
		}
		
	}
	
	
	/// <summary>
	/// Sends events to the break and boss sub-panels and the tip dialogs. Each is an envelope with
	/// EventFrom, EventNode "Maze", "click", EventParam set to param and EventThingsName, the same
	/// keys event_in reads. Cases 1 and 2 show and hide the break panel, 3 and 4 show and hide the
	/// boss panel, and the others carry tips or cooldown notices. Unlisted marks send nothing.
	/// </summary>
	public virtual void mazeTipOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBreakMaze", "Maze", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBreakMaze", "Maze", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 3:
			{
				// isBossOpen is set with the Show event, so TimeRunning begins pushing the boss
				// countdown on its next tick; case 4 clears it to stop that.
				this.isBossOpen = true;
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 4:
			{
				this.isBossOpen = false;
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "ClearBossCD"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 12:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "CountOver"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "ClearCDTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "ClearBossCDTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyItemCountTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyActionCountTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyItemCountTipsHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 11:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyActionCountTipsHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 13:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "GoldClearanceTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Sends events to the main maze view, all from "HxMaze" with the same envelope as mazeTipOut.
	/// The mark picks the action name, from Init (1) to ResetStute (13), and param becomes
	/// EventParam. Marks outside 1 to 13 send nothing.
	/// </summary>
	public virtual void mazeOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "PlayStart"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BreakMaze"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "HitBoss"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "RefreshCount"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Ranking"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "RewardRefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "RefreshMap"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 11:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "ClearCD"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 12:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "CountOver"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 13:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "ResetStute"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Resets the UI flags: view and boss panel closed, prompts enabled, refreshes allowed,
	/// actionState 1. Counters, cooldowns and map data are left alone; D_initMaze loads those.
	/// </summary>
	public virtual void init()
	{
		this.actionState = 1;
		this.isOpen = false;
		this.isActionNotTip = false;
		this.isItemNotTip = false;
		this.isBossOpen = false;
		this.isCanRefreshMap = true;
	}
	
	
	/// <summary>
	/// Has an empty body; calling it leaves all state and any timer or fighter registration in
	/// place.
	/// </summary>
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Receiver of every event_out call. In this class it is assigned only through the dynamic
	/// setters, so it must be set before any UI output.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Cell index saved by diceMaze and helpDiceMaze before the request; D_diceMaze adds the move
	/// to it and sends it in PlayStart.
	/// </summary>
	public  int startLocation;
	
	/// <summary>
	/// Gold price shown by GoldClearanceTips, loaded by D_initMaze and updated by D_goldClearance.
	/// </summary>
	public  int oneKeyGold;
	
	/// <summary>
	/// Remaining actions; set from init, roll and purchase replies and pushed by refreshCount.
	/// </summary>
	public  int actionCount;
	
	/// <summary>
	/// Keys held; event_in blocks an item attack when it is 0 or below.
	/// </summary>
	public  int itemCount;
	
	/// <summary>
	/// Maze countdown in the units TimeRunning receives. Values below 0 mean inactive, and
	/// D_initMaze parks an inactive countdown at -1000.
	/// </summary>
	public  double coolTime;
	
	/// <summary>
	/// Parsed map JSON, read per cell through a dynamic __get call with current as the index.
	/// getCurrentTaskTip acts on cell values 0 to 3.
	/// </summary>
	public  object mapData;
	
	/// <summary>
	/// checkMazeTask treats 0 as a task pending on the current cell, 1 as free to roll, and 2 as
	/// rolling allowed once coolTime has run out.
	/// </summary>
	public  int actionState;
	
	/// <summary>
	/// Current boss HP, shown alongside bossMaxHP in HitBoss events. D_diceMaze sets it to full
	/// when a BOSS result arrives.
	/// </summary>
	public  double bossHp;
	
	public  double bossMaxHP;
	
	public  int mapId;
	
	/// <summary>
	/// Board position; D_diceMaze wraps it by subtracting 30 once, and it indexes mapData.
	/// </summary>
	public  int current;
	
	/// <summary>
	/// A value of 1 makes checkMazeTask refuse every roll until D_reciveReward sets it to 0.
	/// </summary>
	public  int isGetReward;
	
	/// <summary>
	/// Number of action purchases; the next price is 5 times this value with a floor of 5.
	/// </summary>
	public  int buyActionCount;
	
	public  int buyItemCount;
	
	/// <summary>
	/// Number of paid boss clears, the basis of the ClearBossCDTips price; reset to 0 when a boss
	/// task ends.
	/// </summary>
	public  int clearBossCount;
	
	/// <summary>
	/// Number of paid maze clears, the basis of the clearCDTips price, with a floor of 6.
	/// </summary>
	public  int clearCount;
	
	public  string bossId;
	
	/// <summary>
	/// Boss countdown, with the same conventions as coolTime; -1 or -1000 mark it inactive.
	/// </summary>
	public  double bossCoolTime;
	
	/// <summary>
	/// Set by UICreated and cleared by Hide or FightEnd type 0; it gates the maze countdown display
	/// and map refreshes.
	/// </summary>
	public  bool isOpen;
	
	public  bool isItemNotTip;
	
	public  bool isActionNotTip;
	
	/// <summary>
	/// True while the boss panel is shown; gates the boss countdown display in TimeRunning.
	/// </summary>
	public  bool isBossOpen;
	
	/// <summary>
	/// False between a roll request and PlayEnd (or a failed roll), so D_initMaze does not redraw
	/// the map mid-move.
	/// </summary>
	public  bool isCanRefreshMap;
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1778503863:
			{
				return ((double) (this.startLocation) );
			}
			
			
			case 8407577:
			{
				return ((double) (this.oneKeyGold) );
			}
			
			
			case 482886969:
			{
				return ((double) (this.actionCount) );
			}
			
			
			case 1246669500:
			{
				return ((double) (this.itemCount) );
			}
			
			
			case 1862945654:
			{
				return this.coolTime;
			}
			
			
			case 660540134:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.mapData)) );
			}
			
			
			case 1450210939:
			{
				return ((double) (this.actionState) );
			}
			
			
			case 1691274261:
			{
				return this.bossHp;
			}
			
			
			case 1288449983:
			{
				return this.bossMaxHP;
			}
			
			
			case 1273207865:
			{
				return ((double) (this.current) );
			}
			
			
			case 1710316379:
			{
				return ((double) (this.isGetReward) );
			}
			
			
			case 2076767123:
			{
				return ((double) (this.buyActionCount) );
			}
			
			
			case 1615015574:
			{
				return ((double) (this.buyItemCount) );
			}
			
			
			case 1376685717:
			{
				return ((double) (this.clearBossCount) );
			}
			
			
			case 527270914:
			{
				return ((double) (this.clearCount) );
			}
			
			
			case 2019198019:
			{
				return this.bossCoolTime;
			}
			
			
			case 52439447:
			{
				return ((double) (this.mapId) );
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
	
	
	/// <summary>
	/// Boxed read by name hash. Fields are returned as they are; method hashes return a new Closure
	/// bound to this object, so each read creates a fresh function object. Unknown hashes go to the
	/// base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 660540134:
			{
				return this.mapData;
			}
			
			
			case 1909841925:
			{
				return this.isItemNotTip;
			}
			
			
			case 1850091880:
			{
				return this.isActionNotTip;
			}
			
			
			case 1273207865:
			{
				return this.current;
			}
			
			
			case 1450210939:
			{
				return this.actionState;
			}
			
			
			case 1710316379:
			{
				return this.isGetReward;
			}
			
			
			case 2076767123:
			{
				return this.buyActionCount;
			}
			
			
			case 1615015574:
			{
				return this.buyItemCount;
			}
			
			
			case 1376685717:
			{
				return this.clearBossCount;
			}
			
			
			case 527270914:
			{
				return this.clearCount;
			}
			
			
			case 1729808596:
			{
				return this.isOpen;
			}
			
			
			case 1691274261:
			{
				return this.bossHp;
			}
			
			
			case 1288449983:
			{
				return this.bossMaxHP;
			}
			
			
			case 1316594721:
			{
				return this.isBossOpen;
			}
			
			
			case 392608103:
			{
				return this.isCanRefreshMap;
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1778503863:
			{
				return this.startLocation;
			}
			
			
			case 8407577:
			{
				return this.oneKeyGold;
			}
			
			
			case 482886969:
			{
				return this.actionCount;
			}
			
			
			case 1246669500:
			{
				return this.itemCount;
			}
			
			
			case 1862945654:
			{
				return this.coolTime;
			}
			
			
			case 2019198019:
			{
				return this.bossCoolTime;
			}
			
			
			case 1691274472:
			{
				return this.bossId;
			}
			
			
			case 52439447:
			{
				return this.mapId;
			}
			
			
			case 678118602:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_initMaze") ), ((int) (678118602) ))) );
			}
			
			
			case 828168865:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_diceMaze") ), ((int) (828168865) ))) );
			}
			
			
			case 1329421411:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_breakMaze") ), ((int) (1329421411) ))) );
			}
			
			
			case 258532363:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("FightEnd") ), ((int) (258532363) ))) );
			}
			
			
			case 1151672048:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_attackBoss") ), ((int) (1151672048) ))) );
			}
			
			
			case 506415666:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_reciveReward") ), ((int) (506415666) ))) );
			}
			
			
			case 740479099:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_ranking") ), ((int) (740479099) ))) );
			}
			
			
			case 1830627123:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_clearCD") ), ((int) (1830627123) ))) );
			}
			
			
			case 1709627712:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_clearBossCD") ), ((int) (1709627712) ))) );
			}
			
			
			case 2097477620:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_buykey") ), ((int) (2097477620) ))) );
			}
			
			
			case 770975854:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_buyActionCount") ), ((int) (770975854) ))) );
			}
			
			
			case 1236506017:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("D_goldClearance") ), ((int) (1236506017) ))) );
			}
			
			
			case 1106357586:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("TimeRunning") ), ((int) (1106357586) ))) );
			}
			
			
			case 1088435754:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("event_in") ), ((int) (1088435754) ))) );
			}
			
			
			case 1100503944:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("refreshTime") ), ((int) (1100503944) ))) );
			}
			
			
			case 612624596:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("destory") ), ((int) (612624596) ))) );
			}
			
			
			case 1169898256:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("init") ), ((int) (1169898256) ))) );
			}
			
			
			case 2133015247:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("mazeOut") ), ((int) (2133015247) ))) );
			}
			
			
			case 1283556946:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("mazeTipOut") ), ((int) (1283556946) ))) );
			}
			
			
			case 944129524:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("UICreated") ), ((int) (944129524) ))) );
			}
			
			
			case 725936494:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("clearCD") ), ((int) (725936494) ))) );
			}
			
			
			case 2025575675:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("clearBossCD") ), ((int) (2025575675) ))) );
			}
			
			
			case 1562875417:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("buykey") ), ((int) (1562875417) ))) );
			}
			
			
			case 1410084224:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("buyActionCounts") ), ((int) (1410084224) ))) );
			}
			
			
			case 2022389276:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("goldClearance") ), ((int) (2022389276) ))) );
			}
			
			
			case 701820201:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("MenuOpen") ), ((int) (701820201) ))) );
			}
			
			
			case 1292727855:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("initMaze") ), ((int) (1292727855) ))) );
			}
			
			
			case 1442778118:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("diceMaze") ), ((int) (1442778118) ))) );
			}
			
			
			case 641606631:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("helpDiceMaze") ), ((int) (641606631) ))) );
			}
			
			
			case 948331358:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("breakMaze") ), ((int) (948331358) ))) );
			}
			
			
			case 2067936149:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("attackBoss") ), ((int) (2067936149) ))) );
			}
			
			
			case 95851031:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("reciveReward") ), ((int) (95851031) ))) );
			}
			
			
			case 1783272118:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("ranking") ), ((int) (1783272118) ))) );
			}
			
			
			case 726235852:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("checkMazeTask") ), ((int) (726235852) ))) );
			}
			
			
			case 510564115:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("getCurrentTaskTip") ), ((int) (510564115) ))) );
			}
			
			
			case 1575305460:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), ((string) ("refreshCount") ), ((int) (1575305460) ))) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric write by name hash. Int fields use a C# (int) cast, which truncates toward zero: 2.9
	/// is stored as 2 and -1.5 as -1. The stored value is returned as a double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1778503863:
			{
				return ((double) (this.startLocation = ((int) (value) )) );
			}
			
			
			case 8407577:
			{
				return ((double) (this.oneKeyGold = ((int) (value) )) );
			}
			
			
			case 482886969:
			{
				return ((double) (this.actionCount = ((int) (value) )) );
			}
			
			
			case 1246669500:
			{
				return ((double) (this.itemCount = ((int) (value) )) );
			}
			
			
			case 1862945654:
			{
				return this.coolTime = value;
			}
			
			
			case 660540134:
			{
				return global::haxe.lang.Runtime.toDouble(this.mapData = value);
			}
			
			
			case 1450210939:
			{
				return ((double) (this.actionState = ((int) (value) )) );
			}
			
			
			case 1691274261:
			{
				return this.bossHp = value;
			}
			
			
			case 1288449983:
			{
				return this.bossMaxHP = value;
			}
			
			
			case 1273207865:
			{
				return ((double) (this.current = ((int) (value) )) );
			}
			
			
			case 1710316379:
			{
				return ((double) (this.isGetReward = ((int) (value) )) );
			}
			
			
			case 2076767123:
			{
				return ((double) (this.buyActionCount = ((int) (value) )) );
			}
			
			
			case 1615015574:
			{
				return ((double) (this.buyItemCount = ((int) (value) )) );
			}
			
			
			case 1376685717:
			{
				return ((double) (this.clearBossCount = ((int) (value) )) );
			}
			
			
			case 527270914:
			{
				return ((double) (this.clearCount = ((int) (value) )) );
			}
			
			
			case 2019198019:
			{
				return this.bossCoolTime = value;
			}
			
			
			case 52439447:
			{
				return ((double) (this.mapId = ((int) (value) )) );
			}
			
			
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 660540134:
			{
				return this.mapData = @value;
			}
			
			
			case 1909841925:
			{
				return this.isItemNotTip = ((bool) (@value) );
			}
			
			
			case 1850091880:
			{
				return this.isActionNotTip = ((bool) (@value) );
			}
			
			
			case 1273207865:
			{
				return this.current = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1450210939:
			{
				return this.actionState = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1710316379:
			{
				return this.isGetReward = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 2076767123:
			{
				return this.buyActionCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1615015574:
			{
				return this.buyItemCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1376685717:
			{
				return this.clearBossCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 527270914:
			{
				return this.clearCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1729808596:
			{
				return this.isOpen = ((bool) (@value) );
			}
			
			
			case 1691274261:
			{
				return this.bossHp = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
			}
			
			
			case 1288449983:
			{
				return this.bossMaxHP = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
			}
			
			
			case 1316594721:
			{
				return this.isBossOpen = ((bool) (@value) );
			}
			
			
			case 392608103:
			{
				return this.isCanRefreshMap = ((bool) (@value) );
			}
			
			
			case 1269755426:
			{
				return this.root = @value;
			}
			
			
			case 1778503863:
			{
				return this.startLocation = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 8407577:
			{
				return this.oneKeyGold = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 482886969:
			{
				return this.actionCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1246669500:
			{
				return this.itemCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1862945654:
			{
				return this.coolTime = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
			}
			
			
			case 2019198019:
			{
				return this.bossCoolTime = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
			}
			
			
			case 1691274472:
			{
				return this.bossId = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 52439447:
			{
				return this.mapId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash, taking arguments from dynargs by position. Numbers go through
	/// Runtime.toInt, bools are cast, and optional arguments use Null.ofDynamic so a null stays
	/// unset. Every listed method returns void, so a matched call returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 2133015247:
			{
				this.mazeOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1283556946:
			{
				this.mazeTipOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1100503944:
			{
				this.refreshTime(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 725936494:
			{
				this.clearCD();
				break;
			}
			
			
			case 2025575675:
			{
				this.clearBossCD();
				break;
			}
			
			
			case 1562875417:
			{
				this.buykey();
				break;
			}
			
			
			case 1410084224:
			{
				this.buyActionCounts();
				break;
			}
			
			
			case 2022389276:
			{
				this.goldClearance();
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 1292727855:
			{
				this.initMaze();
				break;
			}
			
			
			case 1442778118:
			{
				this.diceMaze();
				break;
			}
			
			
			case 641606631:
			{
				this.helpDiceMaze(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 948331358:
			{
				this.breakMaze(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 2067936149:
			{
				this.attackBoss(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 95851031:
			{
				this.reciveReward();
				break;
			}
			
			
			case 1783272118:
			{
				this.ranking();
				break;
			}
			
			
			case 726235852:
			{
				// Null.ofDynamic keeps a missing or null argument unset, so checkMazeTask still
				// applies its -1 default.
				this.checkMazeTask(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				break;
			}
			
			
			case 510564115:
			{
				this.getCurrentTaskTip();
				break;
			}
			
			
			case 1575305460:
			{
				this.refreshCount();
				break;
			}
			
			
			case 678118602:
			{
				this.D_initMaze(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			
			
			case 828168865:
			{
				this.D_diceMaze(dynargs[0]);
				break;
			}
			
			
			case 1329421411:
			{
				this.D_breakMaze(dynargs[0]);
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 1151672048:
			{
				this.D_attackBoss(dynargs[0]);
				break;
			}
			
			
			case 506415666:
			{
				this.D_reciveReward(dynargs[0]);
				break;
			}
			
			
			case 740479099:
			{
				this.D_ranking(dynargs[0]);
				break;
			}
			
			
			case 1830627123:
			{
				this.D_clearCD(dynargs[0]);
				break;
			}
			
			
			case 1709627712:
			{
				this.D_clearBossCD(dynargs[0]);
				break;
			}
			
			
			case 2097477620:
			{
				this.D_buykey(dynargs[0]);
				break;
			}
			
			
			case 770975854:
			{
				this.D_buyActionCount(dynargs[0]);
				break;
			}
			
			
			case 1236506017:
			{
				this.D_goldClearance(dynargs[0]);
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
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
	/// Appends the name of every instance field of this class, then lets the base class add its own
	/// names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("isActionNotTip");
		baseArr.push("isItemNotTip");
		baseArr.push("isOpen");
		baseArr.push("isCanRefreshMap");
		baseArr.push("startLocation");
		baseArr.push("isBossOpen");
		baseArr.push("oneKeyGold");
		baseArr.push("actionCount");
		baseArr.push("itemCount");
		baseArr.push("coolTime");
		baseArr.push("mapData");
		baseArr.push("actionState");
		baseArr.push("bossHp");
		baseArr.push("bossMaxHP");
		baseArr.push("bossCoolTime");
		baseArr.push("bossId");
		baseArr.push("clearCount");
		baseArr.push("clearBossCount");
		baseArr.push("buyItemCount");
		baseArr.push("buyActionCount");
		baseArr.push("isGetReward");
		baseArr.push("current");
		baseArr.push("mapId");
		base.__hx_getFields(baseArr);
	}
	
}
