/*
 * Holds equipment part constants and suit logic. HxEquipConstant converts between two part
 * numberings, part ids 1 to 6 and keys 0 to 5, and looks up part display names by text id.
 * HxEquipSuitManager is a lazily created singleton. Its init stores a material proto id and asks
 * HxDataManager to load that good and the suit compose and suit property tables, which its queries
 * then scan. getSuitByEquipId attaches a parsed suitItemS list to the suit row it returns, and
 * getEquipsInSuitTips reads that list, so suits passed to the tips method should come from
 * getSuitByEquipId.
 */
using haxe.lang;
using haxe.root;

public class HxEquipConstant : haxe.lang.HxObject
{
	/// <summary>
	/// Part ids 1 to 6, the input numbering of toUIPartKey and getPartName; the values are assigned
	/// in the static constructor.
	/// </summary>
	public static int PART_WEAPON;
	public static int PART_CLOTHES;
	public static int PART_CLOAK;
	public static int PART_JEWELRY;
	public static int PART_PENDANT;
	public static int PART_SHOE;
	/// <summary>
	/// Count of parts; its 6 matches the six PART_ ids.
	/// </summary>
	public static int EQUIP_AMOUNT;
	/// <summary>
	/// GEM_FIRST and GEM_SECOND are indexes 0 and 1, below GEM_COUNT_MAX of 2.
	/// </summary>
	public static int GEM_FIRST;
	public static int GEM_SECOND;
	public static int GEM_COUNT_MAX;
	/// <summary>
	/// Keys 0 to 5, the output numbering of toUIPartKey; the order differs from PART_, e.g. weapon
	/// is 1 as a part id but 2 as a key.
	/// </summary>
	public static int EQUIP_PART_CLOAK;
	public static int EQUIP_PART_CLOTHES;
	public static int EQUIP_PART_WEAPON;
	public static int EQUIP_PART_JEWELRY;
	public static int EQUIP_PART_PENDANT;
	public static int EQUIP_PART_SHOE;
	
