/*
 * Holds the idle-experience state for one shared HxHungUp and relays it between the server and a
 * UI window through the object in root. speedExp, receiveExp and refreshHungUp each send one
 * request code. The D-prefixed handlers take reply messages, copy "content" values into nowExp,
 * maxExp, speedNum and efficiency, and pass a getUIData snapshot to hungUpOut. event_in maps
 * incoming UI events onto those requests, and hungUpOut turns a numeric mark into an outgoing
 * "HangUp" event named Show, Hide, GainExp, UpSpeed or Init. MenuOpen asks HxCreate for the
 * window, and UICreated requests fresh data and emits Show.
 */
using System;
using haxe.lang;
using Object = System.Object;

/// <summary>
/// DspeedExp and DrefreshHungUp overwrite all four counters on each reply, while DreceiveExp only
/// zeroes nowExp; getUIData reads whatever values are current.
/// </summary>
public class HxHungUp : HxObject
{
	public HxHungUp()
	{
		global::HxHungUp.__hx_ctor(this);
	}
	
	
	public HxHungUp(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the four counters to zero, matching their defaults; the EmptyObject constructor skips
	/// this step.
	/// </summary>
	public static void __hx_ctor(global::HxHungUp __temp_me44)
	{
		{
			__temp_me44.efficiency = 0;
			__temp_me44.speedNum = 0;
			__temp_me44.maxExp = 0;
			__temp_me44.nowExp = 0;
		}
	}
	
	
	/// <summary>
	/// Filled lazily by instance(); nothing in this class clears it.
	/// </summary>
	public static global::HxHungUp m_instance;
	
	public static global::HxHungUp instance()
	{
		if (( global::HxHungUp.m_instance == default(global::HxHungUp) ))
		{
			global::HxHungUp.m_instance = new global::HxHungUp();
		}
		
		return global::HxHungUp.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxHungUp(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxHungUp();
	}
	
	
	/// <summary>
	/// Taken from the reply's "exp" field and shown as Efficiency.
	/// </summary>
	public int efficiency;
	
	/// <summary>
	/// The reply's maxspeed minus speed, shown as SpeedNum.
	/// </summary>
	public int speedNum;
	
	public int maxExp;
	
	public int nowExp;
	
	/// <summary>
	/// Object on which hungUpOut calls "event_out"; in this class it is assigned only through the
	/// reflection setters.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Builds a new dynamic object on each call, so a snapshot already handed out is not changed by
	/// later field updates; for example, nowExp 120 and maxExp 500 give CurrentExp 120 and MaxExp
	/// 500.
	/// </summary>
	public  virtual object getUIData()
	{
		global::haxe.lang.DynamicObject data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(data, "CurrentExp", 1037620740, ((object) (this.nowExp) ));
		global::haxe.lang.Runtime.setField(data, "MaxExp", 1927244921, ((object) (this.maxExp) ));
		global::haxe.lang.Runtime.setField(data, "SpeedNum", 144173343, ((object) (this.speedNum) ));
		global::haxe.lang.Runtime.setField(data, "Efficiency", 103239689, ((object) (this.efficiency) ));
		return ((object) (data) );
	}
	
	
	/// <summary>
	/// A code equal to -255 leaves all state unchanged and emits nothing; otherwise all four fields
	/// are overwritten from content and mark 4, UpSpeed, is emitted with the new snapshot.
	/// </summary>
	public  virtual void DspeedExp(object msg)
	{
		object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, ((object) (- 255) )))
		{
			return;
		}
		
		object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "maxexp", 1046691961, true));
		this.nowExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "currentexp", 1195383300, true));
		// maxspeed and speed are subtracted as doubles and the result is truncated toward zero:
		// maxspeed 10 and speed 3.5 give 6.5, which is stored as 6.
		this.speedNum = ((int) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "maxspeed", 408517219, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "speed", 23697287, true)) )) );
		this.efficiency = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "exp", 5049501, true));
		this.hungUpOut(new global::haxe.lang.Null<int>(4, true), this.getUIData());
	}
	
	
	/// <summary>
	/// Any non-null content counts as success: nowExp drops to 0 and mark 3, GainExp, is emitted,
	/// while maxExp, speedNum and efficiency keep their old values. A null content changes nothing
	/// and emits nothing.
	/// </summary>
	public  virtual void DreceiveExp(object msg)
	{
		object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		if (( content != default(object) ))
		{
			this.nowExp = 0;
			this.hungUpOut(new global::haxe.lang.Null<int>(3, true), this.getUIData());
		}
		
	}
	
	
	/// <summary>
	/// With non-null content, overwrites all four fields and then emits Init (mark 5) with the
	/// snapshot, followed by Show (mark 1) with a null parameter, in that order; a null content
	/// does nothing.
	/// </summary>
	public  virtual void DrefreshHungUp(object msg)
	{
		object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		if (( content != default(object) ))
		{
			this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "maxexp", 1046691961, true));
			this.nowExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "currentexp", 1195383300, true));
			this.speedNum = ((int) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "maxspeed", 408517219, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "speed", 23697287, true)) )) );
			this.efficiency = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "exp", 5049501, true));
			this.hungUpOut(new global::haxe.lang.Null<int>(5, true), this.getUIData());
			this.hungUpOut(new global::haxe.lang.Null<int>(1, true), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Sends U_BEGIN_QUICKEN with no payload; event_in calls it on "UpSpeed".
	/// </summary>
	public  virtual void speedExp()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = ((global::HxMessageCode.U_BEGIN_QUICKEN) );
		global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends U_STOP_ONHOOK with no payload; event_in calls it on "GainExp".
	/// </summary>
	public  virtual void receiveExp()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = ((global::HxMessageCode.U_STOP_ONHOOK) );
		global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends U_BEGIN_ONHOOK; callers include event_in on a menu "Show", UICreated, and
	/// HxLaucher.initGameCode.
	/// </summary>
	public  virtual void refreshHungUp()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = ((global::HxMessageCode.U_BEGIN_ONHOOK) );
		global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName, and ignores every
	/// combination not matched below. This class emits its own events with EventFrom "HxHangUp",
	/// which differs from the "UIHangUp" checked here.
	/// </summary>
	public  virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu"))
		{
			object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(from, "UIMenuHungUp"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
				{
					this.refreshHungUp();
					return;
				}
				
				return;
			}
			
			return;
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "HangUp"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIHangUp"))
			{
				object param = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(param, "Hide"))
				{
					// Hide is echoed back outward with a null parameter, and no server request is
					// sent.
					this.hungUpOut(new global::haxe.lang.Null<int>(2, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(param, "GainExp"))
				{
					this.receiveExp();
				}
				else if (global::haxe.lang.Runtime.eq(param, "UpSpeed"))
				{
					this.speedExp();
				}
				
				return;
			}
			
			return;
		}
		
	}
	
	
	/// <summary>
	/// A missing mark counts as 1; marks 1 to 5 emit Show, Hide, GainExp, UpSpeed and Init, and any
	/// other number emits nothing. Each event carries EventFrom "HxHangUp", EventNode "HangUp",
	/// "click" and param; for example, hungUpOut(4, data) emits UpSpeed carrying the snapshot.
	/// </summary>
	public  virtual void hungUpOut(global::haxe.lang.Null<int> __temp_mark43, object param)
	{
		int mark = ( __temp_mark43.hasValue ? __temp_mark43.value : 1 );
		{
			int __temp_switch46 = ( mark );
			if (( __temp_switch46 == 1 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch46 == 2 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch46 == 3 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "GainExp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch46 == 4 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "UpSpeed"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (( __temp_switch46 == 5 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Asks HxCreate to build the WIN_HangUp window, passing this instance together with the id and
	/// leaving the Null&lt;bool&gt; flag absent.
	/// </summary>
	public  virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_HangUp})), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Mark is not read. The method sends the refresh request and then emits Show with a null
	/// parameter, without waiting inside this method for any reply.
	/// </summary>
	public  virtual void UICreated(object Mark)
	{
		this.refreshHungUp();
		this.hungUpOut(new global::haxe.lang.Null<int>(1, true), default(object));
	}
	
	
	/// <summary>
	/// init and destory are both empty, so the counters and m_instance keep their values.
	/// </summary>
	public  virtual void init()
	{
	}
	
	
	public  virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter matched by hash: the int fields are truncated by the cast, root stores the
	/// number itself, and any other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			case 865680679:
			{
				this.nowExp = ((int) (@value) );
				return ((double) (this.nowExp) );
			}
			
			
			case 1045100633:
			{
				this.maxExp = ((int) (@value) );
				return ((double) (this.maxExp) );
			}
			
			
			case 786836735:
			{
				this.speedNum = ((int) (@value) );
				return ((double) (this.speedNum) );
			}
			
			
			case 259410921:
			{
				this.efficiency = ((int) (@value) );
				return ((double) (this.efficiency) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter for the same fields, converting int values with Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = ((object) (@value) );
			}
			
			
			case 865680679:
			{
				this.nowExp = global::haxe.lang.Runtime.toInt(@value);
				return this.nowExp;
			}
			
			
			case 1045100633:
			{
				this.maxExp = global::haxe.lang.Runtime.toInt(@value);
				return this.maxExp;
			}
			
			
			case 786836735:
			{
				this.speedNum = global::haxe.lang.Runtime.toInt(@value);
				return this.speedNum;
			}
			
			
			case 259410921:
			{
				this.efficiency = global::haxe.lang.Runtime.toInt(@value);
				return this.efficiency;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter: returns field values, or a Closure bound to this instance for each method
	/// name, and otherwise defers to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 865680679:
			{
				return this.nowExp;
			}
			
			
			case 1045100633:
			{
				return this.maxExp;
			}
			
			
			case 786836735:
			{
				return this.speedNum;
			}
			
			
			case 259410921:
			{
				return this.efficiency;
			}
			
			
			case 510627469:
			{
				return new global::haxe.lang.Closure(this, "hungUpOut", 510627469);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 977138876:
			{
				return new global::haxe.lang.Closure(this, "refreshHungUp", 977138876);
			}
			
			
			case 278557306:
			{
				return new global::haxe.lang.Closure(this, "receiveExp", 278557306);
			}
			
			
			case 786389846:
			{
				return new global::haxe.lang.Closure(this, "speedExp", 786389846);
			}
			
			
			case 1883773432:
			{
				return new global::haxe.lang.Closure(this, "DrefreshHungUp", 1883773432);
			}
			
			
			case 1269755838:
			{
				return new global::haxe.lang.Closure(this, "DreceiveExp", 1269755838);
			}
			
			
			case 922697626:
			{
				return new global::haxe.lang.Closure(this, "DspeedExp", 922697626);
			}
			
			
			case 2039782324:
			{
				return new global::haxe.lang.Closure(this, "getUIData", 2039782324);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 865680679:
			{
				return ((double) (this.nowExp) );
			}
			
			
			case 1045100633:
			{
				return ((double) (this.maxExp) );
			}
			
			
			case 786836735:
			{
				return ((double) (this.speedNum) );
			}
			
			
			case 259410921:
			{
				return ((double) (this.efficiency) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash; for hungUpOut, the first argument is converted with Null.ofDynamic
	/// before the call, and hungUpOut treats an absent mark as 1.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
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
			
			
			case 510627469:
			{
				this.hungUpOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 977138876:
			{
				this.refreshHungUp();
				break;
			}
			
			
			case 278557306:
			{
				this.receiveExp();
				break;
			}
			
			
			case 786389846:
			{
				this.speedExp();
				break;
			}
			
			
			case 1883773432:
			{
				this.DrefreshHungUp(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1269755838:
			{
				this.DreceiveExp(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 922697626:
			{
				this.DspeedExp(((object) (dynargs[0]) ));
				break;
			}
			
			
			// getUIData is the only method here whose result reaches the dynamic caller; every
			// other matched call yields null.
			case 2039782324:
			{
				return this.getUIData();
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists only the five data fields, not the methods, then appends the base class's list.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("nowExp");
		baseArr.push("maxExp");
		baseArr.push("speedNum");
		baseArr.push("efficiency");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
