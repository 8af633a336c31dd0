/*
 * Keeps the client side of a friends list: it turns page events into add, delete and list requests
 * sent through HxMessageManager, and turns server replies into on-screen notices and page events.
 * event_in receives actions from the page. The sendCode methods build an HxMessage with
 * hand-written JSON in serverData, and DaddFriend, DdeleteFriend and DgetFriends read the reply's
 * code field. Code-0 add and delete replies call sendCodeFriendsInfo to ask for the list again.
 * DgetFriends copies a returned list into fArr and passes it to root through friendOut. The isLink
 * and chushihua flags carry state from one call to a later one, and the reflection overrides
 * expose fields and methods by name hash.
 */
using System;
using haxe.lang;

 public class HxFriend : haxe.lang.HxObject
 {
 	/// <summary>
 	/// Skips __hx_ctor, so isLink and chushihua keep their zero defaults and fArr stays null until
 	/// init or DgetFriends assigns it.
 	/// </summary>
 	public HxFriend(haxe.lang.EmptyObject empty)
 	{
 	}
 	
 	public static void __hx_ctor(HxFriend __temp_me121)
 	{
 		__temp_me121.isLink = 0;
 		__temp_me121.chushihua = 0;
 	}
 	
 	
 	public static object __hx_createEmpty()
 	{
 		return new HxFriend(global::haxe.lang.EmptyObject.EMPTY);
 	}
 	
 	
 	/// <summary>
 	/// The arr argument is ignored, so each call gives a fresh instance built by the plain
 	/// constructor.
 	/// </summary>
 	public static object __hx_create(global::Array arr)
 	{
 		return new HxFriend();
 	}
 	
 	
 	public HxFriend()
 	{
 		HxFriend.__hx_ctor(this);
 	}
 	
 	
 	public static HxFriend m_instance;
 	
 	/// <summary>
 	/// Creates the shared instance on the first call and returns the same object on every later
 	/// call. m_instance is public, so code that assigns it directly changes what this returns.
 	/// </summary>
 	public static HxFriend instance()
 	{
 		if (( HxFriend.m_instance == null ))
 		{
 			HxFriend.m_instance = new HxFriend();
 		}
 		
 		return HxFriend.m_instance;
 	}
 	
 	
 	/// <summary>
 	/// Code 0 shows a notice and requests the list again so the page reflects the deletion. Code -2
 	/// shows a different notice. Any other code, or a reply with no code field, does nothing.
 	/// </summary>
 	public virtual void DdeleteFriend(object msg)
 	{
 		if (global::Reflect.hasField(msg, "code"))
 		{
 			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (0) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(907), default(global::haxe.lang.Null<bool>));
 				this.sendCodeFriendsInfo();
 			}
 			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (- 2) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(905), default(global::haxe.lang.Null<bool>));
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Codes 0, -2, -3, -4 and -5 each map to their own notice text, and other codes are silently
 	/// ignored.
 	/// </summary>
 	public virtual void DaddFriend(object msg)
 	{
 		if (global::Reflect.hasField(msg, "code"))
 		{
 			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (0) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(906), default(global::haxe.lang.Null<bool>));
 				// isLink is 1 only when sendCodeAddFriend was called with link 1. In that case the
 				// list refresh is skipped once and the flag is cleared, so the next code-0 reply
 				// refreshes as usual.
 				if (this.isLink != 1)
 				{
 					this.sendCodeFriendsInfo();
 				}
 				else
 				{
 					this.isLink = 0;
 				}
 				
 			}
 			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (- 2) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(901), default(global::haxe.lang.Null<bool>));
 			}
 			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (- 3) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(902), default(global::haxe.lang.Null<bool>));
 			}
 			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (- 4) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(903), default(global::haxe.lang.Null<bool>));
 			}
 			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (- 5) )))
 			{
 				global::HxMessageManager.Notice(global::HxTEXT.OneString(904), default(global::haxe.lang.Null<bool>));
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// The loading indicator is released before the code is checked, so it is cleared even when the
 	/// reply has no code field or an unhandled code.
 	/// </summary>
 	public virtual void DgetFriends(object msg)
 	{
 		global::HxLoading.Release(global::HxLoading.Common, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
 		// fArr is replaced on every reply, so the page gets the latest list rather than an
 		// appended one. This also makes a prior call to init unnecessary here.
 		this.fArr = new global::Array<object>(new object[]{});
 		if (global::Reflect.hasField(msg, "code"))
 		{
 			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (0) )))
 			{
 				global::Array content = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
 				// Since fArr was just emptied, start is 0 and the loop copies the whole content
 				// array. For example, content of length 3 gives index 0, 1 and 2, leaving fArr
 				// with three entries.
 				int start = ((int) (global::haxe.lang.Runtime.getField_f(this.fArr, "length", 520590566, true)) );
 				int i = ((int) (start) );
 				int length = ((int) (global::haxe.lang.Runtime.getField_f(content, "length", 520590566, true)) );
 				while (( i < length ))
 				{
 					int index = ( i ++ );
 					global::haxe.lang.Runtime.callField(this.fArr, "push", 1247875546, new global::Array<object>(new object[]{content[index]}));
 				}
 				
 				// The Init payload is an object with a single field holding fArr.
 				object initParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1583724629}), new global::Array<object>(new object[]{this.fArr}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
 				this.friendOut(1, initParam);
 				// Show is sent only on the first code-0 reply after the flag was cleared. Later
 				// refreshes only re-send Init, and a Hide event in event_in sets the flag back to
 				// 0.
 				if (this.chushihua == 0)
 				{
 					this.chushihua = 1;
 					this.friendOut(2, null);
 				}
 				
 			}
 			else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)) ), ((object) (- 1) )))
 			{
 				object emptyParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1583724629}), new global::Array<object>(new object[]{this.fArr}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
 				this.friendOut(1, emptyParam);
 				this.friendOut(2, null);
 			}
 			
 		}
 		
 	}
 	
 	
 	public virtual void sendCodeDeleteFriend(object _v)
 	{
 		global::HxMessage message = new global::HxMessage();
 		message.code = global::HxMessageCode.U_FRIENDS_DELETE;
 		// The id is written without quotes, so a numeric DelPlayerId of 42 gives {
 		// "delPlayerId":42}. Whatever Std.string returns is placed into the JSON as it is.
 		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"delPlayerId\":", global::Std.@string(((object) (global::haxe.lang.Runtime.getField(_v, "DelPlayerId", 944985703, true)) ))), "}");
 		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
 	}
 	
 	
 	/// <summary>
 	/// link defaults to 0 when no value is passed, which is what event_in does. Only a value of 1
 	/// sets isLink, which makes DaddFriend skip its list refresh once.
 	/// </summary>
 	public virtual void sendCodeAddFriend(object _v, global::haxe.lang.Null<int> __temp_link120)
 	{
 		int link = ( ( __temp_link120.hasValue ) ? (__temp_link120).value : ((int) (0) ) );
 		if (link == 1)
 		{
 			this.isLink = 1;
 		}
 		
 		global::HxMessage message = new global::HxMessage();
 		message.code = global::HxMessageCode.U_FRIENDS_ADD;
 		string inviteName = global::Std.@string(((object) (global::haxe.lang.Runtime.getField(_v, "InviteName", 557624532, true)) ));
 		// Backslashes must be escaped before quotes. If the order were reversed, the backslash
 		// added before each quote would be doubled again. For example, a"b becomes a\"b.
 		inviteName = inviteName.Replace("\\", "\\\\").Replace("\"", "\\\"");
 		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"inviteName\":\"", inviteName), "\"}");
 		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
 	}
 	
 	
 	/// <summary>
 	/// Sends a request with no serverData body.
 	/// </summary>
 	public virtual void sendCodeFriendsInfo()
 	{
 		global::HxMessage message = new global::HxMessage();
 		message.code = global::HxMessageCode.U_FRIENDS_INFO;
 		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
 	}
 	
 	
 	/// <summary>
 	/// Reacts only when EventNode is Friend_Page and EventFrom is UIFriend_Page. Outgoing events
 	/// from friendOut use HxFriend_Page as EventFrom, so they do not match this check. The Add,
 	/// Delete and Hide actions are dispatched on EventThingsName, and any other value is ignored.
 	/// </summary>
 	public virtual void event_in(object _v)
 	{
 		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), ((object) ("Friend_Page") )) && global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), ((object) ("UIFriend_Page") )))
 		{
 			object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
 			if (global::haxe.lang.Runtime.eq(thingsName, "Add"))
 			{
 				this.sendCodeAddFriend(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), default(global::haxe.lang.Null<int>));
 			}
 			else if (global::haxe.lang.Runtime.eq(thingsName, "Delete"))
 			{
 				this.sendCodeDeleteFriend(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
 			}
 			else if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
 			{
 				// Clearing chushihua here lets the next code-0 list reply send Show again.
 				this.chushihua = 0;
 				this.friendOut(3, null);
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Receives every page event through its event_out method, so it must be set before any path
 	/// that calls friendOut.
 	/// </summary>
 	public object root;
 	
 	/// <summary>
 	/// mark 1 sends Init carrying param, 2 sends Show and 3 sends Hide. The event object holds
 	/// EventFrom HxFriend_Page, EventNode Friend_Page, EventParam, EventThingsName and a fifth
 	/// field set to click. Any other mark sends nothing.
 	/// </summary>
 	public virtual void friendOut(int mark, object param)
 	{
 		if (mark == 1)
 		{
 			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFriend_Page", "Friend_Page", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
 		}
 		else if (mark == 2)
 		{
 			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFriend_Page", "Friend_Page", "click", null, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
 		}
 		else if (mark == 3)
 		{
 			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFriend_Page", "Friend_Page", "click", null, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Set to 1 by sendCodeAddFriend when link is 1, and reset to 0 by DaddFriend on the next
 	/// code-0 reply.
 	/// </summary>
 	public int isLink;
 	
 	/// <summary>
 	/// 0 means the next code-0 list reply in DgetFriends also sends Show. It is set to 1 there and
 	/// reset to 0 by the Hide event.
 	/// </summary>
 	public int chushihua;
 	
 	public virtual void init()
 	{
 		this.fArr = new global::Array<object>(new object[]{});
 	}
 	
 	
 	/// <summary>
 	/// Holds the friend entries copied from the last list reply. The same array object is what Init
 	/// passes to root.
 	/// </summary>
 	public Array fArr;
 	
 	public virtual void destory()
 	{
 	}
 	
 	
 	/// <summary>
 	/// Numeric setter used by the reflection layer, matched by field name hash. root receives the
 	/// value boxed as a double, and the int fields are truncated by the cast. Unmatched hashes,
 	/// including fArr, go to the base class.
 	/// </summary>
 	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
 	{
 		unchecked 
 		{
 			switch (hash)
 			{
 				case 1269755426:
 				{
 					this.root = value;
 					return value;
 				}
 				
 				
 				case 1939261744:
 				{
 					this.chushihua = ((int) (value) );
 					return value;
 				}
 				
 				
 				case 1696193796:
 				{
 					this.isLink = ((int) (value) );
 					return value;
 				}
 				
 				
 				default:
 				{
 					return base.__hx_setField_f(field, hash, value, handleProperties);
 				}
 				
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Object setter matched by the same hashes. The int fields go through Runtime.toInt, and fArr
 	/// is cast to Array.
 	/// </summary>
 	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
 	{
 		unchecked 
 		{
 			switch (hash)
 			{
 				case 1269755426:
 				{
 					this.root = value;
 					return value;
 				}
 				
 				
 				case 1939261744:
 				{
 					this.chushihua = ((int) (global::haxe.lang.Runtime.toInt(value)) );
 					return value;
 				}
 				
 				
 				case 1696193796:
 				{
 					this.isLink = ((int) (global::haxe.lang.Runtime.toInt(value)) );
 					return value;
 				}
 				
 				
 				case 1134393755:
 				{
 					this.fArr = ((global::Array) (value) );
 					return value;
 				}
 				
 				
 				default:
 				{
 					return base.__hx_setField(field, hash, value, handleProperties);
 				}
 				
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Field reads return the stored values, while method names return a Closure bound to this
 	/// instance so the method can be called later by hash.
 	/// </summary>
 	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
 	{
 		unchecked 
 		{
 			switch (hash)
 			{
 				case 225004752:
 				{
 					return new global::haxe.lang.Closure(this, "friendOut", 225004752);
 				}
 				
 				
 				case 612624596:
 				{
 					return new global::haxe.lang.Closure(this, "destory", 612624596);
 				}
 				
 				
 				case 1169898256:
 				{
 					return new global::haxe.lang.Closure(this, "init", 1169898256);
 				}
 				
 				
 				case 1269755426:
 				{
 					return this.root;
 				}
 				
 				
 				case 1939261744:
 				{
 					return this.chushihua;
 				}
 				
 				
 				case 1134393755:
 				{
 					return this.fArr;
 				}
 				
 				
 				case 2109040283:
 				{
 					return new global::haxe.lang.Closure(this, "DaddFriend", 2109040283);
 				}
 				
 				
 				case 1088435754:
 				{
 					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
 				}
 				
 				
 				case 1759230883:
 				{
 					return new global::haxe.lang.Closure(this, "DgetFriends", 1759230883);
 				}
 				
 				
 				case 528668461:
 				{
 					return new global::haxe.lang.Closure(this, "DdeleteFriend", 528668461);
 				}
 				
 				
 				case 928810782:
 				{
 					return new global::haxe.lang.Closure(this, "sendCodeDeleteFriend", 928810782);
 				}
 				
 				
 				case 1696193796:
 				{
 					return this.isLink;
 				}
 				
 				
 				case 2092942858:
 				{
 					return new global::haxe.lang.Closure(this, "sendCodeAddFriend", 2092942858);
 				}
 				
 				
 				case 1712513742:
 				{
 					return new global::haxe.lang.Closure(this, "sendCodeFriendsInfo", 1712513742);
 				}
 				
 				
 				default:
 				{
 					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
 				}
 				
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Numeric getter covering only root, chushihua and isLink. Other hashes, including fArr, fall
 	/// through to the base class.
 	/// </summary>
 	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
 	{
 		unchecked 
 		{
 			switch (hash)
 			{
 				case 1269755426:
 				{
 					return global::haxe.lang.Runtime.toDouble(this.root);
 				}
 				
 				
 				case 1939261744:
 				{
 					return this.chushihua;
 				}
 				
 				
 				case 1696193796:
 				{
 					return this.isLink;
 				}
 				
 				
 				default:
 				{
 					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
 				}
 				
 			}
 			
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Calls the method matching the hash using arguments from dynargs. Every matched method
 	/// returns void, so the result is null. sendCodeAddFriend's second argument is wrapped as a
 	/// nullable int, so leaving it out selects the link default of 0.
 	/// </summary>
 	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
 	{
 		unchecked 
 		{
 			switch (hash)
 			{
 				case 225004752:
 				{
 					this.friendOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
 					break;
 				}
 				
 				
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
 				
 				
 				case 2109040283:
 				{
 					this.DaddFriend(dynargs[0]);
 					break;
 				}
 				
 				
 				case 1088435754:
 				{
 					this.event_in(dynargs[0]);
 					break;
 				}
 				
 				
 				case 1759230883:
 				{
 					this.DgetFriends(dynargs[0]);
 					break;
 				}
 				
 				
 				case 528668461:
 				{
 					this.DdeleteFriend(dynargs[0]);
 					break;
 				}
 				
 				
 				case 928810782:
 				{
 					this.sendCodeDeleteFriend(dynargs[0]);
 					break;
 				}
 				
 				
 				case 2092942858:
 				{
 					this.sendCodeAddFriend(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
 					break;
 				}
 				
 				
 				case 1712513742:
 				{
 					this.sendCodeFriendsInfo();
 					break;
 				}
 				
 				
 				default:
 				{
 					return base.__hx_invokeField(field, hash, dynargs);
 				}
 				
 			}
 			
 			return null;
 		}
 		
 	}
 	
 	
 	/// <summary>
 	/// Lists the four instance fields ahead of those the base class adds.
 	/// </summary>
 	public override void __hx_getFields(global::Array<object> baseArr)
 	{
 		baseArr.push("root");
 		baseArr.push("chushihua");
 		baseArr.push("isLink");
 		baseArr.push("fArr");
 		base.__hx_getFields(baseArr);
 	}
 	
 }
