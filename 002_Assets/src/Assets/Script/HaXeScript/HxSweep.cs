/*
 * Routes events between the sweep screens and the shared HxSweepControl. instance() creates one
 * shared object on its first call and runs init(), which links this object and the control to each
 * other. Incoming UI events reach event_in, which branches on their node, source and item name. It
 * then calls into sweepControl, the guide system, tips or notices, or answers back through
 * sweepOut and sweepCoolOut. Those two methods turn an integer mark into a dynamic event object
 * sent to root. The __hx_ overrides let dynamic code read root and sweepControl, set them, and
 * call the public methods by hash.
 */
using System;
using haxe.lang;

public class HxSweep : HxObject
{
	/// <summary>
	/// Cached shared object returned by instance(); it stays null until the first instance() call.
	/// </summary>
	public static HxSweep m_instance;
	
	/// <summary>
	/// The integer marks below are compared with == in sweepOut and sweepCoolOut, so each must stay
	/// distinct. The static constructor gives 1–6, 8–13, 903 and 14–17, which do not collide.
	/// </summary>
	public static int Sweep_Init;

	public static int Sweep_Show;

	public static int Sweep_Hide;

	/// <summary>
	/// The six equipment marks (1–6, plus StoneStars) do two jobs: they choose the outgoing event
	/// and they are the key passed to sweepControl.getSweepList.
	/// </summary>
	public static int Sweep_Weapons;

	public static int Sweep_Cloak;

	public static int Sweep_Clothes;

	public static int Sweep_Belt;

	public static int Sweep_Ornaments;

	public static int Sweep_Boots;

	public static int Sweep_StoneStars;

	public static int Sweep_Sweep;

	public static int Sweep_Result;

	public static int Sweep_SweepCool;

	public static int CoolTip_Init;

	public static int CoolTip_Show;

	public static int CoolTip_Hide;

	public static int SweepResult_Hide;

	/// <summary>
	/// Static, so it outlives any one object. It starts false and is set only from the "Sure" event
	/// of the system tip. Once true, a "SweepCool" click clears the cooldown at once and shows no
	/// tip.
	/// </summary>
	public static bool notTipAgain;

	public HxSweepControl sweepControl;

	/// <summary>
	/// Receiver of every outgoing event, through its event_out or event_out_asyn member. Nothing in
	/// this class assigns it except the dynamic setters, so it must be set that way before sweepOut
	/// or sweepCoolOut run.
	/// </summary>
	public object root;

	public HxSweep()
	{
		HxSweep.__hx_ctor(this);
	}

	/// <summary>
	/// Builds the object without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxSweep(EmptyObject empty)
	{
	}

	static HxSweep()
	{
		HxSweep.Sweep_Init = 8;
		HxSweep.Sweep_Show = 9;
		HxSweep.Sweep_Hide = 10;
		HxSweep.Sweep_Weapons = 1;
		HxSweep.Sweep_Cloak = 6;
		HxSweep.Sweep_Clothes = 2;
		HxSweep.Sweep_Belt = 4;
		HxSweep.Sweep_Ornaments = 3;
		HxSweep.Sweep_Boots = 5;
		HxSweep.Sweep_StoneStars = 903;
		HxSweep.Sweep_Sweep = 11;
		HxSweep.Sweep_Result = 12;
		HxSweep.Sweep_SweepCool = 13;
		HxSweep.CoolTip_Init = 14;
		HxSweep.CoolTip_Show = 15;
		HxSweep.CoolTip_Hide = 16;
		HxSweep.SweepResult_Hide = 17;
		HxSweep.notTipAgain = false;
	}

	public static void __hx_ctor(HxSweep __temp_me283)
	{
	}

	/// <summary>
	/// Creates and initialises the shared object on first use; later calls return the cached one.
	/// init() runs only here, once per creation, so code that uses new HxSweep() directly gets a
	/// null sweepControl.
	/// </summary>
	public static HxSweep instance()
	{
		if (HxSweep.m_instance == null)
		{
			HxSweep.m_instance = new HxSweep();
			HxSweep.m_instance.init();
		}
		return HxSweep.m_instance;
	}

	public static new object __hx_createEmpty()
	{
		return new HxSweep(EmptyObject.EMPTY);
	}

	public static new object __hx_create(Array arr)
	{
		return new HxSweep();
	}

