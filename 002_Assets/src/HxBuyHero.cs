/*
 * UICreated shows the group-buy window and asks for the heroes. DGetHero keeps the answer in hero
 * and asks HxDataManager to load each hero's sample, and DataReady then builds the rows from hero
 * together with each sample. A buy or an activation sent from event_in is answered by DBuyHero or
 * DActiveHero, which on success refetch the list by passing their own answer to DGetHero, so those
 * answers must carry content.heroes. The hero field is shared and is overwritten by every handler
 * that stores content, including the three that only forward it to the BuyHero node.
 */
using System;
using haxe.lang;

// The group-buy window (WIN_Grouppurchase): the heroes on group buy with their price, their buyers and the role's
// state of each (BuyStatus 0 to buy, 1 bought, 2 bought by enough roles to activate, 4 activated); buys and activates.
public class HxBuyHero : global::haxe.lang.HxObject
{
	/// <summary>
	/// The one shared instance, made on the first call to instance().
	/// </summary>
	public static global::HxBuyHero m_instance;
	/// <summary>
	/// Handed as the first argument to each HxMain.Out call.
	/// </summary>
	public object root;
	public object data;
	/// <summary>
	/// The last server content stored by any handler below; DataReady reads its heroes list, so it
	/// must hold the group-buy answer when the samples finish loading.
	/// </summary>
	public object hero;
	public HxBuyHero()
	{
		global::HxBuyHero.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBuyHero __temp_me)
	{
	}
	public static global::HxBuyHero instance()
	{
		if (global::HxBuyHero.m_instance == null)
		{
			global::HxBuyHero.m_instance = new global::HxBuyHero();
		}
		return global::HxBuyHero.m_instance;
	}
	public virtual void event_in(object _v)
	{
		// Both the node and the sender must match, or the event is ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GroupBuy") || !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGroupBuy"))
		{
			return;
		}
		object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		// Built for every event, Hide included, but sent only for Buy and Active: SampleId 1001
		// gives {"sampleId":"1001"}, with the id sent as a string.
		string param = "{\"sampleId\":\"" + global::Std.@string(global::Reflect.field(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId")) + "\"}";
		if (global::haxe.lang.Runtime.eq(func, "Buy"))
		{
			global::HxMessage.send(global::HxMessageCode.U_BUY_HERO_CODE, param);
		}
		else if (global::haxe.lang.Runtime.eq(func, "Active"))
		{
			global::HxMessage.send(global::HxMessageCode.U_ACTIVE_HERO, param);
		}
		else if (global::haxe.lang.Runtime.eq(func, "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "GroupBuy", "HxBuyHero", "Hide", null);
		}
	}
	// The samples of the heroes on group buy are loaded: the list as the window shows it.
	public virtual void DataReady(object _v)
	{
		// The order of heroes fixes the order of the rows.
		global::Array heroes = (global::Array) (global::haxe.lang.Runtime.getField(this.hero, "heroes", 138740456, true));
		object[] list = new object[heroes.length];
		// names and fields are matched by index, so both must keep the same 16 entries in the same
		// order.
		string[] names = new string[]{"SampleId", "HeroName", "HeadPoint", "GesteBuy", "BuyStatus", "Quality", "Career", "SkillName", "LifeQuality", "AttackQuality", "DefenseQuality", "SpeedQuality", "RoleList", "Progress", "IsGather", "GatheredAttr"};
		for (int i = 0; i < heroes.length; i++)
		{
			object h = heroes[i];
			// The sample is looked up with the id as a string; the load started in DGetHero is
			// what makes it available.
			object proto = global::HxDataManager.instance().getHeroSO(global::Std.@string(global::Reflect.field(h, "sampleId")));
			global::Array buyers = (global::Array) (global::Reflect.field(h, "buyers"));
			// The head picture's point is built from the sample's headX and headY.
			object head = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89}), new global::Array<object>(new object[]{global::Reflect.field(proto, "headX"), global::Reflect.field(proto, "headY")}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Quality is shifted down by one, so quality 1 reads Colors[0]. RoleList joins the
			// buyers with commas, Progress is buyers over need (3 buyers and need 5 give "3/5"),
			// and IsGather is always false here.
			object[] fields = new object[]{global::Reflect.field(h, "sampleId"), global::Reflect.field(proto, "name"), head, global::Reflect.field(h, "gold"), global::Reflect.field(h, "status"), global::HxLineupControl.Colors[global::haxe.lang.Runtime.toInt(global::Reflect.field(proto, "quality")) - 1], global::Hx_Hero_HeroManager.m_carrerType[global::haxe.lang.Runtime.toInt(global::Reflect.field(proto, "career"))], global::Reflect.field(h, "skill"), global::Reflect.field(proto, "health"), global::Reflect.field(proto, "attack"), global::Reflect.field(proto, "armor"), global::Reflect.field(proto, "speed"), global::haxe.lang.Runtime.callField(buyers, "join", 1181037546, new global::Array<object>(new object[]{", "})), buyers.length + "/" + global::Std.@string(global::Reflect.field(h, "need")), false, global::Reflect.field(h, "gather")};
			global::haxe.lang.DynamicObject item = new global::haxe.lang.DynamicObject();
			for (int k = 0; k < names.Length; k++)
			{
				global::Reflect.setField(item, names[k], fields[k]);
			}
			list[i] = item;
		}
		// The list goes out with CurPage 1, and the two field names are hashed at run time with
		// FieldLookup.hash.
		global::haxe.root.HxMain.Out(this.root, "GroupBuy", "HxBuyHero", "HeroInit", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("HeroList"), global::haxe.lang.FieldLookup.hash("CurPage")}), new global::Array<object>(new object[]{list, 1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	public virtual void DBuyHero(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (!global::haxe.lang.Runtime.eq(code, 0))
		{
			// Code -1 shows text 131, and any other non-zero code shows text 596; nothing is
			// refetched.
			global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.eq(code, -1) ? 131 : 596), null);
			return;
		}
		global::HxMessageManager.Notice(global::HxTEXT.OneString(121), null);
		// On success the purse is refreshed from content.purse, and the same answer then goes to
		// DGetHero, which reads content.heroes from it.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.DGetHero(_v);
	}
	public virtual void DGetGoldPlayer(object _v)
	{
		// This handler and the two after it only store content in hero, replacing the group-buy
		// list, and forward it to the BuyHero node.
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetGoldPlayer", this.hero);
	}
	public virtual void DGetMessage(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetMessage", this.hero);
	}
	public virtual void DGetGold(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "BuyHero", "HxBuyHero", "GetGold", this.hero);
	}
	// The heroes on group buy: their samples are loaded (HxDataManager answers DataReady with the mark BuyHero).
	public virtual void DGetHero(object _v)
	{
		this.hero = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::Array heroes = (global::Array) (global::haxe.lang.Runtime.getField(this.hero, "heroes", 138740456, true));
		global::Array<object> sampleIds = new global::Array<object>();
		// Ids are collected in the order of heroes; an empty list still calls loadHeroByIds.
		for (int i = 0; i < heroes.length; i++)
		{
			sampleIds.push(global::Reflect.field(heroes[i], "sampleId"));
		}
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"BuyHero"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), sampleIds);
	}
	public virtual void DActiveHero(object _v)
	{
		// Any non-zero code shows text 596; success shows text 1311 and refetches the list as
		// DBuyHero does.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(596), null);
			return;
		}
		global::HxMessageManager.Notice(global::HxTEXT.OneString(1311), null);
		this.DGetHero(_v);
	}
	public virtual void MenuOpen()
	{
		// Asks HxCreate for the window WIN_Grouppurchase with this object.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Grouppurchase})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "GroupBuy", "HxBuyHero", "Show", null);
		// The window is shown before the list arrives; DataReady fills it later.
		global::HxMessage.send(global::HxMessageCode.U_GET_HERO, null);
	}
}
