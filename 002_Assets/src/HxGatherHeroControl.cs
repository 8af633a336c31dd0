using System;
using haxe.lang;

public class HxGatherHeroControl : global::haxe.lang.HxObject
{
	public static global::HxGatherHeroControl m_instance;
	public global::HxGatherHero gatherHero;
	public global::HxAgainstInfo againInfo;
	public string CurrentPage;
	public int charter;
	public object heros;
	public object selected;
	public object result;
	public HxGatherHeroControl()
	{
		global::HxGatherHeroControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGatherHeroControl __temp_me)
	{
	}
	public static global::HxGatherHeroControl instance()
	{
		if (global::HxGatherHeroControl.m_instance == null)
		{
			global::HxGatherHeroControl.m_instance = new global::HxGatherHeroControl();
		}
		return global::HxGatherHeroControl.m_instance;
	}
	public virtual void init()
	{
		this.againInfo = new global::HxAgainstInfo();
	}
	public virtual void DataReady(object _v)
	{
		this.heros = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void GatherHeroOpen(string sampleId)
	{
		this.BuyWindow(sampleId);
		this.gatherHero.MenuOpen(default(global::haxe.lang.Null<int>));
	}
	public virtual void GetCharter(int charter, global::haxe.lang.Null<bool> open, global::haxe.lang.Null<int> page)
	{
		this.charter = charter;
		this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{938685209}), new global::Array<object>(new object[]{this.heros}), new global::Array<int>(new int[]{483168427}), new global::Array<double>(new double[]{charter})));
		if (open.hasValue && open.@value)
		{
			this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(2, true), null);
		}
	}
	public virtual void OnCharter(int charter, object param)
	{
		this.GetCharter(charter, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>));
	}
	public virtual object BuyWindow(string sampleId)
	{
		global::Array heros = ((global::Array) (this.heros) );
		for (int i = 0; heros != null && i < heros.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heros[i], "id", 23515, true), sampleId))
			{
				this.selected = heros[i];
				return this.selected;
			}
		}
		return null;
	}
	public virtual object getHerosAttr(string sampleId)
	{
		return this.BuyWindow(sampleId);
	}
	public virtual object GetSkillDes()
	{
		return (this.selected == null) ? null : global::haxe.lang.Runtime.getField(this.selected, "skill", 2115933585, true);
	}
	public virtual void sendCodeHeroBuy(string sampleId, global::haxe.lang.Null<int> useGold)
	{
		global::HxMessage.send(global::HxMessageCode.U_BUY_HERO, "{\"sampleId\":\"" + sampleId + "\",\"useGold\":" + (useGold.hasValue ? useGold.@value : 0) + "}");
	}
	public virtual void D_CodeHeroBuy(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.gatherHero.BuyWindowOut(new global::haxe.lang.Null<int>(4, true), null);
		this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(1, true), this.result);
		this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(3, true), null);
	}
	public virtual void D_CodeHeroLegend(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(10, true), this.result);
	}
	public virtual void D_CodeHeroStrength(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.gatherHero.StrengthenSuccessOut(2, this.result);
	}
}