	public virtual void MenuOpen(Null<int> __temp_type280)
	{
		// A missing type falls back to 1. The value is stored on the control before the window is
		// requested, so it is already in place when the window's creation follows.
		int type = __temp_type280.hasValue ? __temp_type280.value : 1;
		this.sweepControl.initType = type;
		// Requests the sweep window with this object attached. The numeric keys are field hashes
		// used as they stand.
		object _w = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Sweep}));
		HxCreate.Create(_w, default(Null<bool>));
	}

	/// <summary>
	/// Runs once the window exists: it advances the guide, registers the sweep loading entry and
	/// starts the cooldown display from the control's state.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
		HxLoading.Register(HxLoading.Sweep, default(Null<bool>));
		this.sweepControl.initSweepCD();
	}

	/// <summary>
	/// Acts only on events whose EventNode is "Sweep". It then dispatches on EventFrom (the sweep
	/// screen, the system tip or the result screen) and on EventThingsName. Unknown combinations
	/// are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Sweep"))
		{
			if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UISweep"))
			{
				object tag = Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (Runtime.eq(tag, "Hide"))
				{
					// The main screen closes through sweepCoolOut, because that method, not
					// sweepOut, handles Sweep_Hide; it also sends the guide "back" step.
					this.sweepCoolOut(new Null<int>(HxSweep.Sweep_Hide, true), null);
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_SHAO_DANG, HxGuideCondition.PARAMS_CLOSE_PANEL);
				}
				else if (Runtime.eq(tag, "Weapons"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_Weapons, true), this.sweepControl.getSweepList(HxSweep.Sweep_Weapons, null));
					// After the weapon list is shown, this looks at the count of one fixed bag
					// item. The guide hook fires only when that count is 1–7 and the current guide
					// task number is 92–97.
					Hx_Goods_Goods good = ((Hx_Goods_Goods) (HxBagControl.instance().getGoodByProtoId("it:111001sp")) );
					int amount = good.getAmount();
					if (amount != 0 && amount < 8)
					{
						// The task number is the text after the first ':' in CurTaskId, parsed as
						// an integer.
						Null<int> t_id = Std.parseInt(Runtime.toString(StringExt.split(HxNewGuide.instance().CurTaskId(), ":")[1]));
						int id = t_id.value;
						if (id > 91 && id < 98)
						{
							// Builds "guidTask:" + (90 + amount), plus "_" + (amount − 1) when
							// amount is not 1. For example, amount 3 gives "guidTask:93_2" and
							// amount 1 gives "guidTask:91".
							HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_SHAO_DANG, Runtime.concat(Runtime.concat("guidTask:", Runtime.toString((90 + amount))), amount != 1 && amount != 0 ? Runtime.concat("_", Runtime.toString((amount - 1))) : ""));
						}
					}
				}
				else if (Runtime.eq(tag, "Cloak"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_Cloak, true), this.sweepControl.getSweepList(HxSweep.Sweep_Cloak, null));
				}
				else if (Runtime.eq(tag, "Clothes"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_Clothes, true), this.sweepControl.getSweepList(HxSweep.Sweep_Clothes, null));
				}
				else if (Runtime.eq(tag, "Belt"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_Belt, true), this.sweepControl.getSweepList(HxSweep.Sweep_Belt, null));
				}
				else if (Runtime.eq(tag, "Ornaments"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_Ornaments, true), this.sweepControl.getSweepList(HxSweep.Sweep_Ornaments, null));
				}
				else if (Runtime.eq(tag, "Boots"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_Boots, true), this.sweepControl.getSweepList(HxSweep.Sweep_Boots, null));
				}
				else if (Runtime.eq(tag, "StoneStars"))
				{
					this.sweepOut(new Null<int>(HxSweep.Sweep_StoneStars, true), this.sweepControl.getSweepList(HxSweep.Sweep_StoneStars, null));
				}
				else if (Runtime.eq(tag, "Sweep"))
				{
					// A single sweep: EventParam goes to the control together with a count of 1.
					this.sweepControl.beginMoupup(Runtime.getField(_v, "EventParam", 811699763, true), 1);
				}
				else if (Runtime.eq(tag, "SweepTen"))
				{
					// The ten-count sweep needs a role level of at least 40. Below that, the
					// player sees a notice built from text id 162 and the control is not called.
					if (HxRoleUser.instance().getLevel() >= 40)
					{
						this.sweepControl.beginMoupup(Runtime.getField(_v, "EventParam", 811699763, true), 10);
					}
					else
					{
						HxMessageManager.Notice(HxTEXT.OneString(162), null);
					}
				}
				else if (Runtime.eq(tag, "SweepCool"))
				{
					if (HxSweep.notTipAgain)
					{
						this.sweepControl.clearCD();
					}
					else
					{
						// Converts CDTime to whole minutes, rounded up, for the tip. CDTime / 1000
						// is floored first, and that result is then divided by 60 and rounded up.
						// For example, 61500 → 61 → 2, 60999 → 60 → 1, and 0 → 0. The tip is
						// initialised with this value before it is shown.
						this.sweepCoolOut(new Null<int>(HxSweep.CoolTip_Init, true), (int)(System.Math.Ceiling(((int) System.Math.Floor(((double) this.sweepControl.CDTime) / 1000)) / 60d)));
						this.sweepCoolOut(new Null<int>(HxSweep.CoolTip_Show, true), null);
					}
				}
				else if (Runtime.eq(tag, "CheckInfo"))
				{
					// Looks up the goods for the id in EventParam and opens its detail tip.
					object good1 = Hx_Goods_GoodsParser.GetGoods(Runtime.getField(_v, "EventParam", 811699763, true));
					HxDes.CreateTips(good1, default(Null<int>), null);
				}
			}
			else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UISystemTip"))
			{
				object tag1 = Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (Runtime.eq(tag1, "Hide"))
				{
					// The system tip's close goes through sweepOut, because CoolTip_Hide is
					// handled there.
					this.sweepOut(new Null<int>(HxSweep.CoolTip_Hide, true), null);
				}
				else if (Runtime.eq(tag1, "Sure"))
				{
					this.sweepControl.clearCD();
					this.sweepOut(new Null<int>(HxSweep.CoolTip_Hide, true), null);
					// Confirming clears the cooldown and closes the tip, then stores the tip's
					// checkbox value from EventParam. The cast requires EventParam to be a bool
					// here.
					HxSweep.notTipAgain = ((bool) (Runtime.getField(_v, "EventParam", 811699763, true)) );
				}
			}
			else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UISweepResult"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.sweepCoolOut(new Null<int>(HxSweep.SweepResult_Hide, true), null);
				}
			}
		}
	}

	/// <summary>
	/// Turns a mark into an asynchronous event sent to root. The event's source, node, action and
	/// item name fields use the same hashes that event_in reads. A missing mark becomes 1, which
	/// matches no branch here, so nothing is sent. Only the CoolTip_Init, CoolTip_Show, Sweep_Hide
	/// and SweepResult_Hide marks produce an event.
	/// </summary>
	public virtual void sweepCoolOut(Null<int> __temp_mark281, object param)
	{
		int mark = __temp_mark281.hasValue ? __temp_mark281.value : 1;
		int __temp_switch352 = mark;
		if (__temp_switch352 == HxSweep.CoolTip_Init)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "SystemTipInit"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch352 == HxSweep.CoolTip_Show)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "Show"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch352 == HxSweep.Sweep_Hide)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Hide"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
			// Closing the main screen also tells the guide to step back.
			HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
		}
		else if (__temp_switch352 == HxSweep.SweepResult_Hide)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweepResult", "Sweep", "click", param, "Hide"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
	}

	/// <summary>
	/// The main outgoing dispatcher. Init and Show use the synchronous event_out; every other
	/// branch uses event_out_asyn. A missing mark becomes 1 (Sweep_Weapons), so a null mark sends
	/// the "Weapons" event. The marks handled only by sweepCoolOut do nothing here.
	/// </summary>
	public virtual void sweepOut(Null<int> __temp_mark282, object param)
	{
		int mark = __temp_mark282.hasValue ? __temp_mark282.value : 1;
		int __temp_switch353 = mark;
		if (__temp_switch353 == HxSweep.Sweep_Init)
		{
			Runtime.callField(this.root, "event_out", 55820969, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Init"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Show)
		{
			Runtime.callField(this.root, "event_out", 55820969, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Show"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
			// Showing the sweep screen also advances the guide, just as UICreated does.
			HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
		}
		else if (__temp_switch353 == HxSweep.Sweep_Weapons)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Weapons"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Cloak)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Cloak"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Clothes)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Clothes"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Belt)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Belt"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Ornaments)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Ornaments"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Boots)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Boots"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_StoneStars)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "StoneStars"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Sweep)
		{
			// Sweep_Sweep prepares the result screen ("ResultInit"), and Sweep_Result then shows
			// it.
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "ResultInit"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_Result)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweepResult", "Sweep", "click", param, "Show"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.Sweep_SweepCool)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "SweepCool"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
		else if (__temp_switch353 == HxSweep.CoolTip_Hide)
		{
			Runtime.callField(this.root, "event_out_asyn", 1369666525, (Array) new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "Hide"}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
		}
	}

	/// <summary>
	/// Fetches the shared control and sets its back-reference before calling its init. init runs
	/// once, from instance().
	/// </summary>
	public virtual void init()
	{
		this.sweepControl = HxSweepControl.instance();
		this.sweepControl.sweep = this;
		this.sweepControl.init();
	}

	/// <summary>
	/// Has no body; it is still reachable by name through the dynamic getter and invoker below.
	/// </summary>
	public virtual void destory()
	{
	}

	/// <summary>
	/// A numeric dynamic write can only target root. The double is stored boxed in the object field
	/// and returned after conversion back to double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		int __temp_switch354 = hash;
		if (__temp_switch354 == 1269755426)
		{
			return Runtime.toDouble(this.root = value);
		}
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}

	/// <summary>
	/// Dynamic writes by hash cover root and sweepControl; a value for sweepControl must be an
	/// HxSweepControl, or the cast fails. Other hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int __temp_switch355 = hash;
		switch (__temp_switch355)
		{
		case 1269755426:
		{
			return this.root = value;
		}

		case 1944474321:
		{
			return this.sweepControl = ((HxSweepControl) (value) );
		}

		default:
		{
			return base.__hx_setField(field, hash, value, handleProperties);
		}

		}
	}

	/// <summary>
	/// Dynamic reads return the two fields directly and wrap each method in a Closure bound to this
	/// object, keyed by the same hash that __hx_invokeField uses.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int __temp_switch356 = hash;
		switch (__temp_switch356)
		{
		case 612624596:
		{
			return new Closure(this, "destory", 612624596);
		}

		case 1269755426:
		{
			return this.root;
		}

		case 1169898256:
		{
			return new Closure(this, "init", 1169898256);
		}

		case 1944474321:
		{
			return this.sweepControl;
		}

		case 1508621826:
		{
			return new Closure(this, "sweepOut", 1508621826);
		}

		case 32024761:
		{
			return new Closure(this, "sweepCoolOut", 32024761);
		}

		case 1088435754:
		{
			return new Closure(this, "event_in", 1088435754);
		}

		case 944129524:
		{
			return new Closure(this, "UICreated", 944129524);
		}

		case 701820201:
		{
			return new Closure(this, "MenuOpen", 701820201);
		}

		default:
		{
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}

		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		int __temp_switch357 = hash;
		if (__temp_switch357 == 1269755426)
		{
			return Runtime.toDouble(this.root);
		}
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	/// <summary>
	/// Calls a method by hash with its arguments taken from dynargs in order. Optional int marks
	/// and types are unwrapped through Null.ofDynamic. Every handled method returns void here, so
	/// the result is null; unknown hashes go to the base class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		int __temp_switch358 = hash;
		switch (__temp_switch358)
		{
		case 612624596:
		{
			this.destory();
			break;
		}

		case 1169898256:
		{
			this.init();
			break;
		}

		case 1508621826:
		{
			this.sweepOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
			break;
		}

		case 32024761:
		{
			this.sweepCoolOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
			break;
		}

		case 1088435754:
		{
			this.event_in(dynargs[0]);
			break;
		}

		case 944129524:
		{
			this.UICreated(dynargs[0]);
			break;
		}

		case 701820201:
		{
			this.MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
			break;
		}

		default:
		{
			return base.__hx_invokeField(field, hash, dynargs);
		}

		}
		return null;
	}

	/// <summary>
	/// Lists only the two instance fields, and not the static marks or methods, before adding the
	/// base class fields.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("sweepControl");
		base.__hx_getFields(baseArr);
	}

}
