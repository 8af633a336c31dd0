using System;
using haxe.lang;

public class HxWorldMapControl : global::haxe.lang.HxObject
{
	public static global::HxWorldMapControl m_instance;
	public global::HxWorldMap worldMap;
	public int areaId;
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
		this.areaId = page.hasValue ? page.@value : global::HxTollgateManager.instance().GetMaxStageIndex();
		global::HxDataManager.instance().loadStageByareaId(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"worldMap"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StageCharter_ID) )})), this.areaId);
	}
	public virtual void DataReady(object _v)
	{
		global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		global::Array<object> gates = new global::Array<object>(new object[]{});
		for (int i = 0; rows != null && i < rows.length; i++)
		{
			global::HxTollgate gate = global::HxTollgateManager.instance().getTollgateByGateId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true)));
			gates.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 881668074, 521942787}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true), global::HxWorldMapControl.getGateName(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "name", 1224700491, true))), gate != null, (gate == null) ? 0 : gate.getPassStatus()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		this.worldMap.initMap(1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{892012143, 568934376}), new global::Array<object>(new object[]{this.areaId, gates}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.worldMap.initMap(2, null);
	}
	public virtual void getGateInfo(string gateId)
	{
		global::HxTollgate gate = global::HxTollgateManager.instance().getTollgateByGateId(gateId);
		if (gate == null)
		{
			return;
		}
		this.worldMap.SelectGateOut(1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 521942787, 1429871584}), new global::Array<object>(new object[]{gateId, global::HxWorldMapControl.getGateName(gate.getName()), gate.getPassStatus(), global::HxRewardManager.instance().getGateItemReward()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.worldMap.SelectGateOut(2, null);
	}
	public virtual void gotoEnterScene(string diff)
	{
		global::HxTollgateManager.instance().setCurrentTollgate(this.worldMap.currentGateId, default(global::haxe.lang.Null<bool>));
		global::HxTollgateManager.instance().setCurrentDifficulty(diff, default(global::haxe.lang.Null<bool>));
		this.worldMap.SelectGateOut(3, null);
		this.worldMap.initMap(3, null);
		global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<int>));
	}
	public virtual void equipTips(int index)
	{
		global::Array<object> items = global::HxRewardManager.instance().getGateItemReward();
		if (index >= 0 && index < items.length)
		{
			global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(items[index]), default(global::haxe.lang.Null<int>), null);
		}
	}
	public static string getGateName(string name)
	{
		int i = (name == null) ? -1 : name.LastIndexOf("|");
		return (i < 0) ? name : name.Substring(i + 1);
	}
}
