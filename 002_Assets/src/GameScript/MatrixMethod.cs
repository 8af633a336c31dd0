/// <summary>
/// Acts as a singleton that serves the "UIMatrixMethod" view. event_in takes that view's events,
/// sends init (98_1) or upgrade (98_2) request messages, and records the index and slot it was
/// given. D_CodeInit and D_CodeUpgrade process response objects that carry a code and content. They
/// stop on the codes getCodeStatus recognises and otherwise rebuild objArr from content.matrixInfo
/// through getItemList. MatrixMethodOut returns results to the view by turning a numeric mark into
/// one event_out call on root. The getters read objArr at currentloc, so currentloc must index the
/// most recently built list; the __hx_ members expose the same fields and methods to the Haxe
/// runtime by name hash.
/// </summary>
public class HxMatrixMethod : haxe.lang.HxObject
{
	/// <summary>
	/// Runtime-only constructor used by __hx_createEmpty; it does not run __hx_ctor, so root and
	/// objArr stay null and both indices stay zero.
	/// </summary>
	public HxMatrixMethod(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
			{
			}
			
		}
		
	}
	/// <summary>
	/// Normal constructor; __hx_ctor sets nothing, so fields also start at their defaults here.
	/// </summary>
	public HxMatrixMethod()
	{
		unchecked
		{
			HxMatrixMethod.__hx_ctor(this);
		}
	}
	
	public static   void __hx_ctor(HxMatrixMethod __temp_me204)
	{
		unchecked
		{
		}
		
	}
	
	/// <summary>
	/// Creates the instance on the first call and returns the same object afterwards; because
	/// m_instance is a public static field, code that assigns it directly changes what later calls
	/// return.
	/// </summary>
	public static HxMatrixMethod instance()
	{
		if (( HxMatrixMethod.m_instance == default(HxMatrixMethod) ))
		{
			unchecked
			{
				HxMatrixMethod.m_instance = new HxMatrixMethod();
			}
			
		}
		
		return HxMatrixMethod.m_instance;
	}
	
	/// <summary>
	/// Maps a response code to a user notice: -2, -1 and -10 each show a localized text and return
	/// true so the caller stops. Any other value, including 0 and other negatives, returns false
	/// with no notice. Example: code -10 shows text 980 and returns true.
	/// </summary>
	public virtual  bool getCodeStatus(int code)
	{
		bool _is = false;
		switch (code)
		{
			case -2:
			{
				HxMessageManager.Notice(HxTEXT.OneString(986), null);
				_is = true;
				break;
			}
			
			
			case -1:
			{
				HxMessageManager.Notice(HxTEXT.OneString(985), null);
				_is = true;
				break;
			}
			
			
			case -10:
			{
				HxMessageManager.Notice(HxTEXT.OneString(980), null);
				_is = true;
				break;
			}
			
			
			default:
			{
				_is = false;
				break;
			}
			
		}
		
		return _is;
	}
	
	/// <summary>
	/// Builds a new objArr with one entry per element of list and returns that same array, so
	/// earlier references to objArr keep the old entries. Each entry carries now, status, thisAttr,
	/// next and type, plus Desc2 and the getPoint value under the two remaining field hashes.
	/// </summary>
	public virtual  Array getItemList(Array list)
	{
		unchecked
		{
			// objArr is reset before the loop, so an empty list leaves an empty array for the
			// getters and ShowDetials to index.
			this.objArr = new Array<object>(new object[]{});
			int _g1 = 0;
			// The length is read through a dynamic field lookup, the same way every other value in
			// the entry is read.
			int _g = ((int) (haxe.lang.Runtime.getField_f(((object) (list) ), "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i1 = _g1++;
				object entry = list[i1];
				string status = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(entry, "status", 100394802, true));
				// All four start as empty dynamic objects and stay empty unless a branch below
				// fills or replaces them.
				object itemNow = new haxe.lang.DynamicObject(new Array<int>(new int[]{ }), new Array<object>(new object[]{ }), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				object itemNext = new haxe.lang.DynamicObject(new Array<int>(new int[]{ }), new Array<object>(new object[]{ }), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				object itemNextNeedGem = new haxe.lang.DynamicObject(new Array<int>(new int[]{ }), new Array<object>(new object[]{ }), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				object Desc2 = new haxe.lang.DynamicObject(new Array<int>(new int[]{ }), new Array<object>(new object[]{ }), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				// There are three cases. "max" puts the string "1" in next and fills now, taking
				// the point value and Desc2 from the current item. "active" fills next and puts
				// "1" in now. Any other status fills both sides, taking the point value and Desc2
				// from the next item.
				if (string.Equals("max", status))
				{
					itemNext = "1";
				}
				else
				{
					object nextItemInfo = haxe.lang.Runtime.getField(entry, "next", 1224901875, true);
					object itemid = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(nextItemInfo, "nextItemInfo", 1287035700, true), "id", 23515, true);
					// Asks the data manager to load the goods record for the next item's id before
					// GetGoods looks it up; the same load-then-get pair is repeated for the
					// current item below.
					HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{ }), new Array<object>(new object[]{ }), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{itemid}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					object itemTarget = Hx_Goods_GoodsParser.GetGoods(itemid);
					haxe.lang.Runtime.setField(itemNext, "Name", 869834347, haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(nextItemInfo, "nextItemInfo", 1287035700, true), "name", 1224700491, true));
					// getPoint on the next item's goods record supplies itemNextNeedGem for this
					// entry.
					itemNextNeedGem = haxe.lang.Runtime.callField(itemTarget, "getPoint", 644269018, default(Array<object>));
					haxe.lang.Runtime.setField(itemNext, "nextNeedCount", 183135526, haxe.lang.Runtime.getField(nextItemInfo, "nextNeedCount", 183135526, true));
					haxe.lang.Runtime.setField(itemNext, "nextHasCount", 12221224, haxe.lang.Runtime.getField(nextItemInfo, "nextHasCount", 12221224, true));
					haxe.lang.Runtime.setField(itemNext, "nextAttr", 1816314820, haxe.lang.Runtime.getField(nextItemInfo, "nextAttr", 1816314820, true));
					Desc2 = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(nextItemInfo, "nextItemInfo", 1287035700, true), "desc2", 1462511809, true);
				}
				
				// Separate from the "max" test above, so a "max" entry also passes through the
				// else branch and fills now.
				if (string.Equals("active", status))
				{
					itemNow = "1";
				}
				else
				{
					object thisItemInfo = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(entry, "now", 5495062, true), "thisItemInfo", 1115684767, true);
					haxe.lang.Runtime.setField(itemNow, "Name", 869834347, haxe.lang.Runtime.getField(thisItemInfo, "name", 1224700491, true));
					haxe.lang.Runtime.setField(itemNow, "id", 23515, haxe.lang.Runtime.getField(thisItemInfo, "id", 23515, true));
					object payload = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					object arg = default(object);
					object localId = haxe.lang.Runtime.getField(thisItemInfo, "id", 23515, true);
					arg = new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{localId}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					HxDataManager.instance().loadGoodByIds(payload, new Array<object>(new object[]{arg}));
					object itemTarget2 = Hx_Goods_GoodsParser.GetGoods(haxe.lang.Runtime.getField(thisItemInfo, "id", 23515, true));
					// Applies only to a maxed entry, which has no next item data, so the point
					// value and Desc2 come from the current item instead.
					if (string.Equals("max", status))
					{
						itemNextNeedGem = haxe.lang.Runtime.callField(itemTarget2, "getPoint", 644269018, default(Array<object>));
						Desc2 = haxe.lang.Runtime.getField(thisItemInfo, "desc2", 1462511809, true);
					}
				}
				
				// thisAttr is read from now for every status, including "active", where now itself
				// is replaced by "1".
				object thisAttr = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(entry, "now", 5495062, true), "thisAttr", 762369711, true);
				object content = default(object);
				object type = haxe.lang.Runtime.getField(entry, "type", 1292432058, true);
				// Keys are field hashes paired in order with the values array. now, status,
				// thisAttr, next and type use the same hashes read above, which is where
				// getItemName and getNextAttr later find next.
				content = new haxe.lang.DynamicObject(new Array<int>(new int[]{5495062, 100394802, 759138929, 762369711, 1224901875, 1292432058, 1505567792}), new Array<object>(new object[]{itemNow, status, Desc2, thisAttr, itemNext, type, itemNextNeedGem}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				haxe.lang.Runtime.callField(((object) (this.objArr) ), "push", 1247875546, new Array<object>(new object[]{content}));
			}
			
		}
		
		return this.objArr;
	}
	
	/// <summary>
	/// Reads nextAttr from the next part of the entry at currentloc, reflecting whatever objArr
	/// holds at the moment of the call.
	/// </summary>
	public virtual  string getNextAttr()
	{
		return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(this.objArr[this.currentloc], "next", 1224901875, true), "nextAttr", 1816314820, true));
	}
	
	/// <summary>
	/// Maps the entry's type to a localized label. ATTACK, ARMOR, HEALTH and SPEED give texts 51,
	/// 52, 53 and 57; any other value, including a missing one, gives an empty string.
	/// </summary>
	public virtual  string getType()
	{
		object statType = haxe.lang.Runtime.getField(this.objArr[this.currentloc], "type", 1292432058, true);
		if (haxe.lang.Runtime.eq(statType, "ATTACK"))
		{
			unchecked
			{
				return HxTEXT.OneString(51);
			}
			
		}
		else
		{
			if (haxe.lang.Runtime.eq(statType, "ARMOR"))
			{
				unchecked
				{
					return HxTEXT.OneString(52);
				}
				
			}
			else
			{
				if (haxe.lang.Runtime.eq(statType, "HEALTH"))
				{
					unchecked
					{
						return HxTEXT.OneString(53);
					}
					
				}
				else
				{
					if (haxe.lang.Runtime.eq(statType, "SPEED"))
					{
						unchecked
						{
							return HxTEXT.OneString(57);
						}
						
					}
					else
					{
						unchecked
						{
							return string.Empty;
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Reads the Name that getItemList copied from nextItemInfo into the next part of the entry at
	/// currentloc.
	/// </summary>
	public virtual  string getItemName()
	{
		return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(this.objArr[this.currentloc], "next", 1224901875, true), "Name", 869834347, true));
	}
	
	public virtual  void D_CodeUpgrade(object _v)
	{
		// Releases the loading indicator first, so it clears even when an error code ends the
		// method early.
		HxLoading.Release(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
		int code = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) );
		if (( this.getCodeStatus(code) ))
		{
			return;
		}
		
		// Builds the notice from the entry at currentloc before objArr is rebuilt below, so name,
		// type and attribute describe that entry as the previous list showed it. Example: text 988
		// + item name + "," + type label + text 989 + nextAttr.
		HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxTEXT.OneString(988), this.getItemName()), ","), this.getType()), HxTEXT.OneString(989)), this.getNextAttr()), null);
		object content = default(object);
		Array matrixInfo = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "matrixInfo", 12275535, true)) );
		// getItemList replaces objArr here, so any later read at currentloc sees the new data.
		Array list = this.getItemList(matrixInfo);
		content = new haxe.lang.DynamicObject(new Array<int>(new int[]{12275535}), new Array<object>(new object[]{list}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		// Mark 3 sends the rebuilt list to the view as an Init event, wrapped under the matrixInfo
		// hash.
		this.MatrixMethodOut(3, content);
		// Passes the response's vos array to the bag control after the view update.
		HxBagControl.instance().updateBagList(((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
	}
	
	/// <summary>
	/// Follows D_CodeUpgrade's steps without the notice or the bag update. After mark 3 delivers
	/// the list, mark 2 sends Show with a null param.
	/// </summary>
	public virtual  void D_CodeInit(object _v)
	{
		HxLoading.Release(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
		int code = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) );
		if (( this.getCodeStatus(code) ))
		{
			return;
		}
		
		object content = default(object);
		Array matrixInfo = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "matrixInfo", 12275535, true)) );
		Array list = this.getItemList(matrixInfo);
		content = new haxe.lang.DynamicObject(new Array<int>(new int[]{12275535}), new Array<object>(new object[]{list}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		this.MatrixMethodOut(3, content);
		this.MatrixMethodOut(2, default(object));
	}
	
	public virtual  void sendCodeUpgrade(string param)
	{
		// Registers the Common loading indicator, which D_CodeUpgrade releases.
		HxLoading.Register(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
		HxMessage msg = new HxMessage();
		msg.code = "98_2";
		// Example: param "3" with currentIndex 2 gives { "loc":"3","index":"2"}. Both values go
		// out as strings, and param is inserted as it was given.
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"loc\":\"", param), "\",\"index\":\""), haxe.lang.Runtime.toString(((object) (this.currentIndex) ))), "\"}");
		HxMessageManager.instance().sendMessage(((string) (msg.gcontent()) ), default(haxe.lang.Null<bool>));
	}
	
	public virtual  void sendCodeInit(string param)
	{
		// D_CodeInit releases the same Common indicator registered here.
		HxLoading.Register(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
		HxMessage msg = new HxMessage();
		msg.code = "98_1";
		// Example: param "2" gives { "index":"2"}.
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"index\":\"", param), "\"}");
		HxMessageManager.instance().sendMessage(((string) (msg.gcontent()) ), default(haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Acts only on events whose EventNode is "MatrixMethod" and whose EventFrom is
	/// "UIMatrixMethod". Any other event, or any EventThingsName not listed below, is ignored.
	/// </summary>
	public virtual  void event_in(object _v)
	{
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "MatrixMethod"))
		{
			object _from = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (haxe.lang.Runtime.eq(_from, "UIMatrixMethod"))
			{
				object thingsName = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					this.MatrixMethodOut(1, default(object));
				}
				else
				{
					if (haxe.lang.Runtime.eq(thingsName, "Init"))
					{
						// The request is sent before currentIndex is stored, so sendCodeInit
						// relies on its param rather than the field; currentIndex is then used by
						// later upgrade requests.
						this.sendCodeInit(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						this.currentIndex = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
					}
					else
					{
						if (haxe.lang.Runtime.eq(thingsName, "Upgrade"))
						{
							// sendCodeUpgrade puts the previously stored currentIndex in its
							// message. currentloc is stored after the send, and D_CodeUpgrade
							// reads it for its notice.
							this.sendCodeUpgrade(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
							this.currentloc = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
						}
						else
						{
							if (haxe.lang.Runtime.eq(thingsName, "CheckInfo"))
							{
								// Shows tips for one fixed goods id, whatever the event's param
								// holds.
								object items = Hx_Goods_GoodsParser.GetGoods("it:10Wjingyanbx");
								HxDes.CreateTips(items, default(haxe.lang.Null<int>), default(string));
							}
							else
							{
								if (haxe.lang.Runtime.eq(thingsName, "ShowDetials"))
								{
									// Sends the entry at sloc together with sloc itself as a
									// numeric field; sloc is expected to index the current objArr.
									int sloc = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
									this.MatrixMethodOut(4, new haxe.lang.DynamicObject(new Array<int>(new int[]{1170195731}), new Array<object>(new object[]{this.objArr[sloc]}), new Array<int>(new int[]{5395584}), new Array<double>(new double[]{((double) (sloc) )})));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Turns a mark into one event_out call on root: 1 is Hide with no param, 2 is Show, 3 is Init
	/// and 4 is ShowDetials. Each call carries "HxMatrixMethod" as the sender, "MatrixMethod" as
	/// the node and the fixed value "click"; any other mark sends nothing.
	/// </summary>
	public virtual  void MatrixMethodOut(int mark, object param)
	{
		int i = ((int) (mark) );
		switch (i)
		{
			case 1:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMatrixMethod", "MatrixMethod", "click", default(object), "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMatrixMethod", "MatrixMethod", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMatrixMethod", "MatrixMethod", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMatrixMethod", "MatrixMethod", "click", param, "ShowDetials"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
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
	/// Backing field for instance().
	/// </summary>
	public static HxMatrixMethod m_instance;

    /// <summary>
    /// Receiver of every event_out call; within this class it is only assigned through the runtime
    /// setters below.
    /// </summary>
    public object root;

    /// <summary>
    /// Runtime factory that skips __hx_ctor; __hx_create below ignores its argument array.
    /// </summary>
    public static object __hx_createEmpty()
    {
        return new HxMatrixMethod(haxe.lang.EmptyObject.EMPTY);
    }
    
    public static object __hx_create(Array arr)
    {
        return new HxMatrixMethod();
    }
    /// <summary>
    /// List last built by getItemList; read by the three getters, by ShowDetials and by the upgrade
    /// notice.
    /// </summary>
    public Array objArr;

    /// <summary>
    /// Slot from the last Upgrade event; it indexes objArr for getItemName, getType and
    /// getNextAttr.
    /// </summary>
    public int currentloc;

    /// <summary>
    /// Index from the last Init event; sent with every upgrade request.
    /// </summary>
    public int currentIndex;
    
    /// <summary>
    /// Numeric setter for the runtime. root receives the boxed double and the two indices are
    /// truncated to int, so 2.7 for currentloc stores 2. objArr is not handled here, so its hash
    /// falls through to the base class.
    /// </summary>
    public override    double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                this.root = @value;
                return @value;
            }
            
            
            case 86016025:
            {
                this.currentIndex = ((int) (@value) );
                return @value;
            }
            
            
            case 1195729383:
            {
                this.currentloc = ((int) (@value) );
                return @value;
            }
            
            
            default:
            {
                return base.__hx_setField_f(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Object setter: the indices pass through Runtime.toInt, objArr is cast to Array, and unknown
    /// hashes go to the base class.
    /// </summary>
    public override    object __hx_setField(string field, int hash, object @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                this.root = @value;
                return @value;
            }
            
            
            case 86016025:
            {
                this.currentIndex = ((int) (haxe.lang.Runtime.toInt(@value)) );
                return @value;
            }
            
            
            case 1195729383:
            {
                this.currentloc = ((int) (haxe.lang.Runtime.toInt(@value)) );
                return @value;
            }
            
            
            case 354695850:
            {
                this.objArr = ((Array) (@value) );
                return @value;
            }
            
            
            default:
            {
                return base.__hx_setField(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Returns the values of root, the indices and objArr, and a new Closure bound to this for each
    /// method. init and destory are included, but instance and the __hx_ helpers are not.
    /// </summary>
    public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
            
            
            case 86016025:
            {
                return this.currentIndex;
            }
            
            
            case 270566796:
            {
                return new haxe.lang.Closure(this, "MatrixMethodOut", 270566796);
            }
            
            
            case 1088435754:
            {
                return new haxe.lang.Closure(this, "event_in", 1088435754);
            }
            
            
            case 1195729383:
            {
                return this.currentloc;
            }
            
            
            case 986350661:
            {
                return new haxe.lang.Closure(this, "sendCodeInit", 986350661);
            }
            
            
            case 622746247:
            {
                return new haxe.lang.Closure(this, "sendCodeUpgrade", 622746247);
            }
            
            
            case 790445464:
            {
                return new haxe.lang.Closure(this, "D_CodeInit", 790445464);
            }
            
            
            case 794949396:
            {
                return new haxe.lang.Closure(this, "D_CodeUpgrade", 794949396);
            }
            
            
            case 354695850:
            {
                return this.objArr;
            }
            
            
            case 1273998260:
            {
                return new haxe.lang.Closure(this, "getItemName", 1273998260);
            }
            
            
            case 529244784:
            {
                return new haxe.lang.Closure(this, "getType", 529244784);
            }
            
            
            case 305563258:
            {
                return new haxe.lang.Closure(this, "getNextAttr", 305563258);
            }
            
            
            case 1252218311:
            {
                return new haxe.lang.Closure(this, "getItemList", 1252218311);
            }
            
            
            case 707266677:
            {
                return new haxe.lang.Closure(this, "getCodeStatus", 707266677);
            }
            
            
            default:
            {
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }
    
    
    public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                return haxe.lang.Runtime.toDouble(this.root);
            }
            
            
            case 86016025:
            {
                return ((double) (this.currentIndex) );
            }
            
            
            case 1195729383:
            {
                return ((double) (this.currentloc) );
            }
            
            
            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Calls a method by hash with dynamic arguments, converting them with toInt or toString as
    /// each signature needs. Void methods break out of the switch and return null at the end, while
    /// the getters, getItemList and getCodeStatus return their results directly.
    /// </summary>
    public override    object __hx_invokeField(string field, int hash, Array dynargs)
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
            
            
            case 270566796:
            {
                this.MatrixMethodOut(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
                break;
            }
            
            
            case 1088435754:
            {
                this.event_in(dynargs[0]);
                break;
            }
            
            
            case 986350661:
            {
                this.sendCodeInit(haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 622746247:
            {
                this.sendCodeUpgrade(haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 790445464:
            {
                this.D_CodeInit(dynargs[0]);
                break;
            }
            
            
            case 794949396:
            {
                this.D_CodeUpgrade(dynargs[0]);
                break;
            }
            
            
            case 1273998260:
            {
                return this.getItemName();
            }
            
            
            case 529244784:
            {
                return this.getType();
            }
            
            
            case 305563258:
            {
                return this.getNextAttr();
            }
            
            
            case 1252218311:
            {
                return this.getItemList(((Array) (dynargs[0]) ));
            }
            
            
            case 707266677:
            {
                return this.getCodeStatus(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
            }
            
            
            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
        
        return default(object);
    }
    
    
    /// <summary>
    /// Adds the four instance fields before the base class appends its own.
    /// </summary>
    public override    void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("root");
        baseArr.push("currentIndex");
        baseArr.push("currentloc");
        baseArr.push("objArr");
        {
            base.__hx_getFields(baseArr);
        }
        
    }
    
}
