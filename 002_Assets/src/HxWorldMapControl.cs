/*
 * Feeds the world map from chapter data. getCurrentMap records the area (the given page, or the
 * highest stage index) and the isGang flag, then asks the data manager for that area's stage rows.
 * DataReady receives those rows, splits them into reached gates and locked places, and sends them
 * to the guild panel or to worldMap. getGateInfo builds the selected gate's reward list,
 * gotoEnterScene enters the gate on an allowed difficulty, and equipTips shows one reward's tips.
 * All of these rely on worldMap being set, and the last two also rely on its currentGateId.
 */
using System;
using haxe.lang;

public class HxWorldMapControl : global::haxe.lang.HxObject
{
	public static global::HxWorldMapControl m_instance;
	/// <summary>
	/// Not assigned in these methods; it must be set before DataReady (when not gang), getGateInfo,
	/// gotoEnterScene or equipTips run.
	/// </summary>
	public global::HxWorldMap worldMap;
	/// <summary>
	/// Kept from getCurrentMap so the later DataReady knows which area and which destination the
	/// rows belong to.
	/// </summary>
	public int areaId;
	public bool isGang;
	public HxWorldMapControl()
	{
		global::HxWorldMapControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxWorldMapControl __temp_me)
	{
	}
	public static global::HxWorldMapControl instance()
	{
		if (global::HxWorldMapControl.m_instance == null)
		{
			global::HxWorldMapControl.m_instance = new global::HxWorldMapControl();
		}
		return global::HxWorldMapControl.m_instance;
	}
	public virtual void getCurrentMap(global::haxe.lang.Null<int> page, global::haxe.lang.Null<bool> isGang)
	{
		// A null page falls back to the highest stage reached; page 3 gives area 3.
		this.areaId = page.hasValue ? page.@value : global::HxTollgateManager.instance().GetMaxStageIndex();
		// A null isGang counts as false.
		this.isGang = isGang.hasValue && isGang.@value;
		// The request carries the mark worldMap and the LOAD_StageCharter_ID table id, keyed by
		// areaId.
		global::HxDataManager.instance().loadStageByareaId(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"worldMap"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StageCharter_ID) )})), this.areaId);
	}
	// The chapter's page: the gates the role has reached, with their names and whether their story difficulty is
	// passed, and those it has not reached yet (only their place); for the guild's prestige page (isGang) as well.
	public virtual void DataReady(object _v)
	{
		global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		global::Array<object> gates = new global::Array<object>(new object[]{});
		global::Array<object> locked = new global::Array<object>(new object[]{});
		// Null rows give two empty lists, which are still sent on.
		for (int i = 0; rows != null && i < rows.length; i++)
		{
			global::HxTollgate gate = global::HxTollgateManager.instance().getTollgateByGateId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true)));
			// Every entry starts with item, posX and posY; locked entries keep only these three.
			object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{815329587, 892711012, 892711013}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(rows[i], "item", 1170195731, true), global::haxe.lang.Runtime.getField(rows[i], "posX", 1247577156, true), global::haxe.lang.Runtime.getField(rows[i], "posY", 1247577157, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			if (gate == null)
			{
				locked.push(info);
				continue;
			}
			global::haxe.lang.Runtime.setField(info, "GateId", 170821350, gate.id);
			global::haxe.lang.Runtime.setField(info, "Name", 869834347, global::HxWorldMapControl.getGateName(gate.getName()));
			// True only for a pass status above LEVEL_EASY.
			global::haxe.lang.Runtime.setField(info, "IsComplete", 1898452707, gate.getPassStatus() > global::HxTollgateType.LEVEL_EASY);
			gates.push(info);
		}
		if (this.isGang)
		{
			// The gang case returns early, leaving worldMap untouched.
			global::HxGangPanel.instance().weiMingOut(this.areaId, gates, locked);
			return;
		}
		// Area, reached gates and locked places go in stage 1, then stage 2 follows with no data.
		this.worldMap.initMap(1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{101909620, 49056719, 1664438198}), new global::Array<object>(new object[]{this.areaId, gates, locked}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.worldMap.initMap(2, null);
	}
	// The gate select: for each difficulty the heroes its first pass brings (mark 1: a tap shows the hero's explain,
	// HxGatherHeroControl) or else the goods it gives (mark 2), and whether the role may enter it.
	public virtual void getGateInfo(string gateId)
	{
		global::HxTollgate gate = global::HxTollgateManager.instance().getTollgateByGateId(gateId);
		if (gate == null)
		{
			// An unknown gate sends nothing, so the selection view keeps what it showed before.
			return;
		}
		global::Array<object> heroIds = global::HxGatherHeroControl.instance().getGateHeros(gateId);
		// Heroes take precedence: if the gate has any hero ids, its goods rewards are not listed.
		global::Array<object> rewards = (heroIds.length > 0) ? heroIds : gate.getRewards();
		global::Array<object> heros = new global::Array<object>(new object[]{});
		for (int i = 0; i < rewards.length; i++)
		{
			// GetGoods is only called in goods mode; in hero mode goods stays null, which selects
			// the hero branch below.
			global::Hx_Goods_Goods goods = (heroIds.length > 0) ? null : (global::Hx_Goods_Goods) global::Hx_Goods_GoodsParser.GetGoods(rewards[i]);
			object info = (goods == null) ? global::HxGatherHeroControl.instance().getHerosAttr(global::Std.@string(rewards[i])) : new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{2078000880, 1622795182}), new global::Array<object>(new object[]{goods.getPoint(), goods.getName()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Entry i is unlocked when i is below the pass status: status 2 unlocks entries 0 and
			// 1, and entry 2 stays locked.
			global::Reflect.setField(info, "Unlock", i < gate.getPassStatus());
			heros.push(info);
		}
		// The mark tells the view which kind of list it gets: 1 for heroes, 2 for goods.
		this.worldMap.SelectGateOut(1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{594052472, 753261992, 858745901}), new global::Array<object>(new object[]{global::HxWorldMapControl.getGateName(gate.getName()), heros, (heroIds.length > 0) ? 1 : 2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.worldMap.SelectGateOut(2, null);
	}
	// Enters the gate on a difficulty the role has reached: its points go on the main scene's map.
	public virtual void gotoEnterScene(string diff)
	{
		// The server difficulty is mapped to a level, and anything above the gate's pass status is
		// ignored: for example, with pass status 1, level 2 returns here.
		if (global::HxTollgateType.getLevelByServer(diff) > global::HxTollgateManager.instance().getTollgateByGateId(this.worldMap.currentGateId).getPassStatus())
		{
			return;
		}
		// The current gate and difficulty are set before the selection and map are closed and
		// before the scene info is built from them.
		global::HxTollgateManager.instance().setCurrentTollgate(this.worldMap.currentGateId, default(global::haxe.lang.Null<bool>));
		global::HxTollgateManager.instance().setCurrentDifficulty(diff, default(global::haxe.lang.Null<bool>));
		this.worldMap.SelectGateOut(3, null);
		this.worldMap.initMap(3, null);
		global::HxDuplicate.instance().setSceneInfo();
		global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<int>));
	}
	public virtual void equipTips(int index)
	{
		// index counts into the gate's goods rewards, not into the hero ids.
		global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::HxTollgateManager.instance().getTollgateByGateId(this.worldMap.currentGateId).getRewards()[index]), default(global::haxe.lang.Null<int>), null);
	}
	public static string getGateName(string name)
	{
		// The name is cut after the last bar: "a|b|Gate" gives "Gate", a name with no bar is kept
		// whole, and null stays null.
		int i = (name == null) ? -1 : name.LastIndexOf("|");
		return (i < 0) ? name : name.Substring(i + 1);
	}
}
