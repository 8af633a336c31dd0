/*
 * Opening the panel runs MenuOpen, which creates the window with this object as its handler.
 * UICreated then draws the current bag at once and asks the server for all gems. Each server reply
 * passes through replyOk. A code 0 reply goes to setState, which replaces the bag and equipment
 * lists, keeps or picks the chosen equipment, and loads gem samples twice under two marks.
 * DataReady then redraws the bag or the equipment by mark. The shared state is curEquip (the
 * chosen equipment's id) together with the selling flag and its sellList. Gem views need the
 * samples loaded first, so drawing waits for those answers.
 */
using System;
using haxe.lang;

// The gem-inlay window (WIN_GemPanel): the role's equipment on the left, the chosen one's gems in its holes in the
// centre and the gem bag on the right; a bag gem dragged into the centre is inlaid, a gem dragged out of it taken off,
// a tap shows a gem's tip; in selling, the taps choose the bag gems to sell; its wash button opens the gem wash. The
// gems' samples come from rr.sql sh_gemsample (HxDataManager.loadGemByIds, which answers DataReady).
public class HxGemPanel : global::haxe.lang.HxObject
{
	/// <summary>
	/// Created once by instance() and reused afterwards.
	/// </summary>
	public static global::HxGemPanel m_instance;
	/// <summary>
	/// The window root that every HxMain.Out call in this class addresses.
	/// </summary>
	public object root;
	public object config;
	/// <summary>
	/// Both lists start empty, so findEquip, allGems and the draws find nothing before the first
	/// successful reply; setState replaces them wholesale.
	/// </summary>
	public global::Array equip = new global::Array<object>(new object[]{});
	public global::Array pack = new global::Array<object>(new object[]{});
	public int capacity;
	public int succinctCopper;
	public int succinctGold;
	/// <summary>
	/// The chosen equipment's id: findEquip matches it against each equipment's id, and wear and
	/// take-off requests carry it.
	/// </summary>
	public object curEquip;
	public bool selling;
	/// <summary>
	/// Gem ids chosen for sale; emptied whenever selling toggles or a sale succeeds.
	/// </summary>
	public global::Array<object> sellList = new global::Array<object>(new object[]{});
	public HxGemPanel()
	{
		global::HxGemPanel.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGemPanel __temp_me)
	{
	}
	public static global::HxGemPanel instance()
	{
		if (global::HxGemPanel.m_instance == null)
		{
			global::HxGemPanel.m_instance = new global::HxGemPanel();
		}
		return global::HxGemPanel.m_instance;
	}
	/// <summary>
	/// The samples must already be loaded when gemInfo calls getGemById, so redrawing happens here.
	/// The D_GET_GEM_BAG mark redraws the bag, and any other mark redraws the equipment and the
	/// chosen one's holes.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "D_GET_GEM_BAG"))
		{
			this.packOut();
		}
		else
		{
			this.equipOut();
		}
	}
	public virtual void MainLoad()
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_GEM_BAG, null);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GemPanel})), default(global::haxe.lang.Null<bool>));
	}
	/// <summary>
	/// Each opening leaves selling off. The bag is drawn from whatever pack already holds and is
	/// redrawn when the U_GET_ALL_GEM reply reaches setState.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.selling = false;
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "Hero", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{794587292}), new global::Array<object>(new object[]{global::HxMainMenu.gembuffOpen}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.packOut();
		global::HxMessage.send(global::HxMessageCode.U_GET_ALL_GEM, null);
	}
	public virtual void event_in(object _v)
	{
		// Only events from the GemPanel node sent by UIGemPanel are handled; all others are
		// ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GemPanel") || !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGemPanel"))
		{
			return;
		}
		string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		// Hide, Sell, SellSure and Wash may come without a parameter, and then index is null.
		object index = (param == null) ? null : global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true);
		// Built for every event but sent only by WearGem and TakeOffGem. Example: with curEquip 5
		// and index 12 it reads {"equipId":5,"gemId":12}. A null value prints as null.
		string ids = "{\"equipId\":" + global::Std.@string(this.curEquip) + ",\"gemId\":" + global::Std.@string(index) + "}";
		switch (name)
		{
			case "Hide":
				global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "Hide", null);
				break;
			case "Equip":
				// Only the chosen equipment's holes are redrawn; the equipment list stays as it
				// is.
				this.curEquip = global::haxe.lang.Runtime.getField(param, "Id", 16379, true);
				this.gemEquipOut();
				break;
			case "CheckEquipInfo":
				// If curEquip matches no equipment, no tip is shown.
				if (this.findEquip() != null) global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(this.findEquip(), "sampleId", 1287814821, true)), default(global::haxe.lang.Null<int>), default(string));
				break;
			case "RightClick":
			case "CenterClick":
				// findGem searches both the holes and the bag, so a click in either area finds the
				// gem whose sample gives the tip.
				global::HxManageUI.instance().CreateTips(global::Std.@string(global::haxe.lang.Runtime.getField(this.findGem(index), "sampleId", 1287814821, true)));
				break;
			case "WearGem":
				// The panel does not change here; it redraws only after a successful reply reaches
				// setState.
				global::HxMessage.send(global::HxMessageCode.U_WEAR_GEM, ids);
				break;
			case "TakeOffGem":
				global::HxMessage.send(global::HxMessageCode.U_PICK_GEM, ids);
				break;
			case "Sell":
				// The list is emptied in both directions, so every selling session starts with
				// nothing chosen.
				this.selling = !this.selling;
				this.sellList = new global::Array<object>(new object[]{});
				global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemSell", this.selling ? "Show" : "Hide", null);
				break;
			case "SellSelect":
				// A tap toggles the choice. Example: with [3,7], tapping 7 leaves [3], and then
				// tapping 9 gives [3,9].
				int at = this.sellList.indexOf(index, default(global::haxe.lang.Null<int>));
				if (at >= 0)
				{
					this.sellList.splice(at, 1);
				}
				else
				{
					this.sellList.push(index);
				}
				global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemSell", "SellSelect", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{792406308}), new global::Array<object>(new object[]{this.sellList}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				break;
			case "SellSure":
				// An empty choice only shows a notice and sends no request.
				if (this.sellList.length == 0)
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(1302), null);
				}
				else
				{
					// Example: the list [3,9] sends {"gems":[3,9]}.
					global::HxMessage.send(global::HxMessageCode.U_SELL_GEM, "{\"gems\":[" + this.sellList.join(",") + "]}");
				}
				break;
			case "Wash":
				// This window is hidden before the wash window opens.
				global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "Hide", null);
				global::HxGemSuccinct.instance().MenuOpen();
				break;
		}
	}
	/// <summary>
	/// A linear search by id that returns null when curEquip is unset or missing from the latest
	/// equipment list.
	/// </summary>
	public virtual object findEquip()
	{
		for (int i = 0; i < this.equip.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.equip[i], "id", 23515, true), this.curEquip))
			{
				return this.equip[i];
			}
		}
		return null;
	}
	// A gem of the bag or of an equipment's holes, by its id.
	public virtual object findGem(object id)
	{
		global::Array<object> all = this.allGems(true);
		for (int i = 0; i < all.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(all[i], "id", 23515, true), id))
			{
				return all[i];
			}
		}
		return null;
	}
	/// <summary>
	/// Gives hole gems first, in equipment order, then the bag's gems when withBag is true. Every
	/// equipment entry must carry a gems array.
	/// </summary>
	public virtual global::Array<object> allGems(bool withBag)
	{
		global::Array<object> all = new global::Array<object>(new object[]{});
		for (int i = 0; i < this.equip.length; i++)
		{
			global::Array holes = (global::Array)global::haxe.lang.Runtime.getField(this.equip[i], "gems", 1147272452, true);
			for (int j = 0; j < holes.length; j++)
			{
				all.push(holes[j]);
			}
		}
		for (int i = 0; withBag && i < this.pack.length; i++)
		{
			all.push(this.pack[i]);
		}
		return all;
	}
	// A gem as the windows show it: its sample's attribute and its value, picture, grade, whether it sells, whether its
	// value is at the top of its sample's range, and its hole.
	public virtual object gemInfo(object gem)
	{
		global::HxGem sample = global::HxDataManager.instance().getGemById(global::Std.@string(global::haxe.lang.Runtime.getField(gem, "sampleId", 1287814821, true)));
		int value = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(gem, "value", 834174833, true));
		// The sells flag is price > 0. The top flag compares value with valueFluctuation[1]: with
		// a range of [10,20], a value of 20 gives true and 18 gives false.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1363282674, 99222645, 2078000880, 2018108548, 547856931, 93357412, 3804256}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(gem, "id", 23515, true), sample.valueType + " +" + value, sample.gemPoint, sample.price > 0, value >= global::haxe.lang.Runtime.toInt(sample.valueFluctuation[1]), sample.quality, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(gem, "loc", 5395584, true))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	public virtual global::Array<object> gemInfos(global::Array gems)
	{
		global::Array<object> infos = new global::Array<object>(new object[]{});
		for (int i = 0; i < gems.length; i++)
		{
			infos.push(this.gemInfo(gems[i]));
		}
		return infos;
	}
	public static object EmptyUV()
	{
		// A new object with two fields set to zero on each call; packOut sends it with the bag.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89}), new global::Array<object>(new object[]{0, 0}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	public virtual void packOut()
	{
		// Sends the bag's gem views, a constant 1, EmptyUV and the bag's capacity.
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "GemPack", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{792406308, 45642703, 337193486, 493665626}), new global::Array<object>(new object[]{this.gemInfos(this.pack), 1, global::HxGemPanel.EmptyUV(), this.capacity}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// The equipment (its picture and strengthen level) and the chosen one's gems.
	public virtual void equipOut()
	{
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; i < this.equip.length; i++)
		{
			object e = this.equip[i];
			object sample = global::haxe.lang.Runtime.getField(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(e, "sampleId", 1287814821, true)), "sample", 1962328945, true);
			// Each entry carries the equipment's id, its level, its position i in the list and its
			// sample's goodPoint, parsed from a JSON string.
			list.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 93357412, 1363282674, 2078000880}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "id", 23515, true), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "level", 1919096196, true)), i, global::haxe.Json.parse(global::Std.@string(global::haxe.lang.Runtime.getField(sample, "goodPoint", global::haxe.lang.FieldLookup.hash("goodPoint"), true)))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "Equip", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{95438480}), new global::Array<object>(new object[]{list}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.gemEquipOut();
	}
	public virtual void gemEquipOut()
	{
		object e = this.findEquip();
		// With no chosen equipment the hole list is empty.
		global::Array gems = (e == null) ? new global::Array<object>(new object[]{}) : (global::Array)global::haxe.lang.Runtime.getField(e, "gems", 1147272452, true);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "GemEquip", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{792406308}), new global::Array<object>(new object[]{this.gemInfos(gems)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	public virtual void loadGems(string mark, global::Array<object> gems)
	{
		// One id object per gem, each wrapping its sampleId; duplicates are kept.
		global::Array<object> ids = new global::Array<object>(new object[]{});
		for (int i = 0; i < gems.length; i++)
		{
			ids.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(gems[i], "sampleId", 1287814821, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		// The mark comes back with the answer, and DataReady uses it to choose what to redraw.
		global::HxDataManager.instance().loadGemByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ids);
	}
	// The server's gems: the bag, the equipment with its holes' gems, the bag's room and the wash's costs.
	public virtual void setState(object content)
	{
		this.pack = (global::Array)global::haxe.lang.Runtime.getField(content, "gems", 1147272452, true);
		this.equip = (global::Array)global::haxe.lang.Runtime.getField(content, "equips", 1073284035, true);
		this.capacity = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "capacity", 1136329018, true));
		this.succinctCopper = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "succinctCopper", 237220817, true));
		this.succinctGold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "succinctGold", 1103745368, true));
		// A chosen equipment that still exists is kept; otherwise the first one is taken. With no
		// equipment at all, curEquip is left unchanged and findEquip returns null.
		if (this.findEquip() == null && this.equip.length > 0)
		{
			this.curEquip = global::haxe.lang.Runtime.getField(this.equip[0], "id", 23515, true);
		}
		// Two loads follow: all gems under D_GET_GEM_BAG, which redraws the bag, and hole gems
		// only under refreshEquipGems, which redraws the equipment.
		this.loadGems("D_GET_GEM_BAG", this.allGems(true));
		this.loadGems("refreshEquipGems", this.allGems(false));
	}
	/// <summary>
	/// Code 0 replaces the whole state from content; any other code leaves the state untouched and
	/// returns false.
	/// </summary>
	public virtual bool replyOk(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			this.setState(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			return true;
		}
		return false;
	}
	public virtual void D_GemEquiped(object _v)
	{
		// Failure codes are ignored silently here.
		this.replyOk(_v);
	}
	public virtual void D_GemPack(object _v)
	{
		this.replyOk(_v);
	}
	public virtual void D_WearGem(object _v)
	{
		// Only code -1 shows a notice; other failure codes pass silently.
		if (!this.replyOk(_v) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), -1))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(1301), null);
		}
	}
	public virtual void D_TakeOffGem(object _v)
	{
		if (!this.replyOk(_v) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), -1))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(42), null);
		}
	}
	// Sold: the copper comes in and the window leaves selling.
	public virtual void D_SellGem(object _v)
	{
		// The state is already refreshed by replyOk before the reward is dealt. A failed sale
		// keeps selling on and keeps the chosen ids.
		if (this.replyOk(_v))
		{
			global::HxRewardsResult reward = new global::HxRewardsResult();
			reward.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "reward", 186260335, true));
			reward.Deal(default(global::haxe.lang.Null<int>));
			this.selling = false;
			this.sellList = new global::Array<object>(new object[]{});
			global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemSell", "Hide", null);
		}
	}
}
