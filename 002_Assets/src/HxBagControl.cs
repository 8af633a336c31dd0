/*
 * Keeps the role's goods as a list of server item objects and turns it into the records the bag
 * view draws. Requests go out through HxMessage as JSON text, and their replies come back to the D
 * handlers. These check the code, merge the reply's items into goods through updateBagList, and
 * redraw through the bag view only while isInBag is set. The view's taps and drags arrive as the
 * Do methods, which find a good by id with indexOf and read its sample type with sampleOf.
 */
using System;
using haxe.lang;

// The bag's logic (HxBag is its view): the role's goods and the tab's list of them, selling the goods chosen in sell
// mode, using and combining goods through the pop frame, the selected hero's equipment (wear, take off) and the
// tips of goods with the one button that acts on each (Use, Combine, Wear or UnWear).
public class HxBagControl : global::haxe.lang.HxObject
{
	/// <summary>
	/// Made lazily by instance() and shared by all callers.
	/// </summary>
	public static global::HxBagControl m_instance;
	/// <summary>
	/// The view every redraw goes through; UICreated, SetSellStatus and the tip methods call it
	/// without a null check.
	/// </summary>
	public global::HxBag bag;
	public object AttrArr = new global::haxe.lang.DynamicObject();
	/// <summary>
	/// Set by DO_OpenBag; while false, merged replies change only goods and equip and draw nothing.
	/// </summary>
	public bool isInBag;
	public bool sellStatus;
	/// <summary>
	/// Tab last built by getBagsSample; updateBagList rebuilds the list with it after every merge.
	/// </summary>
	public string head = "All";
	/// <summary>
	/// Server item objects read by their id, sampleId, amount and level fields; a good's position
	/// here is the Index the view sends back.
	/// </summary>
	public global::Array<object> goods = new global::Array<object>(new object[]{});
	/// <summary>
	/// Ids chosen in sell mode, in the order they were tapped; sendCodeSell sends them and then
	/// empties the list.
	/// </summary>
	public global::Array<object> sellList = new global::Array<object>(new object[]{});
	/// <summary>
	/// Content of the last hero-equipment reply; DoCenter_Click looks up worn pieces in its equips
	/// array, so that reply must have arrived first.
	/// </summary>
	public object equip;
	/// <summary>
	/// Hero whose equipment is shown and to whom Wear sends; it keeps its value between openings of
	/// the bag.
	/// </summary>
	public object heroId;
	public object config;
	public HxBagControl()
	{
		global::HxBagControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxBagControl __temp_me)
	{
	}
	public static global::HxBagControl instance()
	{
		if (global::HxBagControl.m_instance == null)
		{
			global::HxBagControl.m_instance = new global::HxBagControl();
		}
		return global::HxBagControl.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = _v;
	}
	public virtual void updateBag()
	{
		global::HxMessage.send(global::HxMessageCode.U_REFRESH_BAG_REQUEST, null);
	}
	public virtual void updateBagEquip()
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_HERO_EQU, "{\"heroId\":\"" + global::Std.@string(this.heroId) + "\"}");
	}
	/// <summary>
	/// Merges an update into goods. For each item, the good with the same id is removed, and the
	/// item is added at the end only if its amount is above zero. Example: goods [A id 1 amount 3,
	/// B id 2] and list [id 1 amount 0, id 3 amount 2] give [B, C], with A dropped and C appended.
	/// Updated goods therefore move to the end and indices shift. A null list merges nothing but
	/// still redraws.
	/// </summary>
	public virtual void updateBagList(global::Array list)
	{
		int i = 0;
		while (list != null && i < list.length)
		{
			object item = list[i++];
			int index = this.indexOf(global::haxe.lang.Runtime.getField(item, "id", 23515, true));
			if (index >= 0)
			{
				this.goods.splice(index, 1);
			}
			// An amount of zero or below means the good is gone, so it is removed and not put
			// back.
			if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "amount", 1426264536, true)) > 0)
			{
				this.goods.push(item);
			}
		}
		if (this.isInBag)
		{
			// Redraws the kept tab, not always All, and then the size and purse line.
			this.bag.bagInitOut(new global::haxe.lang.Null<int>(7, true), this.getBagsSample(this.head, default(global::haxe.lang.Null<bool>)));
			this.statusOut();
		}
	}
	// The bag's size and the role's copper and gold.
	public virtual void statusOut()
	{
		// goods.length counts entries, not the sum of their amounts; copper and gold are read
		// after any purse refresh the reply handler has done.
		this.bag.bagInitOut(new global::haxe.lang.Null<int>(9, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{115177081, 2098697370, 792903360}), new global::Array<object>(new object[]{this.goods.length, global::HxRoleUser.instance().getcopper(), global::HxRoleUser.instance().getgold()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	/// <summary>
	/// Linear search with Runtime.eq on the id field; the first match wins, and -1 means the id is
	/// not in the bag.
	/// </summary>
	public virtual int indexOf(object id)
	{
		for (int i = 0; i < this.goods.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[i], "id", 23515, true), id))
			{
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Adds the amounts of every entry whose sampleId matches, so two stacks of 5 and 3 give 8, and
	/// an absent sample gives 0. The result is the parser's good with that total set as its amount.
	/// </summary>
	public virtual object getGoodByProtoId(string protoId)
	{
		int amount = 0;
		for (int i = 0; i < this.goods.length; i++)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[i], "sampleId", 1287814821, true), protoId))
			{
				amount += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.goods[i], "amount", 1426264536, true));
			}
		}
		object good = global::Hx_Goods_GoodsParser.GetGoods(protoId);
		global::haxe.lang.Runtime.setField(good, "amount", 1426264536, amount);
		return good;
	}
	// A piece of the bag or of the hero as a good with its sample: Equip, Consume or Materia by the sample's type.
	public static global::Hx_Goods_Goods sampleOf(object item)
	{
		global::Hx_Goods_Goods good = (global::Hx_Goods_Goods)global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true));
		// The amount comes from the item, not the sample, so each entry keeps its own count.
		good.amount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "amount", 1426264536, true));
		return good;
	}
	// The list of a tab (All, Equip, Consume, Materia) as the bag's frame shows it; the tab stays for the next refresh.
	public virtual object getBagsSample(string type, global::haxe.lang.Null<bool> all)
	{
		this.head = type;
		global::Array<object> list = new global::Array<object>(new object[]{});
		for (int i = 0; i < this.goods.length; i++)
		{
			object item = this.goods[i];
			global::Hx_Goods_Goods good = global::HxBagControl.sampleOf(item);
			object kind = global::haxe.lang.Runtime.getField(good.sample, "type", 1292432058, true);
			// All keeps every good; any other tab keeps only goods whose sample type equals it
			// exactly.
			if (type != "All" && !global::haxe.lang.Runtime.eq(kind, type))
			{
				continue;
			}
			object property = new global::haxe.lang.DynamicObject();
			if (global::haxe.lang.Runtime.eq(kind, "Equip"))
			{
				// Only Equip goods carry EquipLevel; every other entry has an empty property
				// object.
				global::haxe.lang.Runtime.setField(property, "EquipLevel", 1887859924, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "level", 1919096196, true)));
			}
			object id = global::haxe.lang.Runtime.getField(item, "id", 23515, true);
			object identity = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 1363282674}), new global::Array<object>(new object[]{id, i}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// The last value marks the entry as chosen when its id is in sellList, so choices
			// survive a redraw in sell mode.
			list.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{2078000880, 3905062, 99222645, 316735838, 2018108548}), new global::Array<object>(new object[]{good.getPoint(), good.amount, property, identity, this.sellList.indexOf(id, default(global::haxe.lang.Null<int>)) >= 0}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		object emptyUV = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{0, 0}));
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{723939446, 803493184, 925480882, 337193486}), new global::Array<object>(new object[]{list, type, this.sellStatus, emptyUV}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	// The good a tip's Use or Combine button is about, for the pop frame: its id, sample, amount (the most it takes) and type.
	public virtual object getCombineUseSample(object param)
	{
		// Returns null when the id is no longer in the bag, for example after it was sold or used
		// up.
		int index = this.indexOf(global::haxe.lang.Runtime.getField(param, "Id", 16379, true));
		if (index < 0)
		{
			return null;
		}
		global::Hx_Goods_Goods good = global::HxBagControl.sampleOf(this.goods[index]);
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 645151429, 3905062, 937565914}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(param, "Id", 16379, true), good.id, good.amount, global::haxe.lang.Runtime.getField(good.sample, "type", 1292432058, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	// A piece of equipment that makes a suit is combined by the suit synthesis, not by the pop frame.
	public virtual bool IsEquipSuitCombine(object param)
	{
		int index = this.indexOf(global::haxe.lang.Runtime.getField(param, "Id", 16379, true));
		// False when the good is not in the bag; otherwise true only if HxEquipSuitManager lists
		// at least one choice for its sampleId.
		return index >= 0 && global::HxEquipSuitManager.instance().getEquipChoice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.goods[index], "sampleId", 1287814821, true))).length > 0;
	}
	public virtual void DO_OpenBag(object param)
	{
		// Set before the window is made so that the replies asked for in UICreated get drawn.
		this.isInBag = true;
		global::HxBag.instance().init();
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Bag})), default(global::haxe.lang.Null<bool>));
	}
	// The bag opens on All, out of sell mode, asks for the goods and shows them as they come, with the equipment of the
	// first hero of the line-up unless one was chosen.
	public virtual void UICreated(object Mark)
	{
		// The tab, sell mode and chosen list are reset before the requests, so the first reply is
		// drawn as a fresh All list.
		this.sellStatus = false;
		this.sellList = new global::Array<object>(new object[]{});
		this.head = "All";
		this.bag.bagOut(new global::haxe.lang.Null<int>(3, true), null);
		this.updateBag();
		if (this.heroId == null)
		{
			// Takes the first hero of getLineUpHerosAll only when no hero is held from an earlier
			// opening or from ClickHero.
			this.heroId = ((global::Hx_Hero_Hero)global::Hx_Hero_HeroManager.instance().getLineUpHerosAll()[0]).id;
		}
		this.updateBagEquip();
	}
	public virtual void ClickHero(object param)
	{
		// Switches the shown hero and asks again for that hero's equipment; Wear sends to this
		// hero from now on.
		this.heroId = global::haxe.lang.Runtime.getField(param, "Id", 16379, true);
		this.updateBagEquip();
	}
	// Sell mode starts with nothing chosen; it ends before the chosen goods are sold.
	public virtual void SetSellStatus(bool status)
	{
		// Leaving sell mode does not clear sellList, so sendCodeSell can still send the goods that
		// were chosen.
		this.sellStatus = status;
		if (status)
		{
			this.sellList = new global::Array<object>(new object[]{});
		}
		else
		{
			this.bag.BagSellOut(new global::haxe.lang.Null<int>(4, true), null);
		}
	}
	// A tap on a worn piece: its tip, with the button to take it off.
	public virtual void DoCenter_Click(object param)
	{
		global::Array worn = (global::Array)global::haxe.lang.Runtime.getField(this.equip, "equips", 1073284035, true);
		int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true));
		// The piece is found in the last equipment reply by id through HxArraySort.GetArrayIndex;
		// the view's Index is passed on unchanged.
		this.tips(worn[global::HxArraySort.GetArrayIndex(worn, global::haxe.lang.Runtime.getField(param, "Id", 16379, true), "id")], index, "Center", "UnWear");
	}
	// A tap on a good of the bag: in sell mode it is chosen or let go, else its tip shows with the button for its type.
	public virtual void DoRight_click(object param)
	{
		object id = global::haxe.lang.Runtime.getField(param, "Id", 16379, true);
		int index = this.indexOf(id);
		if (this.sellStatus)
		{
			// Toggles the id: if it is already chosen it is removed, otherwise it is added.
			// Example: with sellList [a], tapping b gives [a, b] and sends chosen true and count
			// 2; tapping a then gives [b], false and 1.
			int chosen = this.sellList.indexOf(id, default(global::haxe.lang.Null<int>));
			if (chosen >= 0)
			{
				this.sellList.splice(chosen, 1);
			}
			else
			{
				this.sellList.push(id);
			}
			// chosen < 0 means the tap just added the id, so the view marks the good as selected.
			this.bag.BagSellOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1363282674, 2018108548, 1415985588}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true), chosen < 0, this.sellList.length}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		else if (index >= 0)
		{
			object kind = global::haxe.lang.Runtime.getField(global::HxBagControl.sampleOf(this.goods[index]).sample, "type", 1292432058, true);
			// Equip gets Wear, Consume gets Use, and Materia or any other type gets Combine.
			this.tips(this.goods[index], index, "Right", global::haxe.lang.Runtime.eq(kind, "Equip") ? "Wear" : (global::haxe.lang.Runtime.eq(kind, "Consume") ? "Use" : "Combine"));
		}
	}
	public virtual void tips(object item, int index, string side, string button)
	{
		global::Hx_Goods_Goods good = global::HxBagControl.sampleOf(item);
		// Two calls in order: first the good and side for the tip's text, then the id, type and
		// button label the tip acts with.
		this.bag.bagOperatOut(new global::haxe.lang.Null<int>(3, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{815329587, 1363282674, 925678007}), new global::Array<object>(new object[]{good, index, side}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		this.bag.bagOperatOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 1363282674, 925678007, 937565914, 242538002}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(item, "id", 23515, true), index, side, global::haxe.lang.Runtime.getField(good.sample, "type", 1292432058, true), button}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// A good of the bag dragged onto the hero is worn.
	public virtual void DoRightDrag(object param)
	{
		this.Wear(param, true);
	}
	// A worn piece dragged off the hero goes back to the bag.
	public virtual void DoCenterDrag(object param)
	{
		this.Wear(param, false);
	}
	public virtual void Wear(object param, bool on)
	{
		// One body serves both directions; only the message code changes, and the hero is the one
		// held in heroId.
		global::HxMessage.send(on ? global::HxMessageCode.U_WEAR_EQUIP : global::HxMessageCode.U_UN_WEAR_EQU, "{\"heroId\":\"" + global::Std.@string(this.heroId) + "\",\"itemId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Id", 16379, true)) + "\"}");
	}
	public virtual void Use(object param)
	{
		// Nums is inserted without quotes, so the server receives it as a JSON number.
		global::HxMessage.send(global::HxMessageCode.U_USE_GOODS, "{\"itemId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Id", 16379, true)) + "\",\"num\":" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Nums", 870828941, true)) + "}");
	}
	// Sells the goods chosen; with none chosen nothing is sold.
	public virtual void sendCodeSell()
	{
		// An empty choice sends no request.
		if (this.sellList.length == 0)
		{
			return;
		}
		string ids = "";
		for (int i = 0; i < this.sellList.length; i++)
		{
			// Each id is quoted and joined by commas: ids a and b give "a","b" and the body
			// {"items":["a","b"]}.
			ids = ids + ((i > 0) ? "," : "") + "\"" + global::Std.@string(this.sellList[i]) + "\"";
		}
		// The list is emptied before sending, so a second sell sends nothing until new goods are
		// chosen.
		this.sellList = new global::Array<object>(new object[]{});
		global::HxMessage.send(global::HxMessageCode.U_SELL_GOOD, "{\"items\":[" + ids + "]}");
	}
	public virtual void sendCodeCombine(object param)
	{
		global::HxMessage.send(global::HxMessageCode.U_COMBINE_GOODS, "{\"sampleId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true)) + "\",\"num\":" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "Nums", 870828941, true)) + "}");
	}
	// A refused request's notice.
	public static bool Refused(object _v)
	{
		// Code 0 is success; every nonzero code shows the same notice, text 596, and tells the
		// caller to stop.
		if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) == 0)
		{
			return false;
		}
		global::HxMessageManager.Notice(global::HxTEXT.OneString(596), null);
		return true;
	}
	public virtual void D_get_all_goods(object _v)
	{
		// A full listing: goods is emptied first, so anything absent from the reply leaves the
		// bag, and zero amounts are still dropped by the merge.
		this.goods = new global::Array<object>(new object[]{});
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void DrefreshBag(object _v)
	{
		// A partial update, merged into the current goods.
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_CodeSell(object _v)
	{
		if (global::HxBagControl.Refused(_v))
		{
			return;
		}
		// The purse is refreshed before the merge so that statusOut shows the copper and gold
		// after the sale.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_CodeCombine(object _v)
	{
		if (global::HxBagControl.Refused(_v))
		{
			return;
		}
		// The pop frame is told through BagCombineOut before the list is merged and redrawn.
		this.bag.BagCombineOut(new global::haxe.lang.Null<int>(4, true), null);
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_UseGood(object _v)
	{
		if (global::HxBagControl.Refused(_v))
		{
			return;
		}
		this.bag.BagCombineOut(new global::haxe.lang.Null<int>(4, true), null);
		// As in D_CodeSell, the purse is refreshed before the merge redraws the purse line.
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	public virtual void D_UseDrug(object _v)
	{
		// Unlike the other replies, no code is checked here; the items are merged as they come.
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
	}
	// The hero's equipment beside the bag: the hero's name and each piece's name, in the slot of its part.
	public virtual void D_GET_HERO_EQU(object _v)
	{
		// Stored even while the bag is closed, so a later DoCenter_Click can find worn pieces.
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if (!this.isInBag)
		{
			return;
		}
		global::Array worn = (global::Array)global::haxe.lang.Runtime.getField(this.equip, "equips", 1073284035, true);
		global::Array<object> pieces = new global::Array<object>(new object[]{});
		for (int i = 0; i < worn.length; i++)
		{
			// Each piece carries its id, the UI slot key that HxEquipConstant.toUIPartKey gives
			// for its numeric part, and its sample name.
			pieces.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 1363282674, 869834347}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(worn[i], "id", 23515, true), global::HxEquipConstant.toUIPartKey(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(worn[i], "part", 1246880755, true))), global::HxBagControl.sampleOf(worn[i]).getName()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		// The name comes from the hero held in heroId, not from the reply, so the pieces are drawn
		// under the currently held hero.
		global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(global::Std.@string(this.heroId));
		this.bag.bagInitOut(new global::haxe.lang.Null<int>(6, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{803496986, 1955428323}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(hero.hmodel.proto, "name", 1224700491, true), pieces}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	public virtual void D_WEAR_EQUIP(object _v)
	{
		if (global::HxBagControl.Refused(_v))
		{
			return;
		}
		// The reply must carry both items and equips: the bag list is merged first, then the same
		// reply redraws the hero's equipment.
		this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
		this.D_GET_HERO_EQU(_v);
	}
	public virtual void D_UN_WEAR_EQU(object _v)
	{
		// Taking off is handled exactly like wearing, through the same code check, merge and
		// redraw.
		this.D_WEAR_EQUIP(_v);
	}
}
