/*
 * Runs the world map flow. MenuOpen registers a loading step and asks HxCreate to build the
 * game-levels window, and UICreated then asks the shared HxWorldMapControl for the current map.
 * event_in turns clicks from the levels and gate-select windows into paging, gate, scene and
 * equipment requests on that control. initMap and SelectGateOut send Init, Show or Hide events for
 * those two windows by calling event_out on root by name, and their Hide cases also notify
 * HxNewGuide. init must run before anything that uses worldControl, because instance does not call
 * it and the field stays null until then.
 */
using System;
using haxe.lang;

public class HxWorldMap : HxObject
{
	/// <summary>
	/// Holds the single shared instance, created on first call to instance.
	/// </summary>
	public static HxWorldMap m_instance;
	/// <summary>
	/// Holds the last gate id received through ShowSelectWin, converted to a string from
	/// EventParam.
	/// </summary>
	public string currentGateId;
	/// <summary>
	/// Set by init to the HxWorldMapControl singleton, whose worldMap field is pointed back at this
	/// object.
	/// </summary>
	public HxWorldMapControl worldControl;
	/// <summary>
	/// Receives every event_out call from initMap and SelectGateOut, so it must be set, for example
	/// through __hx_setField, before either runs.
	/// </summary>
	public object root;
	public HxWorldMap()
	{
		HxWorldMap.__hx_ctor(this);
	}
	public HxWorldMap(global::haxe.lang.EmptyObject empty)
	{
	}
	public static void __hx_ctor(HxWorldMap __temp_me330)
	{
	}
	/// <summary>
	/// Unlike HxWatchHero.instance, this does not call init, so callers have to call it themselves.
	/// </summary>
	public static HxWorldMap instance()
	{
		if (HxWorldMap.m_instance == default(global::HxWorldMap))
		{
			HxWorldMap.m_instance = new global::HxWorldMap();
		}
		return HxWorldMap.m_instance;
	}
	public static new object __hx_createEmpty()
	{
		return new global::HxWorldMap(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxWorldMap();
	}
	/// <summary>
	/// Registers the WorldMap loading entry, then builds a dynamic object for HxCreate. That object
	/// carries this instance under one key and WIN_GameLevels (21) as a double under another. Both
	/// calls get a null bool for their last argument.
	/// </summary>
	public virtual void MenuOpen()
	{
		HxLoading.Register(HxLoading.WorldMap, default(global::haxe.lang.Null<bool>));
		object createParams = new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{3955238})) ), ((global::Array<object>) (new global::Array<object>(new object[]{this})) ), ((global::Array<int>) (new global::Array<int>(new int[]{1570215671})) ), ((global::Array<double>) (new global::Array<double>(new double[]{global::HxWinIds.WIN_GameLevels})) ));
		global::HxCreate.Create(createParams, default(global::haxe.lang.Null<bool>));
	}
	/// <summary>
	/// Mark is ignored. getCurrentMap is called with no page and no flag, and it needs worldControl
	/// already set by init.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.worldControl.getCurrentMap(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<bool>));
	}
	/// <summary>
	/// Routes each event by EventNode, then EventFrom, then EventThingsName; any combination not
	/// listed below is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "Menu"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIGameLevels"))
			{
				// A Hide from UIGameLevels under the Menu node is handled the same way as one
				// under GameLevels: both send mark 3 to close the levels window.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Hide"))
				{
					this.initMap(((int) (3) ), default(object));
				}
			}
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "GameLevels"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIGameLevels"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					this.initMap(((int) (3) ), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "ShowSelectWin"))
				{
					// The gate id is kept in currentGateId as well as passed to getGateInfo.
					this.currentGateId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
					this.worldControl.getGateInfo(this.currentGateId);
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "BeforePages"))
				{
					// EventParam is taken as the current page, and the result is truncated by the
					// int cast. For example, 3 gives page 2 and 2.7 gives 1. A value of 1 gives 0,
					// which is passed on unchanged.
					int page = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)) - 1 ) );
					this.worldControl.getCurrentMap(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(page, true)) ), default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "NextPages"))
				{
					// Runtime.plus adds 1 to EventParam, so page 4 gives 5. If that exceeds
					// GetMaxStageIndex, a notice built from HxTEXT.OneString(0) is shown instead
					// and the map is not asked for a new page.
					int nextPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), 1));
					if (nextPage > HxTollgateManager.instance().GetMaxStageIndex())
					{
						HxMessageManager.Notice(HxTEXT.OneString(((int) (0) )), default(object));
					}
					else
					{
						this.worldControl.getCurrentMap(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(nextPage, true)) ), default(global::haxe.lang.Null<bool>));
					}
				}
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIGameLevelsSelect"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Hide"))
				{
					// Closing the gate-select window passes the string Guide as param. Because it
					// is not null, SelectGateOut's guide check then depends only on areaId.
					this.SelectGateOut(((int) (3) ), "Guide");
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "EnterScene"))
				{
					// EnterScene passes EventParam to gotoEnterScene as a string.
					this.worldControl.gotoEnterScene(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)));
				}
			}
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "GameLevelsSelect"))
		{
			// For this node only Equip is handled, whatever the EventFrom; EventParam is converted
			// with toInt.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Equip"))
			{
				this.worldControl.equipTips(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)));
			}
		}
	}
	/// <summary>
	/// Sends one event for the gate-select window, with source HxGameLevelsSelect and node
	/// GameLevels. Mark 1 sends Init, 2 sends Show and 3 sends Hide; any other mark sends nothing.
	/// </summary>
	public virtual void SelectGateOut(int mark, object param)
	{
		{
			int __temp_stmt343 = default(int);
			int __temp_stmt344 = default(int);
			int __temp_stmt345 = default(int);
			int __temp_stmt346 = default(int);
			int __temp_stmt347 = default(int);
			switch (mark)
			{
				case 1:
				{
					// These key hashes are in ascending order, and each lines up by index with the
					// value array below.
					__temp_stmt343 = ((int) (346197636) );
					__temp_stmt344 = ((int) (434762524) );
					__temp_stmt345 = ((int) (501799892) );
					__temp_stmt346 = ((int) (811699763) );
					__temp_stmt347 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt343, __temp_stmt344, __temp_stmt345, __temp_stmt346, __temp_stmt347})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameLevelsSelect", "GameLevels", "click", param, "Init"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					return;
				}
				
				case 2:
				{
					__temp_stmt343 = ((int) (346197636) );
					__temp_stmt344 = ((int) (434762524) );
					__temp_stmt345 = ((int) (501799892) );
					__temp_stmt346 = ((int) (811699763) );
					__temp_stmt347 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt343, __temp_stmt344, __temp_stmt345, __temp_stmt346, __temp_stmt347})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameLevelsSelect", "GameLevels", "click", param, "Show"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					return;
				}
				
				case 3:
				{
					__temp_stmt343 = ((int) (346197636) );
					__temp_stmt344 = ((int) (434762524) );
					__temp_stmt345 = ((int) (501799892) );
					__temp_stmt346 = ((int) (811699763) );
					__temp_stmt347 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt343, __temp_stmt344, __temp_stmt345, __temp_stmt346, __temp_stmt347})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameLevelsSelect", "GameLevels", "click", param, "Hide"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					// After the Hide event, the guide listener fires only when param is non-null
					// and worldControl.areaId is 1. init sets areaId to 0, so areaId must have
					// changed since init for this to fire.
					if (param != default(object) && this.worldControl.areaId == 1)
					{
						HxNewGuide.instance().listenerGuide(2, "36_1");
					}
					return;
				}
				
			}
			
		}
	}
	/// <summary>
	/// Follows the same pattern as SelectGateOut, but for the levels window, with source
	/// HxGameLevels: mark 1 Init, 2 Show, 3 Hide, and any other mark sends nothing.
	/// </summary>
	public virtual void initMap(int mark, object param)
	{
		{
			int __temp_stmt348 = default(int);
			int __temp_stmt349 = default(int);
			int __temp_stmt350 = default(int);
			int __temp_stmt351 = default(int);
			int __temp_stmt352 = default(int);
			switch (mark)
			{
				case 1:
				{
					__temp_stmt348 = ((int) (346197636) );
					__temp_stmt349 = ((int) (434762524) );
					__temp_stmt350 = ((int) (501799892) );
					__temp_stmt351 = ((int) (811699763) );
					__temp_stmt352 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt348, __temp_stmt349, __temp_stmt350, __temp_stmt351, __temp_stmt352})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameLevels", "GameLevels", "click", param, "Init"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					return;
				}
				
				case 2:
				{
					__temp_stmt348 = ((int) (346197636) );
					__temp_stmt349 = ((int) (434762524) );
					__temp_stmt350 = ((int) (501799892) );
					__temp_stmt351 = ((int) (811699763) );
					__temp_stmt352 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt348, __temp_stmt349, __temp_stmt350, __temp_stmt351, __temp_stmt352})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameLevels", "GameLevels", "click", param, "Show"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					return;
				}
				
				case 3:
				{
					__temp_stmt348 = ((int) (346197636) );
					__temp_stmt349 = ((int) (434762524) );
					__temp_stmt350 = ((int) (501799892) );
					__temp_stmt351 = ((int) (811699763) );
					__temp_stmt352 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt348, __temp_stmt349, __temp_stmt350, __temp_stmt351, __temp_stmt352})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameLevels", "GameLevels", "click", param, "Hide"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					// After the Hide event is sent, the guide is notified twice: first that the
					// world map panel closed, then with the custom back condition.
					HxNewGuide.instance().listenerGuide(((int) (HxGuideCondition.PARAMS_CLOSE_PANEL) ), ((object) (HxGuideCondition.ACT_PANEL_WORLD_MAP) ));
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
					return;
				}
				
			}
			
		}
	}
	/// <summary>
	/// Links this object and the control to each other and resets areaId to 0; calling init again
	/// resets the area each time.
	/// </summary>
	public virtual void init()
	{
		this.worldControl = HxWorldMapControl.instance();
		this.worldControl.areaId = 0;
		this.worldControl.worldMap = this;
	}
	public virtual void destory()
	{
	}
	/// <summary>
	/// Only root accepts a double; it stores the number boxed and returns it converted back.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	/// <summary>
	/// Besides root, the runtime can set worldControl, which is cast directly so a value of another
	/// type throws, and currentGateId, which is converted with toString.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 1307921195:
			{
				return this.worldControl = ((global::HxWorldMapControl) (value) );
			}
			
			
			case 955683807:
			{
				return this.currentGateId = global::haxe.lang.Runtime.toString(value);
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	/// <summary>
	/// Fields are returned as values and methods as closures bound to this instance; unknown hashes
	/// go to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", ((int) (612624596) ));
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", ((int) (1169898256) ));
			}
			
			
			case 1307921195:
			{
				return this.worldControl;
			}
			
			
			case 955683807:
			{
				return this.currentGateId;
			}
			
			
			case 1267323244:
			{
				return new global::haxe.lang.Closure(this, "initMap", ((int) (1267323244) ));
			}
			
			
			case 636021639:
			{
				return new global::haxe.lang.Closure(this, "SelectGateOut", ((int) (636021639) ));
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", ((int) (1088435754) ));
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", ((int) (944129524) ));
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", ((int) (701820201) ));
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
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	/// <summary>
	/// Calls a method by hash with arguments taken by position. The marks for initMap and
	/// SelectGateOut are converted with toInt. Known methods return null.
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
			
			
			case 1267323244:
			{
				this.initMap(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 636021639:
			{
				this.SelectGateOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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
				this.MenuOpen();
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	/// <summary>
	/// Adds the three instance fields before the base class adds its own names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("worldControl");
		baseArr.push("currentGateId");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
