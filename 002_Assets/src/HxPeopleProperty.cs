/*
 * Runs the people property window from one shared, lazily made instance. MenuOpen keeps the page
 * to show, falling back to 1, and asks HxCreate for the window. UICreated shows that page and
 * lists every hero of Hx_Hero_HeroManager for selection. Star-up calls keep the hero id they were
 * for. The quality-up and star-up replies update the role's purse before passing the result to the
 * center view, so heroId and result hold the latest hero and reply between calls.
 */
using System;
using haxe.lang;

public class HxPeopleProperty : global::haxe.lang.HxObject
{
	public static global::HxPeopleProperty m_instance;
	public object root;
	/// <summary>
	/// The page shown by the next UICreated; MenuOpen sets it.
	/// </summary>
	public int page;
	/// <summary>
	/// The last hero passed to StarUpOpenPanel or CallStarUpWindow.
	/// </summary>
	public string heroId;
	public object result;
	public HxPeopleProperty()
	{
		global::HxPeopleProperty.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxPeopleProperty __temp_me)
	{
	}
	public static global::HxPeopleProperty instance()
	{
		if (global::HxPeopleProperty.m_instance == null)
		{
			global::HxPeopleProperty.m_instance = new global::HxPeopleProperty();
		}
		return global::HxPeopleProperty.m_instance;
	}
	public virtual void MenuOpen(global::haxe.lang.Null<int> page)
	{
		// MenuOpen(null) shows page 1.
		this.page = page.hasValue ? page.@value : 1;
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_PeopleProperty})), default(global::haxe.lang.Null<bool>));
	}
	// The window opened: shown, with the role's heroes to choose from (each hero's sample, which HxPeoplePropertyPeople
	// reads the properties of, and name).
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "PeopleProperty", "HxPeopleProperty", "Show", this.page);
		// One entry per hero in HeroManager's order; with no heroes, SelectInit still goes out
		// with an empty list.
		global::Array<object> heroes = new global::Array<object>(new object[]{});
		global::Array all = global::Hx_Hero_HeroManager.instance().m_all_heros;
		for (int i = 0; i < all.length; i++)
		{
			// Each entry is cast to Hx_Hero_Hero to reach its model.
			global::Hx_Hero_HeroModel model = ((global::Hx_Hero_Hero) (all[i]) ).hmodel;
			heroes.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347}), new global::Array<object>(new object[]{model.prototypeId, global::haxe.lang.Runtime.getField(model.proto, "name", 1224700491, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		global::haxe.root.HxMain.Out(this.root, "PeopleProperty", "HxPeoplePropertyPeople", "SelectInit", heroes);
	}
	public virtual void event_in(object _v)
	{
		// Only Hide from UIPeopleProperty on this node is handled; every other event is ignored.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PeopleProperty") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPeopleProperty") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
		{
			global::haxe.root.HxMain.Out(this.root, "PeopleProperty", "HxPeopleProperty", "Hide", null);
		}
	}
	public virtual void StarUpOpenPanel(string heroId)
	{
		this.heroId = heroId;
		// Sends the id as JSON, so id 7 gives {"heroId":"7"}; the id is also kept for the reply.
		global::HxMessage.send(global::HxMessageCode.U_UPDATE_STAR, "{\"heroId\":\"" + heroId + "\"}");
	}
	public virtual void CallStarUpWindow(string heroId, object from)
	{
		this.heroId = heroId;
		// Opens star up straight from local hero data with no request; from is not read.
		global::haxe.root.HxMain.Out(this.root, "PeopleProperty", "HxPeoplePropertyCenter", "StarUp", global::Hx_Hero_HeroManager.instance().getHeroById(heroId));
	}
	public virtual void D_CodeQualityUp(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Purse first, then the view, in both reply handlers.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.result, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "PeopleProperty", "HxPeoplePropertyCenter", "QualityUp", this.result);
	}
	public virtual void D_CodeStarUp(object _v)
	{
		this.result = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.result, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "PeopleProperty", "HxPeoplePropertyCenter", "StarUp", this.result);
	}
}
