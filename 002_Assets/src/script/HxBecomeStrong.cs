/*
 * Drives a single panel, keyed by HxWinIds.WIN_BecomeStrong, through one shared instance. MenuOpen
 * asks HxCreate to build the window, passing this object along. UICreated starts a load through
 * HxDataManager. DataReady stores the received list and sends its titles to root, then a show
 * request. event_in reacts to UI events by picking an entry, hiding the panel or handing off to
 * another panel's MenuOpen. strongOut is the single outbound path, so root must be set before any
 * of these run. The remaining overrides map hashed field names to members for dynamic access.
 */
using haxe.lang;
using System;
public class HxBecomeStrong : haxe.lang.HxObject
{
	
	/// <summary>
	/// True while the main-menu button for this window is flashing; setMenuFlash and closePanel
	/// check it so MenuButtonFlash is called only when the state actually changes.
	/// </summary>
	public bool isSetMenuState;
	
	/// <summary>
	/// Position in functionstates chosen by the last "Functionstate" event; MenuOpen resets it to
	/// 0.
	/// </summary>
	public int curIndex;
	
	/// <summary>
	/// Created on the first instance() call and reused after that.
	/// </summary>
	public static HxBecomeStrong m_instance;
	
	/// <summary>
	/// Entries stored by DataReady, each read dynamically for "title" and "value"; closePanel
	/// replaces it with an empty array.
	/// </summary>
	public Array functionstates;
	
	/// <summary>
	/// Receiver of every event_out call made by strongOut; outside the dynamic setters, the shown
	/// code never assigns it.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Runs __hx_ctor, whose body is empty.
	/// </summary>
	public HxBecomeStrong()
	{
		unchecked
		{
			HxBecomeStrong.__hx_ctor(this);
		}
	}
	/// <summary>
	/// Skips __hx_ctor entirely; used by __hx_createEmpty.
	/// </summary>
	public HxBecomeStrong(haxe.lang.EmptyObject empty)
	{
	}
	public static HxBecomeStrong instance()
	{
		if (( ((object) (HxBecomeStrong.m_instance) ) == ((object) (default(object))) ))
		{
			HxBecomeStrong.m_instance = new global::HxBecomeStrong();
		}
		
		return HxBecomeStrong.m_instance;
	}
	/// <summary>
	/// Takes the list from the event's EventParam and collects its titles in order, so three
	/// entries give a three-item title array. Mark 1 ("Init") must go out before mark 2 ("Show") so
	/// the UI has the titles before it is shown.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			this.functionstates = ((Array) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			Array<object> tmp = new Array<object>(new object[]{});
			int _g1 = 0;
			Array _g = this.functionstates;
			// Length is read as a dynamic field and compared through Runtime because the list is
			// untyped.
			while (( haxe.lang.Runtime.compare(_g1, ((int) (haxe.lang.Runtime.getField_f(_g, "length", 520590566, true)) )) < 0 ))
			{
				object i = _g[_g1];
				_g1 = (_g1 + 1);
				tmp.push(haxe.lang.Runtime.getField(i, "title", 272307608, true));
			}
			
