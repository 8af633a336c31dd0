/*
 * Routes UI events for the bag screen and sends UI commands back out through a dynamic root
 * object. event_in reads EventNode, EventFrom and EventThingsName from an incoming event object,
 * then either calls into the shared HxBagControl or calls one of the *Out methods. Each *Out
 * method builds a five-field event object and passes it to root's event_out. The *Out methods take
 * a nullable mode number, treat a missing one as 1, and ignore modes they don't list. init must
 * run before events arrive, because it links this instance and the HxBagControl singleton both
 * ways, and root must be set through the reflective setter before any *Out call; the __hx_
 * overrides expose fields and methods by name hash to the Haxe runtime.
 */
using System;
using haxe.lang;

public class HxBag : haxe.lang.HxObject
{
	/// <summary>
	/// Carries the EventParam of a tattoo event across to the next bag show; GetWinId hands it out
	/// once and resets it to null.
	/// </summary>
	public static object WinId;
	
	/// <summary>
	/// Singleton slot filled lazily by instance(); it stays null until the first call.
	/// </summary>
	public static HxBag bag;
	/// <summary>
	/// Points this bag at the HxBagControl singleton and sets that control's bag back to this, so
	/// both sides can call each other; event_in and bagOut(4) dereference bagControl and fail if
	/// this hasn't run. Returns null so it fits the dynamic call path in __hx_invokeField.
	/// </summary>
	public virtual object SetBag()
	{
		this.bagControl = HxBagControl.instance();
		this.bagControl.bag = this;
		return null;
	}
	
	
	public HxBag()
	{
		// Sets the default field values; the EmptyObject constructor below skips this and leaves
		// every int field at zero.
		HxBag.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Used by __hx_createEmpty so the runtime can make an instance without running __hx_ctor.
	/// </summary>
	public HxBag(haxe.lang.EmptyObject empty)
	{
	}
	
	
	static HxBag()
	{
		HxBag.WinId = null;
	}
	
	
	public static void __hx_ctor(HxBag __temp_me28)
	{
		// selectedIndex starts at 1 here, but bagOut(4) resets it to 0, so a bag that has been
		// hidden once does not return to this starting value.
		__temp_me28.selectedIndex = 1;
		// Init, Hide and Show hold 1, 4 and 3, the same numbers the *Out methods switch on for
		// populate, hide and show.
		__temp_me28.Init = 1;
		__temp_me28.Hide = 4;
		__temp_me28.Show = 3;
	}
	
	
	public static HxBag instance()
	{
		// Creates the instance on the first call only, and later calls return the same object;
		// instance() does not call init, so the caller still has to.
		if (HxBag.bag == null)
		{
			HxBag.bag = new HxBag();
		}
		
		return HxBag.bag;
	}
	
	
	public static object GetWinId()
	{
		// Read-and-clear: a second call before WinId is set again returns null. Example: after a
		// tattoo event stores X, the first bag show gets X and the next show gets null.
		object _WinIdTemp = HxBag.WinId;
		
		HxBag.WinId = null;
		return _WinIdTemp;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new HxBag(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		// The argument array is ignored; the instance gets the normal defaults from __hx_ctor.
		return new HxBag();
	}
	
	
	public int selectedIndex;
	
	public int curVar;
	
	public int Init;
	
	public int Hide;
	
	public int Show;
	
	/// <summary>
	/// Set by SetBag; most branches of event_in call into it.
	/// </summary>
	public HxBagControl bagControl;
	
	/// <summary>
	/// Target of every outgoing event. Only the reflective setters in this class assign it, so the
	/// owner must set it by name before any *Out method runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Dispatches on three string fields of the event, each read by name together with its hash:
	/// EventNode picks the group (Bag, BagFrame or DesInstruct), EventFrom picks the source panel,
	/// and EventThingsName picks the action. Events whose combination matches no branch are dropped
	/// without error. In most branches EventParam is forwarded untouched to HxBagControl.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (object.Equals(Runtime.getField(_v, "EventNode", 434762524, true), "Bag"))
		{
			object _g1 = Runtime.getField(_v, "EventFrom", 346197636, true);
			
			// Runtime.toString turns the dynamic EventFrom into a string so the C# switch can
			// compare it against the panel names.
			switch (Runtime.toString(_g1))
			{
				case "UIBagFrameHide":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						// Mode 4 hides the bag frame. bagOut also clears the control's bag state
						// and reports PARAMS_CUSTOM/PARAMS_BACK itself, so on this path the guide
						// receives that pair twice.
						this.bagOut(new haxe.lang.Null<int>(4, true), default(object));
						HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_BAG, HxGuideCondition.PARAMS_CLOSE_PANEL);
						HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
					}
					
					break;
				}
				
				
				case "UIBagpopSellShowHide":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.BagSellOut(new haxe.lang.Null<int>(4, true), default(object));
					}
					
