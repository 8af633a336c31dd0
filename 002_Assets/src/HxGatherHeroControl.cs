using System;
using haxe.lang;

// The gather hero window's data and requests (HxGatherHero is the window): a chapter's heroes (Hx_Hero_HeroManager.
// getHerosByAreaId, from the rr.sql sh_rewardconfig rows of the chapter, areaId, whose first goods is the hero with its
// price; charter: the gate whose select shows it), a hero's info, its recruiting for copper or gold (13_1), its legend's
// fight (13_2) and its strengthening's fight (13_3), both played through HxFighter, and the selected hero's skill.
public class HxGatherHeroControl : global::haxe.lang.HxObject
{
	public static global::HxGatherHeroControl m_instance;
	public global::HxGatherHero gatherHero;
	public global::HxAgainstInfo againInfo;
	public string CurrentPage;
	public int charter;
	public global::Hx_Hero_Hero selected;
	public object skill;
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
		this.againInfo = global::HxAgainstInfo.instance();
	}
	// The selected hero's skill (HxDataManager's mark GatherSkillDes).
	public virtual void DataReady(object _v)
	{
		global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		this.skill = (rows.length > 0) ? rows[0] : null;
	}
	public virtual void GatherHeroOpen(string sampleId)
	{
		this.BuyWindow(sampleId);
		this.gatherHero.MenuOpen(default(global::haxe.lang.Null<int>));
	}
	// The chapters' rows (HxRewardManager) and the samples of their heroes.
	public virtual void loadHeros()
	{
		global::HxDataManager.instance().loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"LoadReward"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds})), "SELECT * FROM sh_rewardconfig WHERE areaId > 0");
		global::Array<object> ids = new global::Array<object>();
		for (int i = 0; i < global::HxRewardManager.instance().rewards.length; i++)
		{
			ids.push(this.heroOf(i, "code"));
		}
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(), ids);
	}
	// A field of the hero a chapter's row brings: code (its sample), copper, gold.
	public virtual object heroOf(int row, string field)
	{
		global::Array goods = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxRewardManager.instance().rewards[row], "fixed", 10615156, true)))) );
		return global::Reflect.field(goods[0], field);
	}
	// The heroes whose select is the gate's (its first passes bring them), in the order of its difficulties.
	public virtual global::Array<object> getGateHeros(string gateId)
	{
		this.loadHeros();
		global::Array<object> ids = new global::Array<object>();
		for (int i = 0; i < global::HxRewardManager.instance().rewards.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::HxRewardManager.instance().rewards[i], "charter", 1333487819, true), gateId))
			{
				ids.push(this.heroOf(i, "code"));
			}
		}
		return ids;
	}
	public virtual void GetCharter(int charter, global::haxe.lang.Null<bool> open, global::haxe.lang.Null<int> page)
	{
		if (charter < 1 || charter > global::HxTollgateManager.instance().GetMaxStageIndex())
		{
			return;
		}
		this.charter = charter;
		this.loadHeros();
		global::Array heros = global::Hx_Hero_HeroManager.instance().getHerosByAreaId(charter);
		global::Array<object> list = new global::Array<object>();
		for (int i = 0; i < heros.length; i++)
		{
			list.push(this.heroInfo((global::Hx_Hero_Hero) (heros[i])));
		}
		global::HxLoading.Release(global::HxLoading.GatherCharter, default(global::haxe.lang.Null<bool>));
		this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{938685209}), new global::Array<object>(new object[]{list}), new global::Array<int>(new int[]{483168427}), new global::Array<double>(new double[]{charter})));
		if (open.hasValue && open.@value)
		{
			this.gatherHero.GatherHeroOut(new global::haxe.lang.Null<int>(2, true), null);
		}
	}
	public virtual void OnCharter(int charter, object param)
	{
		this.GetCharter(charter, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>));
	}
	// What the window, its buy window and the hero explain show of a hero: the line-up's hero info (HeroName, HeroId,
	// HeroStarLevel, StrengthenLevel, Info...) with its sample, whether it is recruited and gathered, and its price.
	public virtual object heroInfo(global::Hx_Hero_Hero hero)
	{
		object info = global::HxLineupControl.instance().getHeroInfo(hero);
		object copper = null, gold = null;
		for (int i = 0; i < global::HxRewardManager.instance().rewards.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(this.heroOf(i, "code"), hero.hmodel.prototypeId))
			{
				copper = this.heroOf(i, "copper");
				gold = this.heroOf(i, "gold");
			}
		}
		string[] names = new string[]{"SampleId", "Id", "NickName", "HeadPoint", "IsBuy", "IsLegend", "Copper", "Gold"};
		object[] fields = new object[]{hero.hmodel.prototypeId, hero.id, global::Reflect.field(info, "HeroName"), global::Reflect.field(info, "HeadMap"), hero.hmodel.isBuy, hero.hmodel.isLegend, copper, gold};
		for (int k = 0; k < names.Length; k++)
		{
			global::Reflect.setField(info, names[k], fields[k]);
		}
		return info;
	}
	public virtual object BuyWindow(string sampleId)
	{
		return this.getHerosAttr(sampleId);
	}
	// The role's hero of the sample, or the sample alone; it becomes the selected one.
	public virtual object getHerosAttr(string sampleId)
	{
		this.loadHeros();
		this.selected = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(sampleId);
		if (this.selected == null)
		{
			this.selected = new global::Hx_Hero_Hero();
			this.selected.hmodel.setProto(sampleId);
		}
		return this.heroInfo(this.selected);
	}
	public virtual object GetSkillDes()
	{
		this.skill = null;
		if (this.selected != null)
		{
			global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"GatherSkillDes"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{this.selected.hmodel.getSkillId(default(global::haxe.lang.Null<bool>))}));
		}
		return this.skill;
	}
	public virtual void sendCodeHeroBuy(string sampleId, global::haxe.lang.Null<int> useGold)
	{
		global::HxMessage.send(global::HxMessageCode.U_BUY_HERO, "{\"sampleId\":\"" + sampleId + "\",\"useGold\":" + (useGold.hasValue ? useGold.@value : 0) + "}");
	}
	public virtual void sendCodeHeroLegend(string sampleId)
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_HERO_LEGEND, "{\"sampleId\":\"" + sampleId + "\"}");
		global::HxLoading.RegisterFight(null);
	}
	public virtual void sendCodeHeroStrength(string sampleId)
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_HERO_STRENGTH, "{\"sampleId\":\"" + sampleId + "\"}");
		global::HxLoading.RegisterFight(null);
	}
	// A text of the gather-success window with the name of the reply's hero (and its strength level).
	public virtual string successText(int text)
	{
		object hero = global::haxe.lang.Runtime.getField(this.result, "hero", 1158363130, true);
		string name = global::Std.@string(global::Reflect.field(global::HxDataManager.instance().getHeroSO(global::Std.@string(global::Reflect.field(hero, "sampleId"))), "name"));
		return global::HxTEXT.OneString(text).Replace("$N", name).Replace("$L", global::Std.@string(global::Reflect.field(hero, "strengthLevel")));
	}
	// Refused: not enough gold (-3) or copper (-4), or the request itself (a hero not offered, already recruited, not
	// recruited or not gathered for its fight).
	public virtual bool refused(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, 0))
		{
			this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			global::Hx_Hero_HeroManager.instance().updateHeroData(new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.result, "hero", 1158363130, true)}));
			return false;
		}
		global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(code, -3) ? 131 : global::haxe.lang.Runtime.eq(code, -4) ? 979 : 596), null);
		return true;
	}
	public virtual void D_CodeHeroBuy(object _v)
	{
		if (this.refused(_v))
		{
			return;
		}
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.result, "purse", 1250808991, true));
		this.gatherHero.BuyWindowOut(new global::haxe.lang.Null<int>(4, true), null);
		this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(1, true), this.successText(1401));
		this.GetCharter(this.charter, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>));
	}
	public virtual void D_CodeHeroLegend(object _v)
	{
		this.fight(_v, 1);
	}
	public virtual void D_CodeHeroStrength(object _v)
	{
		this.fight(_v, 2);
	}
	// The fight of a hero's legend (1) or strengthening (2) plays; FightEnd follows it.
	public virtual void fight(object _v, int mark)
	{
		if (this.refused(_v))
		{
			global::HxLoading.ReleaseFight(null);
			return;
		}
		global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.result, "battleReport", 2064199692, true)), null, default(global::haxe.lang.Null<int>));
		global::HxFighter.Register(this, mark);
		global::HxFighter.Start();
	}
	// A won legend gathers the hero, a won strengthening raises its level: the gather-success window says so; the
	// chapter shows again.
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> type)
	{
		global::HxFighter.Release(this);
		if (global::HxFighter.getFightResult() && global::haxe.lang.Runtime.eq(_v, 1))
		{
			this.gatherHero.GatherSuccessOut(new global::haxe.lang.Null<int>(1, true), this.successText(1402));
		}
		else if (global::HxFighter.getFightResult())
		{
			this.gatherHero.StrengthenSuccessOut(1, this.successText(1403));
		}
		this.GetCharter(this.charter, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>));
	}
}
