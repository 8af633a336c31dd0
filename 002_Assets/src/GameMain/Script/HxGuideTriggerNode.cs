/*
 * Wraps one guide step whose data lives in a dynamic prototype record: SetProto stores that record
 * and caches its id, and every accessor reads a field from it by name and hash. isActive,
 * checkBack, getNextNode and getBackNode compare an incoming event code and parameter with the
 * record's actEvent/referParams or backAct/backParams. The two navigation methods resolve linked
 * steps through HxNewGuide.instance().getTaskById. isDesktopReshow mixes the record with the
 * current task from HxTaskList. The reflection overrides at the end route haxe dynamic field
 * access and calls by hash to the same fields and methods.
 */
using System;
using haxe.lang;


#pragma warning disable 109
/// <summary>
/// Holds only the cached id, the two pass flags, the raw prototype and the Direct table. Every
/// other value is read from m_proto on each call, so nothing is cached beyond id.
/// </summary>
public class HxGuideTriggerNode : haxe.lang.HxObject
{
	/// <summary>
	/// The normal constructor runs __hx_ctor, which fills Direct.
	/// </summary>
	public HxGuideTriggerNode()
	{
		unchecked
		{
			global::HxGuideTriggerNode.__hx_ctor(this);
		}
		
	}
	
	
	/// <summary>
	/// The EmptyObject constructor skips __hx_ctor, so Direct stays null. __hx_createEmpty uses
	/// this path.
	/// </summary>
	public HxGuideTriggerNode(global::haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
		
	}
	
	
	/// <summary>
	/// Static flag that the static constructor sets to false. No method in this class reads or
	/// writes it.
	/// </summary>
	public static bool UpGuide;
	
