/*
 * Drives a panel for viewing another player. Watch and event_in ask the object in root to show the
 * panel. Replies that come back from that panel through event_in become follow-up actions on other
 * singletons. Every outgoing message goes through WatchOut, which turns a mark into an Init, Show
 * or Hide event and calls event_out on root by name, so root has to be assigned, for example
 * through __hx_setField, before any mark is sent. The static State flag is raised only by Watch
 * and lowered only by the Hide mark; GetState reads it.
 */
using System;
using haxe.lang;

public class HxWatchHero : HxObject
{
	/// <summary>
	/// Holds the single shared instance, created on first call to instance.
	/// </summary>
	public static HxWatchHero m_instance;
	/// <summary>
	/// Set true by Watch before it opens the panel and set false by WatchOut mark 4. The Show path
	/// in event_in opens the panel without touching this flag.
	/// </summary>
	public static bool State;
	public object root;
	/// <summary>
	/// Runs __hx_ctor, which has no body, so a new instance starts with root null.
	/// </summary>
	public HxWatchHero()
	{
		HxWatchHero.__hx_ctor(this);
	}
	/// <summary>
	/// Used by __hx_createEmpty to build an instance without running __hx_ctor.
	/// </summary>
	public HxWatchHero(global::haxe.lang.EmptyObject empty)
	{
	}
	public static void __hx_ctor(HxWatchHero __temp_me328)
	{
	}
	/// <summary>
	/// Creates the instance on first use and calls init on it once, right after construction; later
	/// calls return the same object.
	/// </summary>
	public static HxWatchHero instance()
	{
		if (HxWatchHero.m_instance == default(global::HxWatchHero))
		{
			HxWatchHero.m_instance = new global::HxWatchHero();
			HxWatchHero.m_instance.init();
		}
		return HxWatchHero.m_instance;
	}
	/// <summary>
	/// Opens the panel for the player in _v unless _v's Name equals the local user's nickname.
	/// Passing the local player's own record returns false and sends nothing. Any other name sets
	/// State, sends mark 1 with _v as the event parameter, and returns true.
	/// </summary>
	public static bool Watch(object _v)
	{
		if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Name", ((int) (869834347) ), true), HxRoleUser.instance().nickName)))
		{
			HxWatchHero.State = true;
			HxWatchHero.instance().WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), _v);
			return true;
		}
		return false;
	}
	public static bool GetState()
	{
		return HxWatchHero.State;
	}
	/// <summary>
	/// Sends the Hide mark with no parameter, which also clears State.
	/// </summary>
	public static void ClosePanel()
	{
		HxWatchHero.instance().WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
	}
	public static new object __hx_createEmpty()
	{
		return new global::HxWatchHero(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	/// <summary>
	/// The argument array is ignored.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxWatchHero();
	}
	/// <summary>
	/// Handles only events whose EventNode is GameContainer. Events from UIGameContainerAccept show
	/// or hide the panel. Events from UIGameContainer are menu choices about the viewed player, and
	/// each choice hides the panel first.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "GameContainer"))
		{
			// EventFrom is read once and compared with two sources; events from any other source
			// have no effect.
			object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true);
			if (global::haxe.lang.Runtime.eq(eventFrom, "UIGameContainerAccept"))
			{
				// Show and Hide are tested with two separate ifs rather than else-if, so both
				// names are checked on every event.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Show"))
				{
					// Unlike Watch, this path does not compare against the local nickname and does
					// not set State.
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
				}
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Hide"))
				{
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
				}
			}
			else if (global::haxe.lang.Runtime.eq(eventFrom, "UIGameContainer"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "ViewEquip"))
				{
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
					// The whole EventParam is forwarded, not just a name.
					HxCheckHero.instance().sendCodeViewEquip(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "AddFriend"))
				{
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
					// Builds an empty dynamic object whose only field, InviteName, is copied from
					// EventParam.Name.
					object friendRequest = new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<object>) (new global::Array<object>(new object[]{})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ));
					global::haxe.lang.Runtime.setField(friendRequest, "InviteName", ((int) (557624532) ), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true));
					HxFriend.instance().sendCodeAddFriend(friendRequest, ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Chat"))
				{
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
					// The panel is already hidden before this check, so choosing Chat on oneself
					// still closes the panel but opens no chat.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true), HxRoleUser.instance().nickName))
					{
						return;
					}
					// Receiver, PrivateChatType and currentChannel are all assigned before
					// MenuOpen is called with the WindId taken from EventParam.
					HxChat.instance().Receiver = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true));
					HxChat.instance().PrivateChatType = "Jump";
					HxChat.instance().currentChannel = HxChat.CHAT_TYPE_WHISPER;
					HxChat.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "WindId", ((int) (119596771) ), true)));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Invite"))
				{
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
					HxGangPanel.instance().UInviteGang(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Name", ((int) (869834347) ), true)));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "CopyName"))
				{
					// CopyName only hides the panel here; this method copies nothing.
					this.WatchOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
				}
			}
		}
	}
	/// <summary>
	/// Turns a mark into one event sent to root's event_out. Mark 1 sends Init from
	/// HxGameContainerAccept with param, 3 sends Show and 4 sends Hide from HxGameContainer. Any
	/// other mark, including 2, sends nothing, and a null mark counts as 1.
	/// </summary>
	public virtual void WatchOut(global::haxe.lang.Null<int> __temp_mark327, object param)
	{
		int mark = __temp_mark327.hasValue ? __temp_mark327.@value : ((int) (1) );
		{
			// These locals hold the key hashes, which event_in pairs with EventFrom, EventNode,
			// EventParam and EventThingsName. The hashes are listed in ascending order, and each
			// value in the object array sits at the same index as its hash, so both arrays must
			// change together.
			int __temp_stmt338 = default(int);
			int __temp_stmt339 = default(int);
			int __temp_stmt340 = default(int);
			int __temp_stmt341 = default(int);
			int __temp_stmt342 = default(int);
			switch (mark)
			{
				case 1:
				{
					__temp_stmt338 = ((int) (346197636) );
					__temp_stmt339 = ((int) (434762524) );
					__temp_stmt340 = ((int) (501799892) );
					__temp_stmt341 = ((int) (811699763) );
					__temp_stmt342 = ((int) (1171064394) );
					// Each case builds the same object; only the source name and the last value
					// differ.
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt338, __temp_stmt339, __temp_stmt340, __temp_stmt341, __temp_stmt342})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameContainerAccept", "GameContainer", "click", param, "Init"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					return;
				}
				
				case 3:
				{
					__temp_stmt338 = ((int) (346197636) );
					__temp_stmt339 = ((int) (434762524) );
					__temp_stmt340 = ((int) (501799892) );
					__temp_stmt341 = ((int) (811699763) );
					__temp_stmt342 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt338, __temp_stmt339, __temp_stmt340, __temp_stmt341, __temp_stmt342})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameContainer", "GameContainer", "click", param, "Show"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					return;
				}
				
				case 4:
				{
					__temp_stmt338 = ((int) (346197636) );
					__temp_stmt339 = ((int) (434762524) );
					__temp_stmt340 = ((int) (501799892) );
					__temp_stmt341 = ((int) (811699763) );
					__temp_stmt342 = ((int) (1171064394) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(((global::Array<int>) (new global::Array<int>(new int[]{__temp_stmt338, __temp_stmt339, __temp_stmt340, __temp_stmt341, __temp_stmt342})) ), ((global::Array<object>) (new global::Array<object>(new object[]{"HxGameContainer", "GameContainer", "click", param, "Hide"})) ), ((global::Array<int>) (new global::Array<int>(new int[]{})) ), ((global::Array<double>) (new global::Array<double>(new double[]{})) ))})) ));
					// Only this Hide case clears State, and it does so after the event is sent.
					HxWatchHero.State = false;
					return;
				}
				
			}
			
		}
	}
	/// <summary>
	/// Has an empty body, but it is still called by instance and can be reached by name through
	/// __hx_invokeField.
	/// </summary>
	public virtual void init()
	{
	}
	public virtual void destory()
	{
	}
	/// <summary>
	/// Handles runtime writes of a double. Only root is known here; it stores the number boxed in
	/// the object field and returns it converted back.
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
	/// Only root can be set by name; the static State and m_instance are not routed here.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	/// <summary>
	/// Returns methods as Closure objects bound to this instance so they can be called later by
	/// name. root is returned directly, and any other hash goes to the base class.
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
			
			
			case 1490196895:
			{
				return new global::haxe.lang.Closure(this, "WatchOut", ((int) (1490196895) ));
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", ((int) (1088435754) ));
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
	/// Runs a method named by hash, taking its arguments from dynargs by position. WatchOut's first
	/// argument is wrapped as a nullable int, so a null there becomes mark 1. Known methods return
	/// null.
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
			
			
			case 1490196895:
			{
				this.WatchOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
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
	/// Adds root, the only instance field, before the base class adds its own names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
