/// <summary>
/// Routes UI events addressed to the ManageUI node to purse, state, reward, fight, tooltip and
/// guide handlers, through a lazily created shared instance. Tooltip requests go through
/// CreateTips, which picks a loader from the id's prefix and hands it a descriptor with the full id
/// as SampleId, "UIDES" as Mark and a kind as Type. DataReady reads SampleId and Type back from the
/// EventThingsName object of its argument and builds the tip for a tattoo, item or gem. The
/// remaining members let the Haxe runtime read, write, list and invoke the root field and the four
/// methods by name hash.
/// </summary>
public class HxManageUI : haxe.lang.HxObject
{
	/// <summary>
	/// Builds an object without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxManageUI(haxe.lang.EmptyObject empty)
	{
	}
	public HxManageUI()
	{
		unchecked
		{
			HxManageUI.__hx_ctor(this);
		}
	}
	
	public static   void __hx_ctor(HxManageUI __temp_me203)
	{
	}
	
	/// <summary>
	/// Returns the shared object, creating it on the first call and running init right after
	/// construction, so init has run before any caller of instance() receives it. Later calls
	/// return the same object as long as m_instance stays set.
	/// </summary>
	public static HxManageUI instance()
	{
		if (( HxManageUI.m_instance == default(HxManageUI) ))
		{
			unchecked
			{
				HxManageUI.m_instance = new HxManageUI();
			}
			
			HxManageUI.m_instance.init();
		}
		
		return HxManageUI.m_instance;
	}
	
