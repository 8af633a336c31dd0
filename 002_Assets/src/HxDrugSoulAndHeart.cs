using System;
using haxe.lang;

public class HxDrugSoulAndHeart : global::haxe.lang.HxObject
{
	public static global::HxDrugSoulAndHeart m_instance;
	public object root;
	public object config;
	public object drug;
	public int openType;
	public HxDrugSoulAndHeart()
	{
		global::HxDrugSoulAndHeart.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxDrugSoulAndHeart __temp_me)
	{
	}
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
		this.openType = type;
		this.Send(global::HxMessageCode.D_DRUG_HEART_SOUL, null);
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
		this.UICreated(null);
	}
	public virtual void UICreated(object Mark)
	{
		if (this.openType == 1)
		{
			this.Out("Loyalty", "HxLoyalty", "Init", this.drug);
		}
		else
		{
			this.Out("DanSoul", "HxDanSoul", "Init", this.drug);
		}
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	public virtual void Send(string code, string serverData)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = code;
		message.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
}
