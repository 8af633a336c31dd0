/*
 * Drives camp (faction) selection through a lazily created singleton. MenuOpen asks HxCreate to
 * build the selection window. UICreated then emits a Show event to `root`, and event_in reacts to
 * Hide or Choose events coming back from that window. A Choose sends the picked camp to the server
 * with SendCodeChoose and hides the window. D_ChooseCamp then handles the reply by storing the
 * camp and dealing rewards, or by showing an error notice. The public `root` must hold an object
 * with an `event_out` method before any CampOut call, because every event is sent through it.
 */
using System;

public class HxNewFaction : haxe.lang.HxObject
{
	public HxNewFaction(haxe.lang.EmptyObject empty)
	{
	}
	
	public HxNewFaction()
	{
		HxNewFaction.__hx_ctor(this);
	}
	
	public static void __hx_ctor(HxNewFaction __temp_me219)
	{
	}
	
	/// <summary>
	/// Creates the single shared instance on first call and runs init on it once; later calls
	/// return the same object.
	/// </summary>
	public static HxNewFaction instance()
	{
		if (HxNewFaction.m_instance == default(HxNewFaction))
		{
			HxNewFaction.m_instance = new HxNewFaction();
			HxNewFaction.m_instance.init();
		}
		return HxNewFaction.m_instance;
	}
	
	public static object __hx_createEmpty()
	{
		return new HxNewFaction(haxe.lang.EmptyObject.EMPTY);
	}
	
	public static object __hx_create(Array arr)
	{
		return new HxNewFaction();
	}
	
