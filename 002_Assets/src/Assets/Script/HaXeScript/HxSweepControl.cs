/*
 * Runs the sweep feature from one lazily made shared instance. init collects each tollgate with
 * any passed level and hands that list to the data manager, and analyzeMopup keeps the config rows
 * that getSweepList later filters by type. Requests go out through HxMessage.send, and the
 * D-prefixed handlers take the server replies: they update the role's purse and exp, set the
 * cool-down, and report to the sweep view through sweepOut. The cool-down is stored as an end time
 * in coolEnd, so the time left needs no timer. sweep must be assigned before any reply arrives,
 * because each handler calls it.
 */
using System;
using haxe.lang;

public class HxSweepControl : global::haxe.lang.HxObject
{
	public static global::HxSweepControl m_instance;
	/// <summary>
	/// The view that every reply handler reports to; nothing in this class assigns it.
	/// </summary>
	public global::HxSweep sweep;
	/// <summary>
	/// Passed unchanged into the Sweep_Init payload by DinitSweepCD; nothing in this class sets it.
	/// </summary>
	public int initType;
	/// <summary>
	/// End of the cool-down in clock milliseconds. With an end of 10000 and a clock of 7000, CDTime
	/// reads 3000; once the clock passes 10000, CDTime reads 0.
	/// </summary>
	public double coolEnd;
	// The cool-down left, in milliseconds: it runs out on the game's clock.
	public double CDTime { get { return Math.Max(0, this.coolEnd - global::Date.now().getTime()); } set { this.coolEnd = global::Date.now().getTime() + value; } }
	/// <summary>
	/// Config rows stored by analyzeMopup; while null, getSweepList returns an empty list.
	/// </summary>
	public global::Array mopup;
	public HxSweepControl()
	{
		global::HxSweepControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSweepControl __temp_me)
	{
	}
	public static global::HxSweepControl instance()
	{
		if (global::HxSweepControl.m_instance == null)
		{
			global::HxSweepControl.m_instance = new global::HxSweepControl();
		}
		return global::HxSweepControl.m_instance;
	}
	public virtual void init()
	{
		// Gets one entry per gate that has any passed level, holding the gate id and that gate's
		// level list.
		global::Array<object> nodes = new global::Array<object>(new object[]{});
		global::Array gates = global::HxTollgateManager.instance().tollgates;
		for (int i = 0; i < gates.length; i++)
		{
			global::HxTollgate gate = ((global::HxTollgate) (gates[i]) );
			global::Array<object> levels = new global::Array<object>(new object[]{});
			// A level counts only when the gate's pass list for it is non-empty, and levels are
			// added in easy, normal, hard order. A gate passed on easy and hard only gives [EASY,
			// HARD].
			if (gate.easyPointPass.length > 0) levels.push(global::HxTollgateType.SERVER_PHASE_EASY);
			if (gate.normalPointPass.length > 0) levels.push(global::HxTollgateType.SERVER_PHASE_NORMAL);
			if (gate.hardPointPass.length > 0) levels.push(global::HxTollgateType.SERVER_PHASE_HARD);
			// Gates with no passed level are left out, so with nothing passed an empty list is
			// still sent.
			if (levels.length > 0) nodes.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{656559741, 1919096196}), new global::Array<object>(new object[]{gate.id, levels}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		// The load request carries LOAD_MopupConfig_ID as its only numeric field, along with the
		// gate list.
		global::HxDataManager.instance().loadMopupConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_MopupConfig_ID) )})), nodes);
	}
	public virtual void analyzeMopup(global::Array rows)
	{
		// Stores the array reference itself, so getSweepList works on the same rows it writes
		// names into.
		this.mopup = rows;
	}
	public virtual object getSweepList(int type, object filter)
	{
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; this.mopup != null && i < this.mopup.length; i++)
		{
			// A row matches when its type field, read as an int, equals type.
			if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.mopup[i], "type", 1292432058, true)) == type)
			{
				// Sets the row's name in place from the item record for its dropId, so the stored
				// mopup rows change too.
				global::haxe.lang.Runtime.setField(this.mopup[i], "name", 1224700491, global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.mopup[i], "dropId", 1762796010, true))), "name", 1224700491, true));
				list.push(this.mopup[i]);
			}
		}
		return list;
	}
	// The window's opening: the drops of the gates passed by now, and the cool-down left.
	public virtual void initSweepCD()
	{
		// init runs first, then the time request is sent with no server data.
		this.init();
		global::HxMessage.send(global::HxMessageCode.U_MOPUP_TIME, null);
	}
	public virtual void DinitSweepCD(object _v)
	{
		// Releases the Sweep loading key, so the common loading screen hides if no other key is
		// still held.
		global::HxLoading.Release(global::HxLoading.Sweep, default(global::haxe.lang.Null<bool>));
		// The reply's content.time becomes the new cool-down, measured from now.
		this.CDTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "time", 1291635725, true));
		// Sweep_Init gets initType and the time left, and only after that is Sweep_Show sent.
		this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Init, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914, 687773518}), new global::Array<object>(new object[]{this.initType, this.CDTime}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Show, true), null);
	}
	public virtual void beginMoupup(object nodeId, int count)
	{
		// Builds the JSON by hand, with nodeId quoted and count bare. Node 12 with count 5 gives
		// {"nodeId":"12","count":5}.
		global::HxMessage.send(global::HxMessageCode.U_REQUEST_MOPUP, "{\"nodeId\":\"" + global::haxe.lang.Runtime.toString(nodeId) + "\",\"count\":" + count + "}");
	}
	// The sweep's rewards and the cool-down it starts, or refused while cooling down.
	public virtual void DbeginMoupup(object _v)
	{
		// A code other than 0 shows text 375 and returns, so purse, cool-down and exp stay as they
		// were.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(375), null);
			return;
		}
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
		this.CDTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "time", 1291635725, true));
		global::HxRewardsResult rewards = new global::HxRewardsResult();
		rewards.setRewards(global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true));
		// Exp is added on the client and redraws the exp bar through setexp; for example, 120 plus
		// a reward of 30 gives 150.
		global::HxRoleUser.instance().setexp(global::HxRoleUser.instance().exp + rewards.getExp());
		// The view gets the whole content object, not only the rewards.
		this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Result, true), content);
	}
	public virtual void clearCD()
	{
		global::HxMessage.send(global::HxMessageCode.U_MOPUP_CLEARCD, null);
	}
	// The cool-down cleared for gold (the purse after it), or refused without the gold.
	public virtual void DclearCD(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(131), null);
			return;
		}
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		// Sets coolEnd to the present moment, so CDTime reads 0 from now on.
		this.CDTime = 0;
		this.sweep.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_SweepCool, true), this.CDTime);
	}
}
