/*
 * Runs the gem-wash window as a single shared object. MenuOpen clears the choice and asks HxCreate
 * for the window, and UICreated then fills it with the bag, the value panel and a Show. event_in
 * turns the window's clicks into a chosen gem, a chosen talisman or a wash request, and DSuccint
 * takes the server's reply. The fields gem, fu and values are the state that all of these read:
 * the choice made in the window and the numbers of the last wash.
 */
using System;
using haxe.lang;

// The gem wash (WIN_GemSuccinct), opened from the gem-inlay window: the bag's gems below, the chosen one's name, value,
// range and copper cost on the right, the six numbers of the last wash on top and the talismans ("it:fu2".."it:fu6",
// from the bag) that count the first numbers more times; a wash for copper or gold gives the gem a new value.
public class HxGemSuccinct : global::haxe.lang.HxObject
{
	/// <summary>
	/// Created on the first call to instance() and kept from then on, so every caller shares the
	/// same gem, fu and values.
	/// </summary>
	public static global::HxGemSuccinct m_instance;
	/// <summary>
	/// The target passed to each HxMain.Out call.
	/// </summary>
	public object root;
	/// <summary>
	/// The Index the window sent with SelectGem, stored unconverted; null until a gem is chosen,
	/// which Succinct checks before sending.
	/// </summary>
	public object gem;
	/// <summary>
	/// Talisman choice sent as "fu" in the wash request; 1 by default and again after each
	/// MenuOpen.
	/// </summary>
	public int fu = 1;
	/// <summary>
	/// Six numbers: all zeros on open, then replaced by the server's values after each successful
	/// wash.
	/// </summary>
	public object values;
	public HxGemSuccinct()
	{
		global::HxGemSuccinct.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGemSuccinct __temp_me)
	{
	}
	public static global::HxGemSuccinct instance()
	{
		if (global::HxGemSuccinct.m_instance == null)
		{
			global::HxGemSuccinct.m_instance = new global::HxGemSuccinct();
		}
		return global::HxGemSuccinct.m_instance;
	}
	public virtual void MenuOpen()
	{
		// Reset so a reopened window starts with no gem, talisman 1 and six zeros rather than the
		// last session's choice.
		this.gem = null;
		this.fu = 1;
		this.values = new global::Array<object>(new object[]{0, 0, 0, 0, 0, 0});
		// Hands this object to HxCreate together with the WIN_GemSuccinct window id.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GemSuccinct})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		// Show comes first, then the bag, then the value panel with animation false, so opening
		// does not play the value animation.
		global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "Show", null);
		this.packOut();
		global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "ValueInit", this.valueInfo(false));
	}
	public virtual void event_in(object _v)
	{
		// Events must come from node GemSuccinct and from UIGemSuccinct; anything else is ignored.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GemSuccinct") || !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGemSuccinct"))
		{
			return;
		}
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		switch (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)))
		{
			case "Hide":
				global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "Hide", null);
				break;
			case "SelectGem":
				// Kept as the raw Index; Std.string later turns it into gemId for the request, and
				// findGem uses it to look the gem up.
				this.gem = global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true);
				this.selectOut();
				break;
			case "SelectFu":
				this.fu = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true));
				// Only the value panel is sent again, with the new fu and animation false.
				global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "SelectFu", this.valueInfo(false));
				break;
			case "Succinct":
				// With no gem chosen, notice 1303 is shown and no request goes out.
				if (this.gem == null)
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(1303), null);
				}
				else
				{
					// JSON built by concatenation with gemId and useGold unquoted; for example gem
					// 12, useGold true and fu 3 give {"gemId":12,"useGold":true,"fu":3}.
					global::HxMessage.send(global::HxMessageCode.U_SUCCINCT_GEM, "{\"gemId\":" + global::Std.@string(this.gem) + ",\"useGold\":" + global::Std.@string(global::haxe.lang.Runtime.getField(param, "useGold", 1393891975, true)) + ",\"fu\":" + this.fu + "}");
				}
				break;
			case "CheckInfo":
				global::HxManageUI.instance().CreateTips(global::Std.@string(global::haxe.lang.Runtime.getField(global::HxGemPanel.instance().findGem(this.gem), "sampleId", 1287814821, true)));
				break;
		}
	}
	public virtual void packOut()
	{
		// PackInit carries the gem infos of HxGemPanel's pack and the panel's EmptyUV value.
		global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "PackInit", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{792406308, 337193486}), new global::Array<object>(new object[]{global::HxGemPanel.instance().gemInfos(global::HxGemPanel.instance().pack), global::HxGemPanel.EmptyUV()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// The chosen gem: picture, grade, name, attribute and value, the range a wash keeps it in and the copper wash's cost.
	public virtual void selectOut()
	{
		object g = global::HxGemPanel.instance().findGem(this.gem);
		object info = global::HxGemPanel.instance().gemInfo(g);
		// The sample is looked up by the gem's sampleId; name, quality, value type and range come
		// from it, and the current value comes from the gem itself.
		global::HxGem sample = global::HxDataManager.instance().getGemById(global::Std.@string(global::haxe.lang.Runtime.getField(g, "sampleId", 1287814821, true)));
		// The range is sent as "low-high", so valueFluctuation [10, 20] becomes "10-20"; the
		// copper cost is read from HxGemPanel.succinctCopper.
		global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "SelectGem", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 1363282674, 547856931, 93357412, 1207860171, 201777524, 869834347, 1155919697, 2109786937}), new global::Array<object>(new object[]{sample.gemPoint, this.gem, global::haxe.lang.Runtime.getField(info, "IsPerfect", 547856931, true), sample.quality, sample.valueType, global::Std.@string(sample.valueFluctuation[0]) + "-" + global::Std.@string(sample.valueFluctuation[1]), sample.name, global::haxe.lang.Runtime.getField(g, "value", 834174833, true), global::HxGemPanel.instance().succinctCopper}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// The talismans of two to six in the bag, the gold wash's cost, the talisman chosen and the last wash's numbers.
	public virtual object valueInfo(bool animation)
	{
		global::Array<object> fus = new global::Array<object>(new object[]{});
		// Five entries in order, "it:fu2" to "it:fu6", so fus[0] is talisman 2.
		for (int n = 2; n <= 6; n++)
		{
			object good = global::HxBagControl.instance().getGoodByProtoId("it:fu" + n);
			// The talisman's goodPoint is stored as text on its sample and parsed here as JSON.
			object point = global::haxe.Json.parse(global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(good, "sample", 1962328945, true), "goodPoint", global::haxe.lang.FieldLookup.hash("goodPoint"), true)));
			fus.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176}), new global::Array<object>(new object[]{point, global::haxe.lang.Runtime.getField(good, "amount", 1426264536, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		// animation is passed through unchanged; DSuccint is the only caller shown that passes
		// true.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{15727, 792903360, 1829228260, 1061062535, 72054786}), new global::Array<object>(new object[]{fus, global::HxGemPanel.instance().succinctGold, animation, this.fu, this.values}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	// Washed: the gem's new value, the money and talismans left, and the wash's numbers, which the window turns up.
	public virtual void DSuccint(object _v)
	{
		// Code 0 applies the wash; -1, -2 and -3 each show a different notice; any other code does
		// nothing.
		object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(a, 0))
		{
			object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			// The panel state is set first so that packOut and selectOut read the gem's new value.
			global::HxGemPanel.instance().setState(c);
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(c, "purse", 1250808991, true));
			// The bag is updated before valueInfo reads the talisman amounts, so the counts shown
			// are those left after the wash.
			global::HxBagControl.instance().updateBagList((global::Array)global::haxe.lang.Runtime.getField(c, "items", 1108126720, true));
			// The server's values replace the old ones and are shown with animation true.
			this.values = global::haxe.lang.Runtime.getField(c, "values", 1337394146, true);
			this.packOut();
			this.selectOut();
			global::haxe.root.HxMain.Out(this.root, "GemSuccinct", "HxGemSuccinct", "ValueInit", this.valueInfo(true));
		}
		else if (global::haxe.lang.Runtime.eq(a, -1))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(979), null);
		}
		else if (global::haxe.lang.Runtime.eq(a, -2))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(978), null);
		}
		else if (global::haxe.lang.Runtime.eq(a, -3))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(1304), null);
		}
	}
}