	/// <summary>
	/// Handles the server reply to a camp choice by switching on its `code` field: 0 is success, -3
	/// and -4 each get their own notice text, and any other code gets a generic notice.
	/// </summary>
	public  virtual void D_ChooseCamp(object _v)
	{
		object _g = haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (haxe.lang.Runtime.eq(_g, 0))
		{
			// Stores the server-confirmed camp from `content.camp` on the user record, rather than
			// the value the client sent.
			HxRoleUser.instance().side = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "camp", 1102715265, true))) );
			HxRewardsResult result = new HxRewardsResult();
			// The `content.rewardResult` payload is loaded into a fresh HxRewardsResult, and Deal
			// is called on it only after the two notices have been queued.
			result.setRewards(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardResult", 1661449644, true));
			Array _g1 = result.getGoods();
			// The "A" placeholder in text 627 is replaced by the display name HxConstant.Camp
			// returns for the confirmed camp number.
			HxMessageManager.Notice(((string) (HxTEXT.OneString(627).Replace("A", HxConstant.Camp(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "camp", 1102715265, true))) )))) ), default(haxe.lang.Null<double>));
			HxMessageManager.Notice(((string) (HxTEXT.OneString(628)) ), default(haxe.lang.Null<double>));
			result.Deal(default(haxe.lang.Null<System.Int32>));
		}
		else if (haxe.lang.Runtime.eq(_g, -3))
		{
			HxMessageManager.Notice(((string) (HxTEXT.OneString(629)) ), default(haxe.lang.Null<double>));
		}
		else if (haxe.lang.Runtime.eq(_g, -4))
		{
			HxMessageManager.Notice(((string) (HxTEXT.OneString(630)) ), default(haxe.lang.Null<double>));
		}
		else
		{
			HxMessageManager.Notice(((string) (HxTEXT.OneString(631)) ), default(haxe.lang.Null<double>));
		}
	}
	
	/// <summary>
	/// Builds the request body by string concatenation, so Choose = 2 yields `{ "camp":2}`, and
	/// sends it with the U_CHOOSE_FACTION message code.
	/// </summary>
	public  virtual void SendCodeChoose(int Choose)
	{
		HxMessage message = new HxMessage();
		message.code = ((HxMessageCode.U_CHOOSE_FACTION) );
		message.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{ \"camp\":", ((string) (haxe.lang.Runtime.toString(((int) (Choose) )))) ), "}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	public  virtual void MenuOpen()
	{
		// Packs this instance and the select-war-camp window id into a dynamic object, which
		// HxCreate.Create uses to build the window.
		object Param = new haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (3955238) )}), new Array<object>(new object[]{this}), new Array<int>(new int[]{((int) (1570215671) )}), new Array<double>(new double[]{((double) (HxWinIds.WIN_SelectWarCamp) )}));
		HxCreate.Create(((object) (Param) ), default(haxe.lang.Null<bool>));
	}
	
	public  virtual void UICreated(object Mark)
	{
		// Once the window exists, mark 3 makes CampOut emit a Show event with no parameter.
		this.CampOut(new haxe.lang.Null<System.Int32>(3, true), default(object));
	}
	
	/// <summary>
	/// Acts only on events whose EventNode is "SelectWarCamp" and whose EventFrom is
	/// "UISelectWarCamp"; anything else is ignored.
	/// </summary>
	public  virtual void event_in(object _v)
	{
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "SelectWarCamp"))
		{
			object _g = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (haxe.lang.Runtime.eq(_g, "UISelectWarCamp"))
			{
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.CampOut(new haxe.lang.Null<System.Int32>(4, true), default(object));
				}
				else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Choose"))
				{
					// EventParam carries the chosen camp and is converted to an int before
					// sending; the window is hidden right after the request is queued, without
					// waiting for the reply.
					this.SendCodeChoose(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) ));
					this.CampOut(new haxe.lang.Null<System.Int32>(4, true), default(object));
				}
			}
		}
	}
	
	/// <summary>
	/// Maps a mark to an event sent through `root.event_out`: a missing mark defaults to 1
	/// ("Init"), 3 gives "Show", 4 gives "Hide", and any other value sends nothing. Each event
	/// object uses the same keys that event_in reads (EventFrom, EventNode, EventParam,
	/// EventThingsName), plus a "click" value, and carries `param` through unchanged.
	/// </summary>
	public  virtual void CampOut(haxe.lang.Null<int> __temp_mark218, object param)
	{
		int mark = (  (__temp_mark218.hasValue) ) ? (__temp_mark218.value) : (((int) (1) ));
		int __temp_switch447 = ((int) (mark) );
		switch (__temp_switch447)
		{
			case 1:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSelectWarCamp", "SelectWarCamp", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSelectWarCamp", "SelectWarCamp", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSelectWarCamp", "SelectWarCamp", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	public  virtual void init()
	{
	}
	
	/// <summary>
	/// Only `root` is handled here; a numeric value assigned to it is stored boxed in the object
	/// field.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		int __temp_hash622 = hash;
		if (__temp_hash622 == 1269755426) {
			return haxe.lang.Runtime.toDouble(this.root = value);
		}
		else {
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
	}
	
	
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int __temp_hash623 = hash;
		if (__temp_hash623 == 1269755426) {
			return this.root = value;
		}
		else {
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Resolves dynamic lookups by hash: `root` returns its value, each method name returns a bound
	/// closure, and any other hash goes to the base class.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int __temp_hash624 = hash;
		if (__temp_hash624 == 1269755426) {
			return this.root;
		}
		else if (__temp_hash624 == 1169898256) {
			return new haxe.lang.Closure(this, "init", 1169898256);
		}
		else if (__temp_hash624 == 934120813) {
			return new haxe.lang.Closure(this, "CampOut", 934120813);
		}
		else if (__temp_hash624 == 1088435754) {
			return new haxe.lang.Closure(this, "event_in", 1088435754);
		}
		else if (__temp_hash624 == 944129524) {
			return new haxe.lang.Closure(this, "UICreated", 944129524);
		}
		else if (__temp_hash624 == 701820201) {
			return new haxe.lang.Closure(this, "MenuOpen", 701820201);
		}
		else if (__temp_hash624 == 962965356) {
			return new haxe.lang.Closure(this, "SendCodeChoose", 962965356);
		}
		else if (__temp_hash624 == 1924614003) {
			return new haxe.lang.Closure(this, "D_ChooseCamp", 1924614003);
		}
		else {
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
	}
	
	
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		int __temp_hash625 = hash;
		if (__temp_hash625 == 1269755426) {
			return haxe.lang.Runtime.toDouble(this.root);
		}
		else {
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Dispatches dynamic calls by hash, converting arguments as each method needs; void methods
	/// fall through to return null.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, Array dynargs)
	{
		int __temp_hash626 = hash;
		if (__temp_hash626 == 1169898256) {
			this.init();
		}
		else if (__temp_hash626 == 934120813) {
			this.CampOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
		}
		else if (__temp_hash626 == 1088435754) {
			this.event_in(dynargs[0]);
		}
		else if (__temp_hash626 == 944129524) {
			this.UICreated(dynargs[0]);
		}
		else if (__temp_hash626 == 701820201) {
			this.MenuOpen();
		}
		else if (__temp_hash626 == 962965356) {
			this.SendCodeChoose(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
		}
		else if (__temp_hash626 == 1924614003) {
			this.D_ChooseCamp(dynargs[0]);
		}
		else {
			return base.__hx_invokeField(field, hash, dynargs);
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Only `root` is listed as a data field; methods are not listed.
	/// </summary>
	public override  void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		base.__hx_getFields(baseArr);
	}
	
	
	public static HxNewFaction m_instance;
	
	public object root;
}
