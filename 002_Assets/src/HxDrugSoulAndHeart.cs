/*
 * Drives two windows fed by one kind of server reply: the DanSoul window and the loyalty window.
 * initDrugHeartAndSoul records the wanted window in openType and asks the server.
 * DinitDrugHeartAndSoul keeps the reply in drug and creates the window that openType names, and
 * UICreated fills it from drug. Clicks in the loyalty window come back through event_in, and
 * DupgradeDrugHeart replaces drug and fills the open window again. openType is shared state read
 * when replies arrive.
 */
using System;
using haxe.lang;

public class HxDrugSoulAndHeart : global::haxe.lang.HxObject
{
	public static global::HxDrugSoulAndHeart m_instance;
	public object root;
	public object config;
	public object drug;
	/// <summary>
	/// 1 for loyalty, 2 for DanSoul; any other value makes DinitDrugHeartAndSoul create no window.
	/// </summary>
	public int openType;
	public HxDrugSoulAndHeart()
	{
		global::HxDrugSoulAndHeart.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxDrugSoulAndHeart __temp_me)
	{
	}
	/// <summary>
	/// Created on the first call and shared by every later caller.
	/// </summary>
	public static global::HxDrugSoulAndHeart instance()
	{
		if (global::HxDrugSoulAndHeart.m_instance == null)
		{
			global::HxDrugSoulAndHeart.m_instance = new global::HxDrugSoulAndHeart();
		}
		return global::HxDrugSoulAndHeart.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void initDrugHeartAndSoul(int type)
	{
		// Stored before the request goes out, because the reply handler picks the window from it.
		this.openType = type;
		global::HxMessage.send(global::HxMessageCode.D_DRUG_HEART_SOUL, null);
	}
	public virtual void DinitDrugHeartAndSoul(object _v)
	{
		this.drug = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (this.openType == 2)
		{
			global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_DanSoul})), default(global::haxe.lang.Null<bool>));
		}
		else if (this.openType == 1)
		{
			global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Loyalty})), default(global::haxe.lang.Null<bool>));
		}
	}
	public virtual void DupgradeDrugHeart(object _v)
	{
		this.drug = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Reruns the filling with the new drug; with openType 1 this also releases the common
		// loading again and shows the tips once more.
		this.UICreated(null);
	}
	// The loyalty window's clicks: upgrade with the number of pills typed, close, and the pill's tip.
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Loyalty")) return;
		object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		// The typed count is pasted into the JSON unquoted, so a param of 5 sends {"num":5}.
		if (global::haxe.lang.Runtime.eq(name, "Upgrade")) global::HxMessage.send(global::HxMessageCode.D_DRUG_HEART_UP, "{\"num\":" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) + "}");
		else if (global::haxe.lang.Runtime.eq(name, "Hide")) global::haxe.root.HxMain.Out(this.root, "Loyalty", "HxLoyalty", "Hide", null);
		else if (global::haxe.lang.Runtime.eq(name, "CheckInfo")) global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods("it:lingdan"), default(global::haxe.lang.Null<int>), null);
	}
	// The window shows the loyal heart and, with its tips, comes forward.
	public virtual void UICreated(object Mark)
	{
		if (this.openType == 1)
		{
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			global::haxe.root.HxMain.Out(this.root, "Loyalty", "HxLoyalty", "Init", this.drug);
			global::haxe.root.HxMain.Out(this.root, "Loyalty", "HxLoyalty", "Show", global::haxe.lang.Runtime.getField(this.drug, "Tips", 936770264, true));
		}
		else
		{
			// Any openType other than 1 lands here, and only Init is sent, with no Show and no
			// loading release.
			global::haxe.root.HxMain.Out(this.root, "DanSoul", "HxDanSoul", "Init", this.drug);
		}
	}
}
