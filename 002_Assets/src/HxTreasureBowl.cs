/*
 * Runs the treasure bowl screen: it asks the server for the treasure list, prepares it, opens the
 * window, and handles exchange requests and their replies. treasureInit sends the init request,
 * and DtreasureInit handles the reply by rebuilding treasureInfoArr. If any item details are
 * missing it asks the data manager to load them; otherwise it goes on to DataReady, which adds
 * each entry's point value and then calls MenuOpen. Once the window exists, UICreated sends it
 * Init and then Show through root.event_out. event_in turns window events into a Hide or into
 * treasureExchange, whose reply DtreasureExchange patches one entry and sends a Refresh.
 */
using haxe.lang;
using System;

/// <summary>
/// State is shared across the whole flow. The reply handlers fill treasureInfoArr and intro,
/// isInGame chooses which branch DtreasureInit takes, and every outgoing event goes through root.
/// </summary>
public class HxTreasureBowl : haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, which has an empty body, so a new instance starts with every field at its
	/// default.
	/// </summary>
	public    HxTreasureBowl()
	{
		HxTreasureBowl.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses this overload.
	/// </summary>
	public   HxTreasureBowl(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(HxTreasureBowl __temp_me325)
	{
	}
	
	
	/// <summary>
	/// The instance is created lazily on the first call and the same one is returned afterwards.
	/// m_instance is public, so code elsewhere can also assign it directly.
	/// </summary>
	public static   HxTreasureBowl instance()
	{
		if (HxTreasureBowl.m_instance == null)
		{
			HxTreasureBowl.m_instance = new HxTreasureBowl();
		}
		
		return HxTreasureBowl.m_instance;
	}
	
	
	public  static  object __hx_createEmpty()
	{
		return new HxTreasureBowl(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The arr argument is ignored, and the result is the same as calling the default constructor.
	/// </summary>
	public static   object __hx_create(Array arr)
	{
		return new HxTreasureBowl();
	}
	
	
	/// <summary>
	/// The Mark argument is never read. This method releases the Common loading wait, then sends
	/// Init carrying intro and the treasure list, and then sends Show.
	/// </summary>
	public virtual  void UICreated(object Mark)
	{
		HxLoading.Release(HxLoading.Common, default(haxe.lang.Null<bool>));
		// Starts as an empty dynamic object and gets exactly two fields, intro and treasureInfo.
		// It becomes the param of the Init event.
		object temp = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(temp, "intro", 1042336364, ((object) (this.intro) ));
		global::haxe.lang.Runtime.setField(temp, "treasureInfo", 408431421, ((object) (this.treasureInfoArr) ));
		this.treasureBowlOut(1, temp);
		// Show is sent after Init and carries no param.
		this.treasureBowlOut(2, null);
	}
	
	
	public virtual  void MenuOpen()
	{
		// A dynamic object holding this instance and the window id HxWinIds.WIN_TreasureBowl.
		// HxCreate.Create receives it as the description of the window to open.
		object temp = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_TreasureBowl}));
		HxCreate.Create(temp, default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Expects treasureInfoArr to have been filled by DtreasureInit, with an id on every entry. It
	/// walks the entries in index order and only opens the menu after all of them are done.
	/// </summary>
	public virtual  void DataReady()
	{
		int len = ((int) (global::haxe.lang.Runtime.getField_f(this.treasureInfoArr, "length", 520590566, true)) );
		{
			int _g = 0;
			while (( _g < len ))
			{
				int i = _g++;
				// The empty object created here is replaced on the next line by the item record
				// looked up by the entry's id.
				object resInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				resInfo = ((object) (global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.treasureInfoArr[i], "id", 23515, true)))) );
				// The item's goodPoint text is parsed as JSON and stored on the entry as point.
				// haxe.Json.parse throws if that text is not valid JSON, and MenuOpen is then
				// never reached.
				global::haxe.lang.Runtime.setField(this.treasureInfoArr[i], "point", 1183822928, ((object) (global::haxe.Json.parse(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(resInfo, "goodPoint", 154956243, true))) ))) ));
			}
		}
		
		// Only reached once every entry has a point value, so the window always opens on a
		// complete list.
		this.MenuOpen();
	}
	
	
	/// <summary>
	/// Handles the server reply to treasureExchange. A code of 0 means success and applies the
	/// result; each negative code from -1 to -5 shows its own notice.
	/// </summary>
	public virtual  void DtreasureExchange(object _v)
	{
		// The loading wait is released before the code is checked, so it is cleared on success and
		// on every error code.
		HxLoading.Release(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			object _content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			{
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(_content, "vos", 5892890, true)) ));
			}
			
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_content, "purse", 1250808991, true));
			// The returned treasureInfo id is matched against the keyId field of each stored
			// entry, and idx is then used to read and update that entry.
			int idx = global::HxArraySort.GetArrayIndex(this.treasureInfoArr, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_content, "treasureInfo", 408431421, true), "id", 23515, true), "keyId");
			object a = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(this.treasureInfoArr[idx], "id", 23515, true));
			// The notice text joins three parts in order: text 628, the colour label for the
			// goods' quality, and the goods' name.
			string _msg = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(628), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(a, "getQuality", 330140361, null))) ))), global::Std.@string(global::haxe.lang.Runtime.callField(a, "getName", 461513217, null)));
			global::HxMessageManager.Notice(((string) (_msg) ), null);
			// Rebuilt the same way as in DtreasureInit: the server tips, then the green text 957
			// with "$X" replaced by the new remainTimes. For example, if remainTimes is 2, every
			// "$X" becomes "2".
			global::haxe.lang.Runtime.setField(this.treasureInfoArr[idx], "tips", 1291636408, ((object) (global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_content, "treasureInfo", 408431421, true), "tips", 1291636408, true)), global::haxe.lang.Runtime.concat(global::HxChat.GREEN, global::HxTEXT.OneString(957)).Replace(((string) ("$X") ), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_content, "treasureInfo", 408431421, true), "remainTimes", 1783011002, true))))) ));
			global::haxe.lang.Runtime.setField(this.treasureInfoArr[idx], "state", 67859985, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_content, "treasureInfo", 408431421, true), "state", 67859985, true));
			// Refresh sends the whole array rather than only the changed entry.
			this.treasureBowlOut(4, ((object) (this.treasureInfoArr) ));
		}
		else
		{
			// Any nonzero code other than -1 to -5 falls through all the branches, and nothing is
			// shown.
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, - 1))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(950), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, - 2))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(681), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, - 3))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
				// Code -3 is the only error that does more than show a notice: it also calls
				// HxCharge.CallCharge after the message.
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, - 4))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(951), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, - 5))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(952), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the reply to treasureInit and branches on isInGame, which treasureInit stored before
	/// sending the request. Outside the game, a successful reply rebuilds the list and an error
	/// shows a notice. In game, only a menu push is done.
	/// </summary>
	public virtual  void DtreasureInit(object _v)
	{
		// Despite its name, this holds the string argument for pushMenu. It stays string.Empty
		// unless the reply succeeds while in game.
		string len = string.Empty;
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			if ( ! (this.isInGame) )
			{
				// The array is replaced rather than cleared, so entries from any earlier init are
				// dropped.
				this.treasureInfoArr = new Array<object>(new object[]{});
				this.intro = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "intro", 1042336364, true));
				
				// Collects small {id} objects for items whose details were not included in the
				// reply.
				Array rId = new Array<object>(new object[]{});
				Array treasureInfos = ((Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "treasureInfos", 885893782, true)) );
				{
					int _g3 = 0;
					while (( global::haxe.lang.Runtime.compare(_g3, ((int) (global::haxe.lang.Runtime.getField_f(treasureInfos, "length", 520590566, true)) )) < 0 ))
					{
						object item = treasureInfos[_g3];
						_g3++;
						object treasureInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						// tips is the server tips text followed by green text 957, with each "$X"
						// replaced by this item's remainTimes.
						global::haxe.lang.Runtime.setField(treasureInfo, "tips", 1291636408, ((object) (global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(item, "tips", 1291636408, true)), global::haxe.lang.Runtime.concat(global::HxChat.GREEN, global::HxTEXT.OneString(957)).Replace(((string) ("$X") ), global::Std.@string(global::haxe.lang.Runtime.getField(item, "remainTimes", 1783011002, true))))) ));
						global::haxe.lang.Runtime.setField(treasureInfo, "state", 67859985, global::haxe.lang.Runtime.getField(item, "state", 67859985, true));
						global::haxe.lang.Runtime.setField(treasureInfo, "keyId", 1593749338, global::haxe.lang.Runtime.getField(item, "keyId", 1593749338, true));
						// The entry's id comes from ResItemsInfo.id, while keyId is copied
						// separately. DtreasureExchange later matches a returned id against keyId.
						global::haxe.lang.Runtime.setField(treasureInfo, "id", 23515, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "ResItemsInfo", 1052718894, true), "id", 23515, true));
						global::haxe.lang.Runtime.callField(this.treasureInfoArr, "push", 1247875546, new Array<object>(new object[]{treasureInfo}));
						// If itemInfo came with the reply it is cached right away through
						// setItemSO; otherwise the id is queued in rId to be loaded.
						if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "ResItemsInfo", 1052718894, true), "itemInfo", 582463265, true) != null)
						{
							global::HxDataManager.instance().setItemSO(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "ResItemsInfo", 1052718894, true), "itemInfo", 582463265, true));
						}
						else
						{
							object temp = null;
							object temp1 = global::haxe.lang.Runtime.getField(treasureInfo, "id", 23515, true);
							temp = ((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{temp1}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
							global::haxe.lang.Runtime.callField(rId, "push", 1247875546, new Array<object>(new object[]{temp}));
						}
						
					}
				}
				
				// If any ids are queued, loadGoodByIds is called with the tag "TreasureBowl".
				// DataReady is called directly only when nothing is missing.
				if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(rId, "length", 520590566, true)) ), 0) > 0)
				{
					{
						object temp2 = new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"TreasureBowl"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						global::HxDataManager.instance().loadGoodByIds(temp2, rId);
					}
					
				}
				else
				{
					this.DataReady();
				}
				
			}
			else
			{
				// In game, a successful reply skips the list rebuild and only sets the pushMenu
				// argument.
				len = "TreasureBowl,74";
			}
			
		}
		else if ( ! (this.isInGame) )
		{
			// Failure outside the game releases the Common loading wait and shows text 732. In
			// game, a failure shows nothing and goes straight on to pushMenu.
			HxLoading.Release(HxLoading.Common, default(haxe.lang.Null<bool>));
			HxMessageManager.Notice(HxTEXT.OneString(732), null);
		}
		
		if (this.isInGame)
		{
			// Runs in game whatever the reply code was. After a failed reply, len is still
			// string.Empty.
			global::HxMainMenu.instance().pushMenu(1, ((string) (len) ));
		}
		
	}
	
	
	/// <summary>
	/// Registers the Common loading wait, which DtreasureExchange releases, then sends the exchange
	/// request for one keyId.
	/// </summary>
	public virtual  void treasureExchange(string keyId)
	{
		HxLoading.Register(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.TREASURE_BOWL_EXCHANGE;
		// The keyId is pasted between quotes with no escaping. For example, keyId k7 gives
		// {"keyId":"k7"}.
		msg.serverData = global::haxe.lang.Runtime.concat("{\"keyId\":\"", global::haxe.lang.Runtime.concat(((string) (keyId) ), "\"}"));
		global::HxMessageManager.instance().sendMessage(((string) (msg.gcontent()) ), default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// isInGame is stored before the request is sent, because DtreasureInit reads it to pick its
	/// branch when the reply comes in.
	/// </summary>
	public virtual  void treasureInit(bool _s)
	{
		this.isInGame = _s;
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.TREASURE_BOWL_INIT;
		HxMessageManager.instance().sendMessage(((string) (msg.gcontent()) ), default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Only events whose EventNode is "TreasureBowl" and whose EventFrom is "UITreasureBowl" are
	/// handled. Within those, only the Hide and Exchange actions do anything; other EventThingsName
	/// values are ignored.
	/// </summary>
	public virtual  void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TreasureBowl") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UITreasureBowl"))
		{
			object func = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(func, "Hide"))
			{
				this.treasureBowlOut(3, null);
			}
			else if (global::haxe.lang.Runtime.eq(func, "Exchange"))
			{
				// EventParam is converted to a string and used as the keyId for the exchange.
				this.treasureExchange(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Marks 1 to 4 select the action Init, Show, Hide or Refresh; any other mark sends nothing.
	/// The event object uses the same EventFrom, EventNode and EventParam fields that event_in
	/// reads, with EventFrom set to "HxTreasureBowl".
	/// </summary>
	public virtual  void treasureBowlOut(int mark, object param)
	{
		switch (((int) (mark) ))
		{
			case 1:
			{
				// root must have been assigned before any of these calls, since every case calls
				// event_out on it.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTreasureBowl", "TreasureBowl", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTreasureBowl", "TreasureBowl", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTreasureBowl", "TreasureBowl", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTreasureBowl", "TreasureBowl", "click", param, "Refresh"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}));
				break;
			}
			
		}
		
	}
	
	
	public virtual  void init()
	{
	}
	
	
	public virtual  void destory()
	{
	}
	
	
	/// <summary>
	/// The shared instance, created by instance().
	/// </summary>
	public static  HxTreasureBowl m_instance;
	
	/// <summary>
	/// Filled by DtreasureInit. DataReady adds point to each entry, and DtreasureExchange updates
	/// tips and state.
	/// </summary>
	public   Array treasureInfoArr;
	
	public   string intro;
	
	/// <summary>
	/// Set by treasureInit and read by DtreasureInit.
	/// </summary>
	public   bool isInGame;
	
	/// <summary>
	/// The receiver of every event_out call; it is only ever assigned from outside, through
	/// __hx_setField or __hx_setField_f.
	/// </summary>
	public   object root;
	
	/// <summary>
	/// The numeric setter handles only root, storing the double in that object field. Every other
	/// hash is passed to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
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
	
	
	/// <summary>
	/// Dynamic assignment is dispatched on the field hash and covers all four instance fields.
	/// isInGame must be given a bool, and intro is converted to a string.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (@value) );
				return @value;
			}
			
			
			case 1496215041:
			{
				this.isInGame = ((bool) (@value) );
				return @value;
			}
			
			
			case 1042336364:
			{
				this.intro = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 1129869092:
			{
				this.treasureInfoArr = ((global::Array) (((global::Array) (@value) )) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Field hashes return the current value, and method hashes return a Closure bound to this
	/// instance so it can be called later. Unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1316775709:
			{
				return new haxe.lang.Closure(this, "treasureBowlOut", 1316775709);
			}
			
			
			case 1088435754:
			{
				return new haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1496215041:
			{
				return this.isInGame;
			}
			
			
			case 408432095:
			{
				return new haxe.lang.Closure(this, "treasureInit", 408432095);
			}
			
			
			case 1062815858:
			{
				return new haxe.lang.Closure(this, "treasureExchange", 1062815858);
			}
			
			
			case 1042336364:
			{
				return this.intro;
			}
			
			
			case 1129869092:
			{
				return ((object) (((global::Array) (this.treasureInfoArr) )) );
			}
			
			
			case 528057379:
			{
				return new haxe.lang.Closure(this, "DtreasureInit", 528057379);
			}
			
			
			case 136122550:
			{
				return new haxe.lang.Closure(this, "DtreasureExchange", 136122550);
			}
			
			
			case 1316815289:
			{
				return new haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 701820201:
			{
				return new haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 944129524:
			{
				return new haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Arguments are taken by position from dynargs, and UICreated, event_in and the two reply
	/// handlers each use the first one. Every handled method returns null from here.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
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
			
			
			case 1316775709:
			{
				this.treasureBowlOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 408432095:
			{
				this.treasureInit(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 1062815858:
			{
				this.treasureExchange(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 528057379:
			{
				this.DtreasureInit(dynargs[0]);
				break;
			}
			
			
			case 136122550:
			{
				this.DtreasureExchange(dynargs[0]);
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady();
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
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
	/// The four instance fields are listed first, then the base class adds its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("isInGame");
		baseArr.push("intro");
		baseArr.push("treasureInfoArr");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
