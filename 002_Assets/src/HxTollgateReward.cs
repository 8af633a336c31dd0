/*
 * Keeps the reward box of the current gate's passes in step with the UI. HxMain.init sets root on
 * the single instance and, because the class has event_in, hands it every UI event, so the box's
 * own clicks are picked out by node and sender. getRewardList builds one row for each difficulty
 * from HxDuplicate's currentGate and sends the rows as Init on DataReady and on UICreated. A
 * Receive click sends the server request, and DgetTollgateReward takes a reply carrying code and
 * content, updates the gate and answers the UI.
 */
using System;
using haxe.lang;

public class HxTollgateReward : global::haxe.lang.HxObject
{
	/// <summary>
	/// Created on the first instance() call and then reused; HxMain.init reaches it through
	/// instance() by reflection.
	/// </summary>
	public static global::HxTollgateReward m_instance;
	/// <summary>
	/// The HxMain that HxMain.init sets here. Every Out call in this class goes through its
	/// event_out, so it must be set before any window event is answered.
	/// </summary>
	public object root;
	public object config;
	public object reward;
	public HxTollgateReward()
	{
		global::HxTollgateReward.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTollgateReward __temp_me)
	{
	}
	public static global::HxTollgateReward instance()
	{
		if (global::HxTollgateReward.m_instance == null)
		{
			global::HxTollgateReward.m_instance = new global::HxTollgateReward();
		}
		return global::HxTollgateReward.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Init", this.getRewardList());
	}
	public virtual void MenuOpen()
	{
		// Asks HxCreate for the reward window, giving it this object and the window id
		// WIN_GameLevelsReward as fields.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameLevelsReward})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Init", this.getRewardList());
	}
	// The current gate's pass reward of each difficulty: its points passed, its goods, and 1 while it waits to be
	// received, 2 once received, 0 before the difficulty is passed.
	public virtual global::Array<object> getRewardList()
	{
		global::HxTollgate gate = global::HxDuplicate.instance().currentGate;
		object waiting = gate.getPassRewardStatus();
		// The three arrays share one order: easy, normal, hard. Index i also picks
		// gate.getRewards()[i], and event_in's Receive and Equip use the same index, so a row's
		// position is its difficulty.
		global::Array[] passed = new global::Array[]{gate.easyPointPass, gate.normalPointPass, gate.hardPointPass};
		int[] hashes = new int[]{1124895746, 812216871, 1158164203};
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; i < passed.Length; i++)
		{
			// Status 1 wins whatever the count. With 5 points, normal passed 5 with status 0 gives
			// 2, status 1 gives 1, and 3 passed with status 0 gives 0.
			int receive = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(waiting, null, hashes[i], true)) == 1 ? 1 : (passed[i].length >= gate.getPointCount() ? 2 : 0);
			list.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1629711044, 49056719, 2007599555, 95438480}), new global::Array<object>(new object[]{passed[i].length, gate.getPointCount(), receive, ((global::Hx_Goods_Goods) global::Hx_Goods_GoodsParser.GetGoods(gate.getRewards()[i])).getPoint()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		return list;
	}
	public virtual void event_in(object _v)
	{
		// HxMain passes every event to every receiver, so this drops anything that does not come
		// from the reward window of node GameLevels.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameLevels") || !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevelsReward"))
		{
			return;
		}
		object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		global::HxTollgate gate = global::HxDuplicate.instance().currentGate;
		if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "Hide", null);
		}
		else if (global::haxe.lang.Runtime.eq(thingsName, "Receive"))
		{
			// EventParam is the row index. For example, 1 picks "NORMAL" and the body becomes
			// {"id":"<gate id>","difficulty":"NORMAL"}; an index outside 0 to 2 throws.
			string diff = new string[]{global::HxTollgateType.SERVER_PHASE_EASY, global::HxTollgateType.SERVER_PHASE_NORMAL, global::HxTollgateType.SERVER_PHASE_HARD}[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))];
			global::HxMessage.send(global::HxMessageCode.U_GET_TOLLGATE_REWARD, "{\"id\":\"" + gate.id + "\",\"difficulty\":\"" + diff + "\"}");
		}
		else if (global::haxe.lang.Runtime.eq(thingsName, "Equip"))
		{
			global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(gate.getRewards()[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))]), default(global::haxe.lang.Null<int>), null);
		}
	}
	// A reward received: its goods come and the gate takes the server's list of the rewards still waiting; the box closes.
	public virtual void DgetTollgateReward(object _v)
	{
		// Only code 0 counts as received. Any other code skips the gate and reward updates but
		// still reaches the final Out.
		bool received = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0);
		if (received)
		{
			this.reward = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			global::HxDuplicate.instance().currentGate.analyze(((global::Array) (global::haxe.lang.Runtime.getField(this.reward, "awards", 230789814, true)) ).cast<object>(), ((global::Array) (global::haxe.lang.Runtime.getField(this.reward, "difficulties", 39765849, true)) ).cast<object>());
			global::HxRewardsResult rewards = new global::HxRewardsResult();
			rewards.setRewards(global::haxe.lang.Runtime.getField(this.reward, "rewardsResult", 1984689697, true));
			rewards.Deal(default(global::haxe.lang.Null<int>));
			global::HxDuplicate.instance().checkTollgateReward(default(global::haxe.lang.Null<int>));
		}
		// The UI gets ReciveReward on success and on failure alike, and the flag tells which.
		global::haxe.root.HxMain.Out(this.root, "GameLevels", "HxGameLevelsReward", "ReciveReward", received);
	}
}