					break;
				}
				
				
				case "UIBagpopPropCombineShowHide":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.BagCombineOut(new haxe.lang.Null<int>(4, true), default(object));
						HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_GOODS, HxGuideCondition.PARAMS_CLOSE_PANEL);
					}
					
					break;
				}
				
				
				case "Sell":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Sell_Click"))
					{
						// EventParam must be a boxed bool here, since it is cast directly; the
						// same value decides the branch below.
						this.bagControl.SetSellStatus(((bool) (Runtime.getField(_v, "EventParam", 811699763, true)) ));
						// True opens the sell panel (mode 3); false sends the sell request through
						// the control instead.
						if (((bool) (Runtime.getField(_v, "EventParam", 811699763, true)) ))
						{
							this.BagSellOut(new haxe.lang.Null<int>(3, true), default(object));
						}
						else
						{
							this.bagControl.sendCodeSell();
						}
					}
					
					break;
				}
				
				
				case "UIUse":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Use"))
					{
						this.bagControl.Use(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
					break;
				}
				
				
				case "UIBagCombine":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Combine"))
					{
						this.bagControl.sendCodeCombine(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
					break;
				}
				
				
				case "UIBagFrameCenter":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Click"))
					{
						this.bagControl.DoCenter_Click(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else
					{
						if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Drag"))
						{
							this.bagControl.DoCenterDrag(Runtime.getField(_v, "EventParam", 811699763, true));
						}
					}
					
					break;
				}
				
				
				case "UIBagFrameRight":
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Click"))
					{
						this.bagControl.DoRight_click(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else
					{
						if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Drag"))
						{
							this.bagControl.DoRightDrag(Runtime.getField(_v, "EventParam", 811699763, true));
						}
					}
					
					break;
				}
				
				
				case "UIBagHead":
				{
					// The guide is told to advance before the lookup, so it advances even when no
					// sample is found.
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
					// The action name itself, not EventParam, is the key passed to getBagsSample;
					// a null result sends nothing.
					object ret = this.bagControl.getBagsSample(Runtime.toString(Runtime.getField(_v, "EventThingsName", 1171064394, true)), default(haxe.lang.Null<bool>));
					if (ret != null)
					{
						// Mode 7 sends the sample to the bag frame as GoodsInit.
						this.bagInitOut(new haxe.lang.Null<int>(7, true), ret);
					}
					
					break;
				}
				
				
				case "UIBagTattoo":
				{
					// Tattoo access is gated by the main menu. If it is open, the bag hides (mode
					// 4) before WinId is stored, so that hide does not consume WinId, and then the
					// tattoo window opens. Otherwise a notice is shown and the bag stays as it is.
					if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_TATTOO, default(haxe.lang.Null<int>)))
					{
						this.bagOut(new haxe.lang.Null<int>(4, true), default(object));
						HxBag.WinId = Runtime.getField(_v, "EventParam", 811699763, true);
						HxTatooPack.instance().OpenWindow();
					}
					else
					{
						HxMessageManager.Notice((HxTEXT.OneString(302)), default(object));
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
		}
		else
		{
			if (object.Equals(Runtime.getField(_v, "EventNode", 434762524, true), "BagFrame"))
			{
				object _g10 = Runtime.getField(_v, "EventFrom", 346197636, true);
				
				// BagFrame events only handle left clicks on the people panel; anything else in
				// this group is ignored.
				if (object.Equals(_g10, ("UIBagFramePeople")))
				{
					if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), ("Left_click")))
					{
						this.bagControl.ClickHero(Runtime.getField(_v, "EventParam", 811699763, true));
					}
				}
			}
			else
			{
				if (object.Equals(Runtime.getField(_v, "EventNode", 434762524, true), "DesInstruct"))
				{
					object _g2 = Runtime.getField(_v, "EventFrom", 346197636, true);
					
					switch (Runtime.toString(_g2))
					{
						case "UIDesInstruct":
						{
							if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Combine"))
							{
								// The operation panel hides before the suit check, so it closes
								// even when the early return below fires.
								this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
								if (this.bagControl.IsEquipSuitCombine(Runtime.getField(_v, "EventParam", 811699763, true)))
								{
									// Returns from event_in entirely when the item is an equipment
									// suit combine, so no combine panel opens for it.
									return;
								}
								
								object local_info = this.bagControl.getCombineUseSample(Runtime.getField(_v, "EventParam", 811699763, true));
								if (local_info != null)
								{
									// Mode 1 hands the sample to the combine panel before mode 3
									// shows it with the sample's Type field, so the panel has data
									// when it appears.
									this.BagCombineOut(new haxe.lang.Null<int>(1, true), local_info);
									this.BagCombineOut(new haxe.lang.Null<int>(3, true), Runtime.getField(local_info, "Type", 937565914, true));
								}
							}
							else
							{
								if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Use"))
								{
									// Unlike Combine, Use hides the operation panel only when a
									// sample is found; a null sample leaves it open.
									object local_info2 = this.bagControl.getCombineUseSample(Runtime.getField(_v, "EventParam", 811699763, true));
									if (local_info2 != null)
									{
										this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
										this.BagCombineOut(new haxe.lang.Null<int>(1, true), local_info2);
										this.BagCombineOut(new haxe.lang.Null<int>(3, true), Runtime.getField(local_info2, "Type", 937565914, true));
									}
								}
								else
								{
									if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
									{
										this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
										HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_COMBINE, HxGuideCondition.PARAMS_CLOSE_PANEL);
									}
									else if (object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Wear") || object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "UnWear"))
									{
										this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
										// The second argument is true only for Wear, so UnWear
										// reaches the same method with false.
										this.bagControl.Wear(Runtime.getField(_v, "EventParam", 811699763, true), object.Equals(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Wear"));
									}
								}
							}
							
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
	}
	
	
	/// <summary>
	/// Sends one event to root per mode. Modes 1 (Operate), 3 (Show) and 4 (Hide) go to
	/// HxDesInstructAccept under DesInstruct, while mode 2 sends Sell to HxBagFrameRight under Bag.
	/// A missing mode counts as 1, and other numbers do nothing.
	/// </summary>
	public virtual void bagOperatOut(haxe.lang.Null<int> __temp_mark23, object param)
	{
		int i = __temp_mark23.hasValue ? __temp_mark23.value : 1;
		
		int _g1 = i;
		switch (_g1)
		{
			case 1:
			{
				// The DynamicObject pairs each key hash with the value at the same position. The
				// keys are the hashes event_in reads as EventFrom, EventNode, EventParam and
				// EventThingsName, plus one more that carries click in every event built here. The
				// two trailing empty arrays give the object no separately stored numeric fields.
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxDesInstructAccept") ), ((string) ("DesInstruct") ), ((string) ("click") ), ((object) (param) ), ((string) ("Operate") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 2:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrameRight") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Sell") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 3:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxDesInstructAccept") ), ((string) ("DesInstruct") ), ((string) ("click") ), ((object) (param) ), ((string) ("Show") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 4:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxDesInstructAccept") ), ((string) ("DesInstruct") ), ((string) ("click") ), ((object) (param) ), ((string) ("Hide") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends param to HxBagFrameAccept under Bag with one of five init actions: 5 SelectInit, 6
	/// EquipInit, 7 GoodsInit, 8 Message, 9 Status. The default mode of 1 is not one of these, so a
	/// call without a mode sends nothing.
	/// </summary>
	public virtual void bagInitOut(haxe.lang.Null<int> __temp_mark24, object param)
	{
		int i = __temp_mark24.hasValue ? __temp_mark24.value : 1;
		
		int _g1 = i;
		switch (_g1)
		{
			case 5:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrameAccept") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("SelectInit") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 6:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrameAccept") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("EquipInit") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 7:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrameAccept") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("GoodsInit") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 8:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrameAccept") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Message") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 9:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrameAccept") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Status") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
	}
	
	
	/// <summary>
	/// Drives the combine popup: 1 sends param as the popup data, 3 shows it and 4 hides it. A
	/// missing mode means 1; 2 and other numbers do nothing.
	/// </summary>
	public virtual void BagCombineOut(haxe.lang.Null<int> __temp_mark25, object param)
	{
		int i = __temp_mark25.hasValue ? __temp_mark25.value : 1;
		
		int _g1 = i;
		switch (_g1)
		{
			case 1:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagpopPropCombine") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("BagpopPropCombine") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 3:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagpopPropCombineShowHide") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Show") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 4:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagpopPropCombineShowHide") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Hide") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				// Hiding the combine popup also tells the guide to move to its next step, after
				// the hide event has gone out.
				HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
	}
	
	
	/// <summary>
	/// Same pattern for the HxSell panel: 1 Select, 3 Show, 4 Hide, with 1 used when no mode is
	/// given.
	/// </summary>
	public virtual void BagSellOut(haxe.lang.Null<int> __temp_mark26, object param)
	{
		int i = __temp_mark26.hasValue ? __temp_mark26.value : 1;
		
		int _g1 = i;
		switch (_g1)
		{
			case 1:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxSell") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Select") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 3:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxSell") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Show") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			case 4:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxSell") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Hide") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
	}
	
	
	/// <summary>
	/// Shows (3) or hides (4) the main bag frame. The default mode 1 has no case here, so a call
	/// without a mode does nothing.
	/// </summary>
	public virtual void bagOut(haxe.lang.Null<int> __temp_mark27, object param)
	{
		int i = __temp_mark27.hasValue ? __temp_mark27.value : 1;
		
		switch (i)
		{
			case 3:
			{
				// For show, param is ignored; the payload is built here from the tattoo-open check
				// and the one-shot WinId.
				object info = default(object);
				object data = default(object);
				// Consumes WinId, so only the first show after a tattoo event sees it.
				object winId = HxBag.GetWinId();
				bool isTattoo = HxMainMenu.CheckOpen(HxMainMenu.TYPE_TATTOO, default(haxe.lang.Null<int>));
				data = new DynamicObject(new Array<int>(new int[]{638998564, 1570215671}), new Array<object>(new object[]{isTattoo, winId}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}));
				
				info = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrame") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (data) ), ((string) ("Show") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}));
				
				
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{info}) ))) ));
				break;
			}
			
			
			case 4:
			{
				// Hide marks the control as out of the bag before the event goes out. It then
				// resets the selection to 0 and replaces AttrArr with an empty object, so the next
				// show starts without the old attributes.
				this.bagControl.isInBag = false;
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(((object[]) (new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((string) ("HxBagFrame") ), ((string) ("Bag") ), ((string) ("click") ), ((object) (param) ), ((string) ("Hide") )}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}))}) ))) ));
				
				this.selectedIndex = 0;
				this.bagControl.AttrArr = new DynamicObject(new Array<int>(new int[]
				{
				}), new Array<object>(new object[]
				{
				}), new Array<int>(new int[]
				{
				}), new Array<double>(new double[]
				{
				}));
				
				// Reported on every hide, including hides started from event_in and from the
				// tattoo branch.
				HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_BACK);
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
	}
	
	
	public virtual void init()
	{
		// init only links the control; it neither sets root nor sends any event.
		this.SetBag();
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter used by the runtime. Int fields take the double truncated by the cast, so 2.9
	/// stores 2, and the stored value is returned. bagControl has no case here, so a numeric write
	/// to it falls through to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				// root is stored as a boxed double and converted back for the return value.
				return Runtime.toDouble(this.root = ((object) (@value) ));
			}
			
			
			case 925630749:
			{
				return this.Show = ((int) (@value) );
			}
			
			
			case 803692770:
			{
				return this.Hide = ((int) (@value) );
			}
			
			
			case 815032112:
			{
				return this.Init = ((int) (@value) );
			}
			
			
			case 1053983047:
			{
				return this.curVar = ((int) (@value) );
			}
			
			
			case 878081719:
			{
				return this.selectedIndex = ((int) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Object setter by field hash. Int fields go through Runtime.toInt, and bagControl is cast to
	/// HxBagControl, so a non-null value of another type throws InvalidCastException.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = ((object) (@value) );
			}
			
			
			case 1947806325:
			{
				return this.bagControl = ((HxBagControl) (@value) );
			}
			
			
			case 925630749:
			{
				return this.Show = Runtime.toInt(@value);
			}
			
			
			case 803692770:
			{
				return this.Hide = Runtime.toInt(@value);
			}
			
			
			case 815032112:
			{
				return this.Init = Runtime.toInt(@value);
			}
			
			
			case 1053983047:
			{
				return this.curVar = Runtime.toInt(@value);
			}
			
			
			case 878081719:
			{
				return this.selectedIndex = Runtime.toInt(@value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Methods come back as Closure objects bound to this instance, carrying the same name and
	/// hash, so the runtime can call them later through __hx_invokeField; data fields return their
	/// current value.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			
			
			case 1947806325:
			{
				return this.bagControl;
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 803692770:
			{
				return this.Hide;
			}
			
			
			case 815032112:
			{
				return this.Init;
			}
			
			
			case 1053983047:
			{
				return this.curVar;
			}
			
			
			case 878081719:
			{
				return this.selectedIndex;
			}
			
			
			case 1294529446:
			{
				return new Closure(this, "bagOut", 1294529446);
			}
			
			
			case 1482594132:
			{
				return new Closure(this, "BagSellOut", 1482594132);
			}
			
			
			case 1661835031:
			{
				return new Closure(this, "BagCombineOut", 1661835031);
			}
			
			
			case 639837814:
			{
				return new Closure(this, "bagInitOut", 639837814);
			}
			
			
			case 528778213:
			{
				return new Closure(this, "bagOperatOut", 528778213);
			}
			
			
			case 1088435754:
			{
				return new Closure(this, "event_in", 1088435754);
			}
			
			
			case 603370342:
			{
				return new Closure(this, "SetBag", 603370342);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric getter; bagControl is not numeric and has no case here, so it goes to the base
	/// class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return Runtime.toDouble(this.root);
			}
			
			
			case 925630749:
			{
				return ((double) (this.Show) );
			}
			
			
			case 803692770:
			{
				return ((double) (this.Hide) );
			}
			
			
			case 815032112:
			{
				return ((double) (this.Init) );
			}
			
			
			case 1053983047:
			{
				return ((double) (this.curVar) );
			}
			
			
			case 878081719:
			{
				return ((double) (this.selectedIndex) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash with loosely typed arguments. For the *Out methods, dynargs[0]
	/// becomes the nullable mode, so a null there gives the default mode 1, and dynargs[1] is
	/// passed as param. Only SetBag returns its result; the other cases break out and return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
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
			
			
			case 1294529446:
			{
				this.bagOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1482594132:
			{
				this.BagSellOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1661835031:
			{
				this.BagCombineOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 639837814:
			{
				this.bagInitOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 528778213:
			{
				this.bagOperatOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				// event_in takes only the first argument; any further entries in dynargs are
				// ignored.
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 603370342:
			{
				return this.SetBag();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the seven instance field names, but no methods, before the base class adds its own; the
	/// statics WinId and bag are not listed.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("bagControl");
		baseArr.push("Show");
		baseArr.push("Hide");
		baseArr.push("Init");
		baseArr.push("curVar");
		baseArr.push("selectedIndex");
		{
			base.__hx_getFields(baseArr);
		}
	}
}