	/// <summary>
	/// Builds and shows a tip from loaded data; _v must carry an EventThingsName object whose Type
	/// picks the kind and whose SampleId names the record. TATTOO makes a fresh HxTattoo with only
	/// protoId set, ITEM parses goods from the raw SampleId, GEM looks the gem up through
	/// HxDataManager, and any other Type does nothing.
	/// </summary>
	public virtual  void DataReady(object _v)
	{
		object eventthingsname = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Type", 937565914, true);
		if (haxe.lang.Runtime.eq(eventthingsname, "TATTOO"))
		{
			HxTattoo tattoo = new HxTattoo();
			tattoo.protoId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true));
			unchecked
			{
				HxDes.CreateTips(tattoo, default(haxe.lang.Null<int>), default(string));
			}
		}
		else
		{
			if (haxe.lang.Runtime.eq(eventthingsname, "ITEM"))
			{
				unchecked
				{
					HxDes.CreateTips(Hx_Goods_GoodsParser.GetGoods(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true)), default(haxe.lang.Null<int>), default(string));
				}
			}
			else
			{
				if (haxe.lang.Runtime.eq(eventthingsname, "GEM"))
				{
					unchecked
					{
						HxGem gem = HxDataManager.instance().getGemById(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true)));
						HxDes.CreateTips(gem, default(haxe.lang.Null<int>), default(string));
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Requests the data behind a tooltip id. Only the text before the first colon selects the
	/// loader: "baoshi:77" gives "baoshi", case 3 and loadGemByIds, while the whole "baoshi:77" is
	/// still passed on as SampleId. An id with no colon is matched whole, and an unmatched prefix
	/// does nothing.
	/// </summary>
	public virtual  void CreateTips(string id)
	{
		string idArr = haxe.lang.Runtime.toString(haxe.lang.StringExt.split(id, ":")[0]);
		if (( idArr != default(string) ))
		{
			int to = -2;
			// The prefix table is built once, on the first call, and kept in a static field shared
			// by every instance.
			if (( HxManageUI.__hx_switch_idArr == default(System.Collections.Generic.Dictionary<string, int>) ))
			{
				HxManageUI.__hx_switch_idArr = new global::System.Collections.Generic.Dictionary<string, int>(4);
				HxManageUI.__hx_switch_idArr.Add("ws", 0);
				HxManageUI.__hx_switch_idArr.Add("it", 1);
				HxManageUI.__hx_switch_idArr.Add("si", 2);
				HxManageUI.__hx_switch_idArr.Add("baoshi", 3);
			}
			
			bool found;
			unchecked
			{
				found = HxManageUI.__hx_switch_idArr.TryGetValue(idArr, out to);
			}
			
			if (( found ))
			{
				switch (to)
				{
					case 0:
					{
						// The descriptor's SampleId, Mark and Type hashes are the same ones
						// DataReady reads, so the tip kind travels with the request; tattoos get
						// the raw id in the second array rather than the wrapped object the other
						// loaders get.
						HxDataManager.instance().loadTattoosByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "TATTOO"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{id}));
						break;
					}
					
					
					case 1:
					{
						HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "ITEM"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
						break;
					}
					
					
					// "si" takes exactly the same item load as "it".
					case 2:
					{
						HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "ITEM"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
						break;
					}
					
					
					case 3:
					{
						HxDataManager.instance().loadGemByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 858745901, 937565914}), new Array<object>(new object[]{id, "UIDES", "GEM"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
	}
	/// <summary>
	/// Prefix-to-case table used by CreateTips; it stays null until the first call.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, int> __hx_switch_idArr;
	
	/// <summary>
	/// Acts only when EventNode is "ManageUI" and EventFrom is "UIManage"; EventThingsName then
	/// picks one branch, and any other node, source or name is ignored.
	/// </summary>
	public virtual  void event_in(object _v)
	{
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "ManageUI"))
		{
			object _from = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (haxe.lang.Runtime.eq(_from, "UIManage"))
			{
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Purse"))
				{
					HxRoleUser.instance().UIrefreshPurse(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "State"))
					{
						HxRoleUser.instance().UIrefreshState(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else
					{
						if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Reward"))
						{
							HxRewardsResult rewards = new HxRewardsResult();
							rewards.setRewards(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Reward", 1068404623, true));
							// A reward Type equal to 1 calls Deal with no value; any other Type
							// calls Deal with 0.
							if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Type", 937565914, true), (object) (1)))
							{
								rewards.Deal(new haxe.lang.Null<int>(((int) (0)), true));
							}
							else
							{
								rewards.Deal(default(haxe.lang.Null<int>));
							}
						}
						else
						{
							if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Fight"))
							{
								// Fight steps run in order: the report is stored, the Own side is
								// registered with its Mark only when Own is present, then the
								// loading hook is registered and the fight is started.
								HxFighter.SetReport(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Report", 991473876, true)), default(string), default(haxe.lang.Null<int>));
								if (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Own", 3955238, true) != default(object))
								{
									HxFighter.Register(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Own", 3955238, true), haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Mark", 858745901, true));
								}
								
								HxLoading.RegisterFight(null);
								HxFighter.Start();
							}
							else
							{
								if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Des"))
								{
									// Des passes EventParam as text, so the CreateTips tooltip
									// flow starts from this branch.
									this.CreateTips(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
								}
								else
								{
									if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "OpenPanel"))
									{
										object openParam = haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
										// Opening a panel advances the guide with PARAMS_NEXT,
										// while closing one, below, sends PARAMS_BACK.
										HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
									}
									else
									{
										if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ClosePanel"))
										{
											object closeParam = haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
											HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	public virtual  void init()
	{
	}
	
	/// <summary>
	/// Shared instance set by instance(); it is public, so other code can also read or replace it.
	/// </summary>
	public static HxManageUI m_instance;

    /// <summary>
    /// Untyped field that the runtime can read and write by name through the field accessors below.
    /// </summary>
    public object root;

    /// <summary>
    /// Factory that makes an instance without running the constructor body.
    /// </summary>
    public static object __hx_createEmpty()
    {
        return new HxManageUI(haxe.lang.EmptyObject.EMPTY);
    }
    
    /// <summary>
    /// Factory that ignores arr and builds a normal instance.
    /// </summary>
    public static object __hx_create(Array arr)
    {
        return new HxManageUI();
    }
    /// <summary>
    /// Stores a double into root as a boxed object when the hash matches root's; every other hash
    /// goes to the base class.
    /// </summary>
    public override    double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                this.root = ((object) (@value) );
                return @value;
            }
            
            
            default:
            {
                return base.__hx_setField_f(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    public override    object __hx_setField(string field, int hash, object @value, bool handleProperties)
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
                return base.__hx_setField(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Returns root for its hash, and a Closure bound to this object for each of the four methods
    /// so they can be passed around as values; unknown hashes fall to the base class.
    /// </summary>
    public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                return this.root;
            }
            
            
            case 1169898256:
            {
                return new haxe.lang.Closure(this, "init", 1169898256);
            }
            
            
            case 1088435754:
            {
                return new haxe.lang.Closure(this, "event_in", 1088435754);
            }
            
            
            case 1446745076:
            {
                return new haxe.lang.Closure(this, "CreateTips", 1446745076);
            }
            
            
            case 1316815289:
            {
                return new haxe.lang.Closure(this, "DataReady", 1316815289);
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
            
            
            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Calls a method by hash, taking any single argument from dynargs[0]; since these four methods
    /// return nothing, the caller receives null.
    /// </summary>
    public override    object __hx_invokeField(string field, int hash, Array dynargs)
    {
        switch (hash)
        {
            case 1169898256:
            {
                this.init();
                break;
            }
            
            
            case 1088435754:
            {
                this.event_in(dynargs[0]);
                break;
            }
            
            
            case 1446745076:
            {
                this.CreateTips(haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }
            
            
            case 1316815289:
            {
                this.DataReady(dynargs[0]);
                break;
            }
            
            
            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
        
        return default(object);
    }
    
    
    /// <summary>
    /// Lists root ahead of the base class's field names.
    /// </summary>
    public override    void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("root");
        {
            base.__hx_getFields(baseArr);
        }
        
    }
    
}