	static HxGuideTriggerNode()
	{
		unchecked
		{
			global::HxGuideTriggerNode.UpGuide = false;
		}
		
	}
	
	
	public static void __hx_ctor(global::HxGuideTriggerNode __temp_me171)
	{
		unchecked
		{
			// Nine position names in a 3x3 grid, in row order: top row left to right, then the
			// center row, then the bottom row. An index is row*3+col, so "RightCenter" (row 1, col
			// 2) is index 5.
			__temp_me171.Direct = new global::Array<object>(new object[]{(("LeftTop" as string))
			, (("CenterTop" as string))
			, (("RightTop" as string))
			, (("LeftCenter" as string))
			, (("Center" as string))
			, (("RightCenter" as string))
			, (("LeftBottom" as string))
			, (("CenterBottom" as string))
			, (("RightBottom" as string))});
		}
		
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxGuideTriggerNode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
	}
	
	
	/// <summary>
	/// Ignores arr and always builds a fully initialised node through the normal constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxGuideTriggerNode();
		}
		
	}
	
	
	/// <summary>
	/// Copied from the prototype's "id" field in SetProto. It is compared with literals such as
	/// "guidTask:82" and split on ':' in getNextNode.
	/// </summary>
	public string id;
	
	/// <summary>
	/// Neither pass flag is read or written by the methods here; only the reflection overrides
	/// expose them.
	/// </summary>
	public bool isPass;
	
	public bool m_isPass;
	
	/// <summary>
	/// Dynamic record that every accessor reads. It stays as SetProto stored it, or as a reflective
	/// set replaced it.
	/// </summary>
	public object m_proto;
	
	public global::Array<object> Direct;
	
	/// <summary>
	/// Step one: an enter node whose actEvent is neither 6 nor 16 must match the in-progress
	/// current task, or the method returns false. Step two: it returns true for an enter node
	/// unless actEvent is 2 or 16, for actEvent 6, for 222 unless id is "guidTask:82", and for 23
	/// only when id is "guidTask:90". Example: an enter node with actEvent 5 and referParams 7,
	/// while task "7" is IN_PROGRESS, passes step one and returns true.
	/// </summary>
	public virtual bool isDesktopReshow()
	{
		unchecked
		{
			// A null onTask fails the inner match, so an enter node that reaches this test returns
			// false when there is no current task.
			object onTask = global::HxTaskList.instance().getOnTask();
			// The task Id and referParams are compared as strings through Std.string, so a numeric
			// 7 matches the Id "7".
			if (this.isEnterNode() && this.actEvent() != 6 && this.actEvent() != 16 && ! ((onTask != null && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(onTask, "Id", ((int) (16379) ), true), global::Std.@string(this.referParams())) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(onTask, "State", ((int) (389604849) ), true), (("IN_PROGRESS" as string))))))
			{
				return false;
			}
			
			return (this.isEnterNode() && this.actEvent() != 2 && this.actEvent() != 16) || this.actEvent() == 6 || (this.actEvent() == 222 && ! (string.Equals(this.id, (("guidTask:82" as string))))) || (this.actEvent() == 23 && string.Equals(this.id, (("guidTask:90" as string))));
		}
		
	}
	
	
	/// <summary>
	/// Tells whether an incoming event (param1, param2) triggers this node. param1 must equal
	/// actEvent. Then param2 must equal referParams after both are turned into strings.
	/// </summary>
	public virtual bool isActive(int param1, object param2)
	{
		unchecked
		{
			if (param1 != this.actEvent())
			{
				return false;
			}
			
			// For ACT_TURN_GAIN_TATTOO, a referParams of -1 acts as a wildcard: any param2
			// matches.
			if (param1 == global::HxGuideCondition.ACT_TURN_GAIN_TATTOO && global::haxe.lang.Runtime.toInt(this.referParams()) == -1)
			{
				return true;
			}
			
			// The string comparison lets 5 and "5" match, and a null on both sides gives equal
			// strings.
			if (string.Equals(global::Std.@string(param2), global::Std.@string(this.referParams())))
			{
				return true;
			}
			
			return false;
		}
		
	}
	
	
	/// <summary>
	/// Same test as isActive, but against backAct/backParams and without the -1 wildcard.
	/// </summary>
	public virtual bool checkBack(int param1, object param2)
	{
		unchecked
		{
			if (param1 == this.backAct() && string.Equals(global::Std.@string(param2), global::Std.@string(this.backParams())))
			{
				return true;
			}
			
			return false;
		}
		
	}
	
	
	/// <summary>
	/// Resolves the node named by nextNodeId. It returns that node only if the node's own actEvent
	/// and referParams match the event. The check has no -1 wildcard, unlike isActive. It returns
	/// null if the lookup fails or the event does not match.
	/// </summary>
	public virtual global::HxGuideTriggerNode getNextNode(int param1, object param2)
	{
		unchecked
		{
			global::Array<object> array = global::haxe.lang.StringExt.split(this.id, ((":" as string)));
			global::HxGuideTriggerNode node = global::HxNewGuide.instance().getTaskById(this.nextNodeId());
			if (node == null)
			{
				return null;
			}
			
			if (node.actEvent() == param1 && string.Equals(global::Std.@string(node.referParams()), global::Std.@string(param2)))
			{
				return node;
			}
			
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Resolves the backId node, but the match uses this node's backAct and backParams, not the
	/// found node's. backParams is compared through Runtime.eq with the string form of param2, not
	/// string to string as in checkBack.
	/// </summary>
	public virtual global::HxGuideTriggerNode getBackNode(int param1, object param2)
	{
		unchecked
		{
			global::HxGuideTriggerNode node = global::HxNewGuide.instance().getTaskById(this.backId());
			if (node == null)
			{
				return null;
			}
			
			if (this.backAct() == param1 && global::haxe.lang.Runtime.eq(this.backParams(), global::Std.@string(param2)))
			{
				return node;
			}
			
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Both this and isEnd return true only when endType, read as a string, is exactly "1".
	/// </summary>
	public virtual bool isLineUpClose()
	{
		unchecked
		{
			return string.Equals(this.endType(), (("1" as string)));
		}
		
	}
	
	
	public virtual bool isEnd()
	{
		unchecked
		{
			return string.Equals(this.endType(), (("1" as string)));
		}
		
	}
	
	
	/// <summary>
	/// Runtime.eq compares enterType with the integer 1, so whatever form the record stores is
	/// compared as a number or by haxe equality, not as a string.
	/// </summary>
	public virtual bool isEnterNode()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.eq(this.enterType(), 1);
		}
		
	}
	
	
	/// <summary>
	/// The clickArea values are read as ints through Runtime.toInt on every call.
	/// </summary>
	public virtual int clickAreaW()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaW", ((int) (1711603394) ), true));
		}
		
	}
	
	
	public virtual int clickAreaH()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaH", ((int) (1711603379) ), true));
		}
		
	}
	
	
	public virtual int clickAreaX()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaX", ((int) (1711603395) ), true));
		}
		
	}
	
	
	public virtual int clickAreaY()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "clickAreaY", ((int) (1711603396) ), true));
		}
		
	}
	
	
	public virtual bool circle()
	{
		unchecked
		{
			// True only when the record's circle field equals the string "true" under Runtime.eq.
			return global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_proto, "circle", ((int) (1443721744) ), true), (("true" as string)));
		}
		
	}
	
	
	public virtual string align()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "align", ((int) (563173061) ), true));
		}
		
	}
	
	
	public virtual int backAct()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "backAct", ((int) (2070700395) ), true));
		}
		
	}
	
	
	public virtual object backParams()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.getField(this.m_proto, "backParams", ((int) (738517197) ), true);
		}
		
	}
	
	
	public virtual object referParams()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.getField(this.m_proto, "referParams", ((int) (69352422) ), true);
		}
		
	}
	
	
	public virtual int actEvent()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "actEvent", ((int) (725761384) ), true));
		}
		
	}
	
	
	public virtual string effUrl()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "effUrl", ((int) (1620525962) ), true));
		}
		
	}
	
	
	/// <summary>
	/// The finger coordinates are read as doubles; fingerDir is read as an int.
	/// </summary>
	public virtual double fingerY()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.m_proto, "fingerY", ((int) (662439056) ), true));
		}
		
	}
	
	
	public virtual double fingerX()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.m_proto, "fingerX", ((int) (662439055) ), true));
		}
		
	}
	
	
	public virtual int fingerDir()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.m_proto, "fingerDir", ((int) (31634724) ), true));
		}
		
	}
	
	
	public virtual object contentY()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.getField(this.m_proto, "contentY", ((int) (790889728) ), true);
		}
		
	}
	
	
	/// <summary>
	/// Parses contentX as JSON and casts the result to Array. It returns null when contentX is a
	/// single quote or an empty string. Example: contentX "[[10,20],[30,40]]" gives a two-element
	/// Array of arrays. Any other non-array JSON fails at the cast. contentX() below returns the
	/// same field unparsed.
	/// </summary>
	public virtual global::Array MoveHeadPositions()
	{
		unchecked
		{
			return (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_proto, "contentX", ((int) (790889727) ), true), (("\'" as string)))) && ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_proto, "contentX", ((int) (790889727) ), true), (("" as string)))))?(((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "contentX", ((int) (790889727) ), true)))) )):default(global::Array));
		}
		
	}
	
	
	public virtual object contentX()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.getField(this.m_proto, "contentX", ((int) (790889727) ), true);
		}
		
	}
	
	
	public virtual string content()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "content", ((int) (427265337) ), true));
		}
		
	}
	
	
	public virtual string endType()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "endType", ((int) (791522357) ), true));
		}
		
	}
	
	
	public virtual string nextNodeId()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "nextNodeId", ((int) (1549008848) ), true));
		}
		
	}
	
	
	public virtual object enterType()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.getField(this.m_proto, "enterType", ((int) (1648424946) ), true);
		}
		
	}
	
	
	public virtual string backId()
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_proto, "backId", ((int) (1251553762) ), true));
		}
		
	}
	
	
	/// <summary>
	/// Stores the record and copies its id once. If the record's id changes later, the id field
	/// keeps the old value until SetProto runs again.
	/// </summary>
	public virtual void SetProto(object proto)
	{
		unchecked
		{
			this.m_proto = proto;
			this.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(proto, "id", ((int) (23515) ), true));
		}
		
	}
	
	
	/// <summary>
	/// Numeric reflective setter: only the m_proto hash is handled here, and the double is stored
	/// into the object field. Other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 2031796822:
				{
					return global::haxe.lang.Runtime.toDouble(this.m_proto = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective setter used by haxe dynamic access. Direct is cast from an untyped Array. The
	/// bool casts unbox value, so a value that is not a boxed bool throws.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1895743305:
				{
					// cast<object>() turns the incoming untyped Array into the typed Array<object>
					// that Direct holds.
					this.Direct = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
					return value;
				}
				
				
				case 2031796822:
				{
					this.m_proto = value;
					return value;
				}
				
				
				case 816468653:
				{
					this.m_isPass = ((bool) (value) );
					return value;
				}
				
				
				case 1740155355:
				{
					this.isPass = ((bool) (value) );
					return value;
				}
				
				
				case 23515:
				{
					this.id = global::haxe.lang.Runtime.toString(value);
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
	/// Data fields return their current values. Method names return a Closure bound to this node,
	/// which can be invoked later. Unknown hashes fall through to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1711603396:
				{
					return new global::haxe.lang.Closure(this, "clickAreaY", ((int) (1711603396) ));
				}
				
				
				case 1711603395:
				{
					return new global::haxe.lang.Closure(this, "clickAreaX", ((int) (1711603395) ));
				}
				
				
				case 1711603394:
				{
					return new global::haxe.lang.Closure(this, "clickAreaW", ((int) (1711603394) ));
				}
				
				
				case 1711603379:
				{
					return new global::haxe.lang.Closure(this, "clickAreaH", ((int) (1711603379) ));
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				case 1019397616:
				{
					return new global::haxe.lang.Closure(this, "isEnterNode", ((int) (1019397616) ));
				}
				
				
				case 1095446033:
				{
					return new global::haxe.lang.Closure(this, "isEnd", ((int) (1095446033) ));
				}
				
				
				case 1817198079:
				{
					return new global::haxe.lang.Closure(this, "isLineUpClose", ((int) (1817198079) ));
				}
				
				
				case 838693503:
				{
					return new global::haxe.lang.Closure(this, "getBackNode", ((int) (838693503) ));
				}
				
				
				case 449475403:
				{
					return new global::haxe.lang.Closure(this, "getNextNode", ((int) (449475403) ));
				}
				
				
				case 351314703:
				{
					return new global::haxe.lang.Closure(this, "checkBack", ((int) (351314703) ));
				}
				
				
				case 1857019216:
				{
					return new global::haxe.lang.Closure(this, "isActive", ((int) (1857019216) ));
				}
				
				
				case 444128994:
				{
					return new global::haxe.lang.Closure(this, "isDesktopReshow", ((int) (444128994) ));
				}
				
				
				case 1895743305:
				{
					return this.Direct;
				}
				
				
				case 2031796822:
				{
					return this.m_proto;
				}
				
				
				case 816468653:
				{
					return this.m_isPass;
				}
				
				
				case 813043718:
				{
					return new global::haxe.lang.Closure(this, "SetProto", ((int) (813043718) ));
				}
				
				
				case 1251553762:
				{
					return new global::haxe.lang.Closure(this, "backId", ((int) (1251553762) ));
				}
				
				
				case 1648424946:
				{
					return new global::haxe.lang.Closure(this, "enterType", ((int) (1648424946) ));
				}
				
				
				case 1549008848:
				{
					return new global::haxe.lang.Closure(this, "nextNodeId", ((int) (1549008848) ));
				}
				
				
				case 1740155355:
				{
					return this.isPass;
				}
				
				
				case 791522357:
				{
					return new global::haxe.lang.Closure(this, "endType", ((int) (791522357) ));
				}
				
				
				case 427265337:
				{
					return new global::haxe.lang.Closure(this, "content", ((int) (427265337) ));
				}
				
				
				case 767646841:
				{
					return new global::haxe.lang.Closure(this, "MoveHeadPositions", ((int) (767646841) ));
				}
				
				
				case 790889727:
				{
					return new global::haxe.lang.Closure(this, "contentX", ((int) (790889727) ));
				}
				
				
				case 790889728:
				{
					return new global::haxe.lang.Closure(this, "contentY", ((int) (790889728) ));
				}
				
				
				case 31634724:
				{
					return new global::haxe.lang.Closure(this, "fingerDir", ((int) (31634724) ));
				}
				
				
				case 662439055:
				{
					return new global::haxe.lang.Closure(this, "fingerX", ((int) (662439055) ));
				}
				
				
				case 662439056:
				{
					return new global::haxe.lang.Closure(this, "fingerY", ((int) (662439056) ));
				}
				
				
				case 1620525962:
				{
					return new global::haxe.lang.Closure(this, "effUrl", ((int) (1620525962) ));
				}
				
				
				case 725761384:
				{
					return new global::haxe.lang.Closure(this, "actEvent", ((int) (725761384) ));
				}
				
				
				case 69352422:
				{
					return new global::haxe.lang.Closure(this, "referParams", ((int) (69352422) ));
				}
				
				
				case 738517197:
				{
					return new global::haxe.lang.Closure(this, "backParams", ((int) (738517197) ));
				}
				
				
				case 2070700395:
				{
					return new global::haxe.lang.Closure(this, "backAct", ((int) (2070700395) ));
				}
				
				
				case 563173061:
				{
					return new global::haxe.lang.Closure(this, "align", ((int) (563173061) ));
				}
				
				
				case 1443721744:
				{
					return new global::haxe.lang.Closure(this, "circle", ((int) (1443721744) ));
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
				case 2031796822:
				{
					return global::haxe.lang.Runtime.toDouble(this.m_proto);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call dispatcher. For the two-argument matchers, dynargs[0] is converted with
	/// Runtime.toInt and dynargs[1] is passed through unchanged.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1711603396:
				{
					return this.clickAreaY();
				}
				
				
				case 1711603395:
				{
					return this.clickAreaX();
				}
				
				
				case 1711603394:
				{
					return this.clickAreaW();
				}
				
				
				case 1711603379:
				{
					return this.clickAreaH();
				}
				
				
				case 1019397616:
				{
					return this.isEnterNode();
				}
				
				
				case 1095446033:
				{
					return this.isEnd();
				}
				
				
				case 1817198079:
				{
					return this.isLineUpClose();
				}
				
				
				case 838693503:
				{
					return this.getBackNode(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				}
				
				
				case 449475403:
				{
					return this.getNextNode(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				}
				
				
				case 351314703:
				{
					return this.checkBack(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				}
				
				
				case 1857019216:
				{
					return this.isActive(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				}
				
				
				case 444128994:
				{
					return this.isDesktopReshow();
				}
				
				
				case 813043718:
				{
					// SetProto has no result, so this case breaks out of the switch and the method
					// returns null below.
					this.SetProto(dynargs[0]);
					break;
				}
				
				
				case 1251553762:
				{
					return this.backId();
				}
				
				
				case 1648424946:
				{
					return this.enterType();
				}
				
				
				case 1549008848:
				{
					return this.nextNodeId();
				}
				
				
				case 791522357:
				{
					return this.endType();
				}
				
				
				case 427265337:
				{
					return this.content();
				}
				
				
				case 767646841:
				{
					return this.MoveHeadPositions();
				}
				
				
				case 790889727:
				{
					return this.contentX();
				}
				
				
				case 790889728:
				{
					return this.contentY();
				}
				
				
				case 31634724:
				{
					return this.fingerDir();
				}
				
				
				case 662439055:
				{
					return this.fingerX();
				}
				
				
				case 662439056:
				{
					return this.fingerY();
				}
				
				
				case 1620525962:
				{
					return this.effUrl();
				}
				
				
				case 725761384:
				{
					return this.actEvent();
				}
				
				
				case 69352422:
				{
					return this.referParams();
				}
				
				
				case 738517197:
				{
					return this.backParams();
				}
				
				
				case 2070700395:
				{
					return this.backAct();
				}
				
				
				case 563173061:
				{
					return this.align();
				}
				
				
				case 1443721744:
				{
					return this.circle();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		// Reached only through the SetProto case; every other case returns directly.
		return default(object);
	}
	
	
	/// <summary>
	/// Adds this class's five data fields to baseArr, then lets the base class append its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("Direct");
			baseArr.push("m_proto");
			baseArr.push("m_isPass");
			baseArr.push("isPass");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