			this.strongOut(1, tmp);
			this.strongOut(2, ((object) (default(object)) ));
		}
	}
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			global::HxDataManager.instance().loadFunctionstate();
		}
	}
	public virtual void MenuOpen()
	{
		unchecked
		{
			this.curIndex = 0;
			// The dynamic object carries two fields: one holds this instance and a numeric one
			// holds the window id.
			object dependence = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{global::HxWinIds.WIN_BecomeStrong}));
			global::HxCreate.Create(dependence, ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>))) );
		}
	}
	/// <summary>
	/// Clears the stored entries, stops the menu flash if it was on, then sends mark 3 ("Hide").
	/// </summary>
	public virtual void closePanel()
	{
		unchecked
		{
			this.functionstates = new Array<object>(new object[]{});
			if (this.isSetMenuState)
			{
				this.isSetMenuState = false;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_BecomeStrong, false);
			}
			
			this.strongOut(3, ((object) (default(object)) ));
		}
	}
	/// <summary>
	/// Calling this repeatedly flashes the button only once until closePanel clears the flag.
	/// </summary>
	public virtual void setMenuFlash()
	{
		unchecked
		{
			if ((!(this.isSetMenuState)))
			{
				this.isSetMenuState = true;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_BecomeStrong, true);
			}
			
		}
	}
	/// <summary>
	/// Only events whose EventNode is "BecomeStrong" and EventFrom is "UIBecomeStrong" are handled;
	/// all others are ignored. EventThingsName selects the action.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if ((global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BecomeStrong") && global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBecomeStrong")))
			{
				object common = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if ((global::haxe.lang.Runtime.eq(common, "Hide")))
				{
					this.closePanel();
				}
				else if ((global::haxe.lang.Runtime.eq(common, "Functionstate")))
				{
					// EventParam is converted to an int and used as the index. For example, 2
					// selects the third stored entry, whose value is stringified, prefixed with
					// "<s:0.042>" and sent as mark 4. This relies on functionstates still holding
					// the entries from DataReady.
					this.curIndex = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
					this.strongOut(4, global::haxe.lang.Runtime.concat("<s:0.042>", ( global::Std.@string(haxe.lang.Runtime.getField(this.functionstates[this.curIndex], "value", 834174833, true)) + "")));
				}
				else if ((global::haxe.lang.Runtime.eq(common, "Launch")))
				{
					// The panel is closed first, which sends "Hide", and then the named panel is
					// opened. An unmatched name only closes.
					this.closePanel();
					object com = haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
					if ((global::haxe.lang.Runtime.eq(com, "Tattoo")))
					{
						global::HxTattooGo.instance().MenuOpen();
					}
					else if ((global::haxe.lang.Runtime.eq(com, "BattleArray")))
					{
						global::HxLineUp.instance().MenuOpen();
					}
					else if ((global::haxe.lang.Runtime.eq(com, "PeopleProperty")))
					{
						// PeopleProperty is opened with 1, while GatherHero below gets a null
						// Null<int>.
						global::HxPeopleProperty.instance().MenuOpen(new haxe.lang.Null<int>(1, true));
					}
					else if ((global::haxe.lang.Runtime.eq(com, "GatherHero")))
					{
						global::HxGatherHero.instance().MenuOpen(default(haxe.lang.Null<int>));
					}
					else if ((global::haxe.lang.Runtime.eq(com, "GemInLaid")))
					{
						global::HxGemPanel.instance().MenuOpen();
					}
					
				}
				
			}
			
		}
	}
	/// <summary>
	/// Each mark from 1 to 4 sends root one event. EventFrom is "HxBecomeStrong", EventNode is
	/// "BecomeStrong", a further field is "click", EventParam is param, and EventThingsName is
	/// Init, Show, Hide or Functionstate. Any other mark does nothing.
	/// </summary>
	public virtual void strongOut(int mark, object param)
	{
		unchecked
		{
			switch (mark)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					// Showing also notifies HxNewGuide with PARAMS_NEXT, and hiding notifies it
					// with PARAMS_BACK.
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_BACK);
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Functionstate"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
		}
	}
	/// <summary>
	/// Resets only the flash flag; the list, index and root keep their values.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.isSetMenuState = false;
		}
	}
	public virtual void destory()
	{
	}
	/// <summary>
	/// Numeric dynamic assignment covers curIndex, truncated by the int cast, and root, which
	/// stores the double boxed; other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 96638322:
				{
					this.curIndex = ((int) (@value) );
					return @value;
				}
				
				
				case 1269755426:
				{
					this.root = @value;
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	/// <summary>
	/// Object dynamic assignment covers all four data fields; curIndex goes through Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 970292986:
				{
					this.isSetMenuState = ((bool) (@value) );
					return @value;
				}
				
				
				case 1269755426:
				{
					this.root = ((object) (@value) );
					return @value;
				}
				
				
				case 96638322:
				{
					this.curIndex = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1612965466:
				{
					this.functionstates = ((Array) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	/// <summary>
	/// Data fields return their current values, and methods return a Closure bound to this under
	/// the same hash; unknown hashes fall back to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 137615404:
				{
					return new haxe.lang.Closure(this, "closePanel", 137615404);
				}
				
				
				case 612624596:
				{
					return new haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 944129524:
				{
					return new haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					return new haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 970292986:
				{
					return this.isSetMenuState;
				}
				
				
				case 96638322:
				{
					return this.curIndex;
				}
				
				
				case 1169898256:
				{
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1612965466:
				{
					return this.functionstates;
				}
				
				
				case 769585783:
				{
					return new haxe.lang.Closure(this, "strongOut", 769585783);
				}
				
				
				case 1088435754:
				{
					return new haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1316815289:
				{
					return new haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 1102339983:
				{
					return new haxe.lang.Closure(this, "setMenuFlash", 1102339983);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 96638322:
				{
					return ((double) (this.curIndex) );
				}
				
				
				case 1269755426:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	/// <summary>
	/// Dispatches a dynamic call by hash, taking arguments positionally from dynargs. Handled
	/// methods return null; strongOut's mark is converted to int first.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 137615404:
				{
					this.closePanel();
					break;
				}
				
				
				case 612624596:
				{
					this.destory();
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
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 769585783:
				{
					this.strongOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 1102339983:
				{
					this.setMenuFlash();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Adds the four data fields before the base class's own names.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("functionstates");
			baseArr.push("curIndex");
			baseArr.push("isSetMenuState");
			base.__hx_getFields(baseArr);
		}
	}
	public static void __hx_ctor(HxBecomeStrong __temp_me33)
	{
		unchecked
		{
		}
	}
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new HxBecomeStrong(haxe.lang.EmptyObject.EMPTY);
		}
	}
	/// <summary>
	/// The argument array is ignored; this matches the parameterless constructor.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxBecomeStrong();
		}
	}
}