	/// <summary>
	/// Assigns every constant; the fields are plain mutable statics, so reassigning an EQUIP_PART_
	/// field changes what toUIPartKey returns.
	/// </summary>
	static HxEquipConstant()
	{
		HxEquipConstant.PART_WEAPON = 1;
		HxEquipConstant.PART_CLOTHES = 2;
		HxEquipConstant.PART_CLOAK = 6;
		HxEquipConstant.PART_JEWELRY = 4;
		HxEquipConstant.PART_PENDANT = 3;
		HxEquipConstant.PART_SHOE = 5;
		HxEquipConstant.EQUIP_AMOUNT = 6;
		HxEquipConstant.GEM_FIRST = 0;
		HxEquipConstant.GEM_SECOND = 1;
		HxEquipConstant.GEM_COUNT_MAX = 2;
		HxEquipConstant.EQUIP_PART_CLOAK = 0;
		HxEquipConstant.EQUIP_PART_CLOTHES = 1;
		HxEquipConstant.EQUIP_PART_WEAPON = 2;
		HxEquipConstant.EQUIP_PART_JEWELRY = 5;
		HxEquipConstant.EQUIP_PART_PENDANT = 4;
		HxEquipConstant.EQUIP_PART_SHOE = 3;
	}
	
	
	public HxEquipConstant()
	{
		HxEquipConstant.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor; __hx_createEmpty builds instances through this path.
	/// </summary>
	public HxEquipConstant(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(HxEquipConstant __temp_me103)
	{
	}
	
	
	/// <summary>
	/// Maps a part id to its key, e.g. 6 (cloak) gives 0 and 5 (shoe) gives 3. Cases use literals,
	/// so they do not follow changes to PART_ fields. Ids outside 1 to 6 match no case and return
	/// 0, the same value as the cloak key.
	/// </summary>
	public static   int toUIPartKey(int param1)
	{
		int key = 0;
		int part = param1;
		switch (part)
		{
			case 4:
			{
				key = HxEquipConstant.EQUIP_PART_JEWELRY;
				break;
			}
			
			
			case 3:
			{
				key = HxEquipConstant.EQUIP_PART_PENDANT;
				break;
			}
			
			
			case 2:
			{
				key = HxEquipConstant.EQUIP_PART_CLOTHES;
				break;
			}
			
			
			case 1:
			{
				key = HxEquipConstant.EQUIP_PART_WEAPON;
				break;
			}
			
			
			case 5:
			{
				key = HxEquipConstant.EQUIP_PART_SHOE;
				break;
			}
			
			
			case 6:
			{
				key = HxEquipConstant.EQUIP_PART_CLOAK;
				break;
			}
			
			
		}
		
		return key;
	}
	
	
	/// <summary>
	/// Returns text from HxTEXT by a fixed text id per part id 1 to 6; any other id, including 0,
	/// gets the default text id 358.
	/// </summary>
	public static   string getPartName(int param1)
	{
		string name = null;
		int part = param1;
		switch (part)
		{
			case 5:
			{
				name = HxTEXT.OneString(354);
				break;
			}
			
			
			case 2:
			{
				name = HxTEXT.OneString(352);
				break;
			}
			
			
			case 1:
			{
				name = HxTEXT.OneString(353);
				break;
			}
			
			
			case 6:
			{
				name = HxTEXT.OneString(355);
				break;
			}
			
			
			case 4:
			{
				name = HxTEXT.OneString(356);
				break;
			}
			
			
			case 3:
			{
				name = HxTEXT.OneString(357);
				break;
			}
			
			
			default:
			{
				name = HxTEXT.OneString(358);
				break;
			}
			
		}
		
		return name;
	}
	
	
	public static   void sortEquip(Array param1)
	{
	}
	
	
	public static   void sortItem(Array param1)
	{
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new HxEquipConstant(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new HxEquipConstant();
	}
	
	
}


/// <summary>
/// Singleton that answers suit questions from tables loaded by init; its only instance state is the
/// material proto id.
/// </summary>
public class HxEquipSuitManager : haxe.lang.HxObject
{
	
	/// <summary>
	/// Created on the first instance() call and then reused; being public it can also be replaced
	/// or cleared from outside.
	/// </summary>
	public static HxEquipSuitManager m_instance;
	
	/// <summary>
	/// Proto id string set by init; null until then, and checkEquipMaterial searches recipes for
	/// it.
	/// </summary>
	public string Taozhuangcailiao;
	
	public HxEquipSuitManager()
	{
		HxEquipSuitManager.__hx_ctor(this);
	}
	
	
	public HxEquipSuitManager(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(HxEquipSuitManager __temp_me104)
	{
	}
	
	
	public static   HxEquipSuitManager instance()
	{
		if (HxEquipSuitManager.m_instance == null)
		{
			HxEquipSuitManager.m_instance = new HxEquipSuitManager();
		}
		
		return HxEquipSuitManager.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new HxEquipSuitManager(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new HxEquipSuitManager();
	}
	
	
	/// <summary>
	/// Returns true when at least one compose recipe for param1 is affordable. Recipes come from
	/// getEquipChoice and the first passing one ends the scan, so an empty choice list gives false.
	/// </summary>
	public virtual   bool checkEquipMaterial(string param1)
	{
		Array choice = this.getEquipChoice(param1);
		{
			object v = null;
			object good = null;
			object scroll = null;
			{
				int _g = 0;
				// Length is read dynamically, converted to double and truncated to int; every loop
				// below repeats this pattern.
				int _g1 = ((int) (((double) (Runtime.toDouble(Runtime.getField(choice, "length", 520590566, true)))) ));
				while (( _g < _g1 ))
				{
					int i = _g++;
					v = choice[i];
					good = HxBagControl.instance().getGoodByProtoId(this.Taozhuangcailiao);
					// Only recipes whose consumeMaterial string contains the Taozhuangcailiao id
					// get the amount check; others go straight to the scroll check.
					if ( ! (Runtime.eq(Runtime.callField(Runtime.getField(v, "consumeMaterial", 1360768643, true), "indexOf", 1623148745, new Array<object>(new object[]{this.Taozhuangcailiao, 0})), -1)) )
					{
						// The needed amount is the third ':'-separated piece of consumeMaterial
						// parsed as an int. If the held amount is lower the recipe is skipped,
						// e.g. 3 needed with 2 held.
						if (Runtime.compare(Runtime.callField(good, "getAmount", 1364826894, null), Std.parseInt(Runtime.toString(Runtime.callField(Runtime.callField(Runtime.getField(v, "consumeMaterial", 1360768643, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{2})))).toDynamic()) < 0)
						{
							continue;
						}
						
					}
					
					scroll = HxBagControl.instance().getGoodByProtoId(Runtime.toString(Runtime.getField(v, "consumeScrollSampleId", 2091812526, true)));
					// An empty consumeScrollSampleId means no scroll is required; otherwise the
					// bag must hold that scroll with an amount above 0.
					if (Runtime.eq(Runtime.getField(v, "consumeScrollSampleId", 2091812526, true), "") || (scroll != null && Runtime.compare(Runtime.callField(scroll, "getAmount", 1364826894, null), ((object) (0) )) > 0))
					{
						return true;
					}
					
				}
				
			}
			
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Filters the suit compose table to rows whose srcSampleId equals param1, keeping table order;
	/// returns a new, possibly empty array.
	/// </summary>
	public virtual   Array getEquipChoice(string param1)
	{
		Array allv = ( (Array)(HxDataManager.instance().getSuitCompose()) );
		Array choiceSuits = new Array<object>(new object[]{});
		{
			object v = null;
			{
				int _g = 0;
				int _g1 = ((int) (((double) (Runtime.toDouble(Runtime.getField(allv, "length", 520590566, true)))) ));
				while (( _g < _g1 ))
				{
					int i = _g++;
					v = allv[i];
					if (Runtime.eq(Runtime.getField(v, "srcSampleId", 1055090089, true), param1))
					{
						Runtime.callField(choiceSuits, "push", 1247875546, new Array<object>(new object[]{v}));
					}
					
				}
				
			}
			
		}
		
		return choiceSuits;
	}
	
	
	/// <summary>
	/// Returns the items of param2 whose protoId belongs to the same suit id as param1, or an empty
	/// array when param1 is in no suit. Each item triggers a full getSuitByEquipId scan, so cost
	/// grows with items times suit rows.
	/// </summary>
	public virtual   Array checkEquipsInSuit(string param1, Array param2)
	{
		Array aList = new Array<object>(new object[]{});
		object suit = this.getSuitByEquipId(param1);
		if (suit != null)
		{
			{
				object val = null;
				object otherSuit = null;
				{
					int _g = 0;
					int _g1 = ((int) (((double) (Runtime.toDouble(Runtime.getField(param2, "length", 520590566, true)))) ));
					while (( _g < _g1 ))
					{
						int i = _g++;
						val = param2[i];
						otherSuit = this.getSuitByEquipId(Runtime.toString(Runtime.getField(val, "protoId", 2089727203, true)));
						if (otherSuit != null && Runtime.eq(Runtime.getField(suit, "id", 23515, true), Runtime.getField(otherSuit, "id", 23515, true)))
						{
							Runtime.callField(aList, "push", 1247875546, new Array<object>(new object[]{val}));
						}
						
					}
					
				}
				
			}
			
		}
		
		return aList;
	}
	
	
	/// <summary>
	/// Builds rich-text tips: a header with the suit name and owned piece count, then one line per
	/// bonus tier row sharing this suitId.
	/// </summary>
	public virtual   string getEquipsInSuitTips(object suit, Array equipList)
	{
		string str = "";
		Array query = ( (Array)(HxDataManager.instance().getSuitpropery()) );
		Array querylist = new Array<object>(new object[]{});
		string suitid = Runtime.toString(Runtime.getField(suit, "suitId", 514591304, true));
		{
			int _g1 = 0;
			int _g = ((int) (((double) (Runtime.toDouble(Runtime.getField(query, "length", 520590566, true)))) ));
			while (( _g1 < _g ))
			{
				object v = query[_g1];
				++ _g1;
				if (Runtime.eq(Runtime.getField(v, "suitId", 514591304, true), suitid))
				{
					Runtime.callField(querylist, "push", 1247875546, new Array<object>(new object[]{v}));
				}
				
			}
			
		}
		
		// Orders the tier rows by suitPartsNum before they are printed.
		querylist = HxArraySort.sortByKey(querylist, "suitPartsNum", new Null<int>(1, true), new Null<int>(8, true));
		int eqNum = 0;
		// suitItemS exists only on rows that getSuitByEquipId has returned, since that method sets
		// it.
		Array<object> suitids = ( (Array<object>)(( (Array)(Runtime.getField(suit, "suitItemS", 728629139, true)) ).cast<object>()) );
		{
			int _g = 0;
			int _g1 = ((int) (((double) (Runtime.toDouble(Runtime.getField(equipList, "length", 520590566, true)))) ));
			while (( _g < _g1 ))
			{
				int i = _g++;
				{
					int _g2 = 0;
					int _g3 = suitids.length;
					while (( _g2 < _g3 ))
					{
						int k = _g2++;
						// Counts every equip and suit-item match, so an equip listed twice in
						// equipList counts twice.
						if (Runtime.eq(Runtime.getField(equipList[i], "protoId", 2089727203, true), Runtime.toString(suitids[k])))
						{
							++eqNum;
						}
						
					}
					
				}
				
			}
			
		}
		
		// The denominator is a literal 6, not read from EQUIP_AMOUNT.
		str = Runtime.concat(str, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<s:0.048><c:f26c4f>", Std.@string(Runtime.getField(suit, "name", 1224700491, true))), "（"), Runtime.toString(((object) (eqNum) ))), "/6）<n><s:0.045>"));
		{
			int _g11 = 0;
			int _g4 = ((int) (((double) (Runtime.toDouble(Runtime.getField(querylist, "length", 520590566, true)))) ));
			while (( _g11 < _g4 ))
			{
				object data = querylist[_g11];
				++ _g11;
				// Tiers needing more pieces than eqNum get the fixed cccccc colour tag; reached
				// tiers take the colour of their quality. E.g. eqNum 4 with tiers 2, 4 and 6
				// colours the first two and uses the fixed tag for 6.
				if (Runtime.compare(((object) (eqNum) ), Runtime.getField(data, "suitPartsNum", 795031347, true)) < 0)
				{
					str = Runtime.concat(str, Runtime.concat(Runtime.concat("<c:cccccc>", Std.@string(Runtime.getField(data, "des", 4995538, true))), "<n>"));
				}
				else
				{
					str = Runtime.concat(str, Runtime.concat(Runtime.concat(HxConstant.getLabelColorbyIndex(Runtime.toInt(Runtime.getField(data, "quality", 1145832639, true))), Std.@string(Runtime.getField(data, "des", 4995538, true))), "<n>"));
				}
				
			}
			
		}
		
		return str;
	}
	
	
	/// <summary>
	/// Returns the first suit property row whose suitItems JSON list contains param1, or null.
	/// Every scanned row's suitItems is parsed again on each call.
	/// </summary>
	public virtual   object getSuitByEquipId(string param1)
	{
		Array allv = ( (Array)(HxDataManager.instance().getSuitpropery()) );
		object suit = null;
		{
			int _g2 = 0;
			int _g = ((int) (((double) (Runtime.toDouble(Runtime.getField(allv, "length", 520590566, true)))) ));
			while (( _g2 < _g ))
			{
				int i = _g2++;
				suit = haxe.Json.parse(Runtime.toString(Runtime.getField(allv[i], "suitItems", 728629171, true)));
				{
					int _g3 = 0;
					int _g1 = Runtime.toInt(Runtime.getField(suit, "length", 520590566, true));
					while (( _g3 < _g1 ))
					{
						int j = _g3++;
						if (( param1 == Runtime.toString(Runtime.callField(suit, "__get", 1915412854, new Array<object>(new object[]{j}))) ))
						{
							// Stores the parsed list on the row as suitItemS before returning it;
							// getEquipsInSuitTips relies on this.
							Runtime.setField(allv[i], "suitItemS", 728629139, suit);
							return allv[i];
						}
						
					}
					
				}
				
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// True exactly when getEquipChoice(param1) would be non-empty, but stops at the first match.
	/// </summary>
	public virtual   bool getEquipHasSuit(string param1)
	{
		Array suits = ( (Array)(HxDataManager.instance().getSuitCompose()) );
		{
			object v = null;
			{
				int _g = 0;
				int _g1 = ((int) (((double) (Runtime.toDouble(Runtime.getField(suits, "length", 520590566, true)))) ));
				while (( _g < _g1 ))
				{
					int i = _g++;
					v = suits[i];
					if (Runtime.eq(Runtime.getField(v, "srcSampleId", 1055090089, true), param1))
					{
						return true;
					}
					
				}
				
			}
			
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Must run before the queries: it sets Taozhuangcailiao and requests the tables they read.
	/// </summary>
	public virtual   void init()
	{
		this.Taozhuangcailiao = "it:taozhuangcailiao";
		// The second argument is a one-entry list whose object holds the material id under the
		// same hash that this class's code reads as id.
		HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{this.Taozhuangcailiao}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		HxDataManager.instance().loadSuitCompose(null);
		HxDataManager.instance().loadSuitProperty(null);
	}
	
	
	/// <summary>
	/// Dynamic write path: the Taozhuangcailiao hash stores value as a string; every other hash
	/// goes to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 786620385:
			{
				this.Taozhuangcailiao = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic read path: method hashes return a Closure bound to this instance, the field hash
	/// returns its value, and other hashes fall through to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1269738093:
			{
				return new haxe.lang.Closure(this, "getEquipHasSuit", 1269738093);
			}
			
			
			case 996065361:
			{
				return new haxe.lang.Closure(this, "getSuitByEquipId", 996065361);
			}
			
			
			case 1400412611:
			{
				return new haxe.lang.Closure(this, "getEquipsInSuitTips", 1400412611);
			}
			
			
			case 989636765:
			{
				return new haxe.lang.Closure(this, "checkEquipsInSuit", 989636765);
			}
			
			
			case 1156284731:
			{
				return new haxe.lang.Closure(this, "getEquipChoice", 1156284731);
			}
			
			
			case 786620385:
			{
				return this.Taozhuangcailiao;
			}
			
			
			case 201062799:
			{
				return new haxe.lang.Closure(this, "checkEquipMaterial", 201062799);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call path: arguments are taken by position from dynargs and converted. init has no
	/// result, so its case breaks and the method returns null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1269738093:
			{
				return this.getEquipHasSuit(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 996065361:
			{
				return this.getSuitByEquipId(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1400412611:
			{
				return this.getEquipsInSuitTips(dynargs[0], ( (Array)(dynargs[1]) ));
			}
			
			
			case 989636765:
			{
				return this.checkEquipsInSuit(global::haxe.lang.Runtime.toString(dynargs[0]), ( (Array)(dynargs[1]) ));
			}
			
			
			case 1156284731:
			{
				return this.getEquipChoice(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 201062799:
			{
				return this.checkEquipMaterial(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the one instance field name, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("Taozhuangcailiao");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
