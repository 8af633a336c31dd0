/// <summary>
/// Acts as the controller between a hero-gathering screen and the rest of the game: it opens the
/// window, turns incoming UI events into calls on HxGatherHeroControl and the guide system, and
/// sends display commands back out. MenuOpen checks the menu gates, stores the starting chapter in
/// charterInit and asks HxCreate to build the window. UICreated later hands that chapter to
/// Control. event_in routes each event by its EventNode, EventFrom and EventThingsName fields. The
/// *Out methods package a numbered command into a payload object and pass it to root's event_out.
/// The haxe.lang reflection overrides expose root, Control, charterInit and the public methods by
/// field-name hash.
/// </summary>
public class HxGatherHero  : haxe.lang.HxObject
{
	/// <summary>
	/// Shared instance slot; instance() fills it on the first call and returns it on every later
	/// call.
	/// </summary>
	public static HxGatherHero GatherHero;
	
	/// <summary>
	/// Chapter index that UICreated passes to Control.GetCharter. MenuOpen sets it to either the
	/// caller's chapter or the highest stage index.
	/// </summary>
	public int charterInit;
	
	/// <summary>
	/// Set by init to the HxGatherHeroControl singleton. Most event_in branches and UICreated use
	/// it without a null check, so init has to run before any events arrive.
	/// </summary>
	public HxGatherHeroControl Control;
	
	/// <summary>
	/// Receiver of every outgoing event_out and event_out_asyn call. In this class it is assigned
	/// only through the reflective setters, so the host has to set it before any *Out method runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// __hx_ctor is empty, so a new instance starts with root and Control null and charterInit 0
	/// until init and MenuOpen run.
	/// </summary>
	public HxGatherHero()
	{
		global::HxGatherHero.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Used by __hx_createEmpty to build an instance without running __hx_ctor.
	/// </summary>
	public HxGatherHero(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static    void __hx_ctor(global::HxGatherHero __temp_me142)
	{
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call.
	/// </summary>
	public static   global::HxGatherHero instance()
	{
		if ((global::HxGatherHero.GatherHero == null))
		{
			global::HxGatherHero.GatherHero = new global::HxGatherHero();
		}
		
		return global::HxGatherHero.GatherHero;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxGatherHero(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// arr is ignored; creation always goes through the normal constructor.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new global::HxGatherHero();
	}
	
	
	/// <summary>
	/// Opens the window only when the legend menu passes HxMainMenu.CheckOpen and
	/// HxMainMenu.loyOpen is set. Either failure shows a different notice text, and nothing else
	/// changes.
	/// </summary>
	public virtual   void MenuOpen(haxe.lang.Null<int> __temp_charter137)
	{
		// A missing argument becomes -1. Below, -1 means "start at the highest stage", so passing
		// -1 explicitly behaves the same as passing nothing.
		int charter = ( (__temp_charter137).hasValue ) ? ((int) (__temp_charter137).value ) : ((int) (- 1) );
		// The second argument is a Null<int> with hasValue false, so CheckOpen receives no value
		// for it.
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_LEGEND, new haxe.lang.Null<int>(0, false)))
		{
			if (global::HxMainMenu.loyOpen)
			{
				// The loading entry is registered before the window is created.
				global::HxLoading.Register(global::HxLoading.@GatherCharter, default(haxe.lang.Null<bool>));
				// For example, MenuOpen(null) with GetMaxStageIndex() returning 7 stores 7, while
				// MenuOpen(3) stores 3.
				if ((charter == - 1))
				{
					this.charterInit = global::HxTollgateManager.instance().GetMaxStageIndex();
				}
				else
				{
					this.charterInit = charter;
				}
				// Builds a dynamic object with one object field holding this instance and one
				// numeric field holding WIN_GatherHero, then hands it to HxCreate. charterInit is
				// already set by this point, so UICreated can read it.
				object obj = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{((object) (this) )}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (global::HxWinIds.@WIN_GatherHero) )}));
				global::HxCreate.Create(obj, default(haxe.lang.Null<bool>));
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(Array));
			}
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(Array));
		}
		
	}
	
	
	/// <summary>
	/// Runs once the window exists. It asks Control for the chapter saved by MenuOpen; the second
	/// argument is a Null&lt;bool&gt; holding true and the third has no value. It then notifies the
	/// guide with "custom next" and "legend panel opened".
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		this.Control.GetCharter(this.charterInit, new haxe.lang.Null<bool>(true, true), default(haxe.lang.Null<int>));
		global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@PARAMS_CUSTOM, global::HxGuideCondition.@PARAMS_NEXT);
		global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@ACT_PANEL_LEGEND, ((object) (global::HxGuideCondition.@PARAMS_OPEN_PANEL) ));
	}
	
	
	/// <summary>
	/// Ignores every event whose EventNode is not "GatherHero". Otherwise it branches on EventFrom
	/// (the UI that sent it) and then on EventThingsName (the action). Combinations that match no
	/// branch do nothing. EventParam holds a scalar for ChapterNum and Explain, and an object with
	/// fields such as SampleId, CurrentPage, Id or UseGold for the other actions.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), "GatherHero"))
		{
			// Read once and compared against each known sender: UIGatherHero, UIBuyWindow,
			// UIGatherSuccess, UISkillDes and UIGatherAdd.
			object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (object.Equals(eventFrom, "UIGatherHero"))
			{
				if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ChapterNum"))
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@PARAMS_CUSTOM, global::HxGuideCondition.@PARAMS_NEXT);
					// EventParam is a zero-based index; Runtime.plus adds 1 before toInt. For
					// example, a numeric EventParam of 2 opens chapter 3.
					this.Control.OnCharter(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ), 1))) ), null);
				}
				else
				{
					if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Buy"))
					{
						// CurrentPage is stored on Control before BuyWindow runs, so the purchase
						// data is built with the page the UI reported.
						Control.CurrentPage = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage", 1729514248, true));
						// The object Control returns for the SampleId becomes the buy window's
						// Init payload.
						object data = Control.BuyWindow(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
						// Mark 1 sends Init with the data, then mark 3 sends Show. Init has to
						// come first so the window opens already filled.
						this.BuyWindowOut(new haxe.lang.Null<int>(1, true), ((object) (data) ));
						this.BuyWindowOut(new haxe.lang.Null<int>(3, true), default(object));
					}
					else
					{
						if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Gather"))
						{
							// Unlike Buy and StarUp, Gather accepts a param without CurrentPage
							// and then leaves Control.CurrentPage unchanged.
							if (global::Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage"))
							{
								Control.CurrentPage = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage", 1729514248, true));
							}
							
							// The config object carries the string "gatherHero", an Id set to
							// LOAD_StoryConfig_ID and the CONDITION_HERO_LEGEND_START condition.
							// The hero id passed alongside it is the event's SampleId.
							global::HxDataManager.instance().loadStoryConfigByHeroId(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"gatherHero"}), new Array<int>(new int[]{16379, 937565914}), new Array<double>(new double[]{((double) (global::HxDataManager.@LOAD_StoryConfig_ID) ), ((double) (global::HxStoryManager.@CONDITION_HERO_LEGEND_START) )})), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
						}
						else
						{
							if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Explain"))
							{
								// Here EventParam itself is the hero key, converted to a string;
								// it is not an object with fields.
								var attr = Control.getHerosAttr(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
								// Mark 5 sends the attributes to the explain panel as "Explain",
								// then mark 6 shows it. UIGatherAdd's Show below uses the same
								// pair.
								GatherHeroOut(new haxe.lang.Null<int>(5, true), ((object) (attr) ));
								GatherHeroOut(new haxe.lang.Null<int>(6, true), default(object));
							}
							else
							{
								if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ExplainHide"))
								{
									// Mark 7 hides the explain panel.
									this.GatherHeroOut(new haxe.lang.Null<int>(7, true), default(object));
								}
								else
								{
									if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "StarUp"))
									{
										Control.CurrentPage = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage", 1729514248, true));
										// Reads the hero's Id field, not SampleId, and opens the
										// star-up window through HxPeopleProperty.
										global::HxPeopleProperty.instance().CallStarUpWindow(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true)), null);
									}
									else
									{
										if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
										{
											// Mark 3 sends "Show" for the main panel;
											// GatherHeroOut mark 2 sends the same payload.
											GatherHeroOut(new haxe.lang.Null<int>(3, true), default(object));
										}
										else
										{
											if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
											{
												// The guide hears that the legend panel closed
												// before mark 4 hides it. Mark 4 itself then sends
												// the guide a "back" step.
												global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@ACT_PANEL_LEGEND, ((object) (global::HxGuideCondition.@PARAMS_CLOSE_PANEL) ));
												GatherHeroOut(new haxe.lang.Null<int>(4, true), default(object));
											}
											else
											{
												if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "StrengthHero"))
												{
													// Opens the strengthen view through
													// Control.againInfo for the event's SampleId.
													Control.againInfo.OpenQiangHua(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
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
			else
			{
				if (object.Equals(eventFrom, "UIBuyWindow"))
				{
					if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "BuyWindow"))
					{
						// UseGold must hold a boolean, since it is unboxed directly. true becomes
						// 1 and false becomes 0 for sendCodeHeroBuy.
						Control.sendCodeHeroBuy(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)), new haxe.lang.Null<int>(((((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "UseGold", 543572583, true)) )) ? (1) : (0)), true));
					}
					else
					{
						if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
						{
							// Mark 4 hides the buy window.
							this.BuyWindowOut(new haxe.lang.Null<int>(4, true), default(object));
						}
					}
				}
				else
				{
					if (object.Equals(eventFrom, "UIGatherSuccess"))
					{
						if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
						{
							// GatherSuccessOut mark 4 sends a Hide whose EventFrom is
							// "HxBuyWindow".
							this.GatherSuccessOut(new haxe.lang.Null<int>(4, true), default(object));
							// After the success panel closes, the guide step depends on the
							// current task.
							object onTask = global::HxTaskList.instance().getOnTask();
							if (( onTask != null ) && global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true) != null)
							{
								// Only the two listed trunk task ids lead the guide to the
								// quest-finish status.
								if (object.Equals(global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true), "tasktrunk:100") || object.Equals(global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true), "tasktrunk:170"))
								{
									// The task's own Id is passed as the guide parameter.
									global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true));
								}
								else
								{
									// Any other task id goes back to the legend-panel-opened guide
									// step.
									global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@ACT_PANEL_LEGEND, ((object) (global::HxGuideCondition.@PARAMS_OPEN_PANEL) ));
								}
							}
							else
							{
								// The same step is used when there is no current task or it has no
								// Id.
								global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@ACT_PANEL_LEGEND, ((object) (global::HxGuideCondition.@PARAMS_OPEN_PANEL) ));
							}
						}
					}
					else
					{
						if (object.Equals(eventFrom, "UISkillDes"))
						{
							if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
							{
								global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@PARAMS_CUSTOM, global::HxGuideCondition.@PARAMS_NEXT);
								// GetSkillDes supplies the Init payload; mark 3 then shows it.
								// Init goes before Show for the same reason as in the buy flow.
								this.SkillDesOut(new haxe.lang.Null<int>(1, true), ((object) (this.Control.GetSkillDes()) ));
								this.SkillDesOut(new haxe.lang.Null<int>(3, true), default(object));
							}
							else
							{
								if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
								{
									this.SkillDesOut(new haxe.lang.Null<int>(4, true), default(object));
								}
							}
						}
						else
						{
							if (object.Equals(eventFrom, "UIGatherAdd"))
							{
								if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
								{
									global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@PARAMS_CUSTOM, global::HxGuideCondition.@PARAMS_NEXT);
									// Shows every hero's legend attributes from
									// Hx_Hero_HeroManager in the explain panel, using the same
									// marks 5 and 6 as Explain.
									this.GatherHeroOut(new haxe.lang.Null<int>(5, true), ((object) (global::Hx_Hero_HeroManager.instance().getAllHeroLegendAttrs()) ));
									this.GatherHeroOut(new haxe.lang.Null<int>(6, true), default(object));
								}
								else
								{
									if (object.Equals(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
									{
										// Mark 7 hides the explain panel, as ExplainHide does.
										this.GatherHeroOut(new haxe.lang.Null<int>(7, true), default(object));
									}
								}
							}
						}
					}
				}
			}
		}
		
	}
	
	
	/// <summary>
	/// mark is a plain int, so there is no default here. Each case sends root one payload using the
	/// same field hashes event_in reads as EventFrom, EventNode, EventParam and EventThingsName,
	/// plus a fifth field set to "click". Marks outside 1 to 4 send nothing.
	/// </summary>
	public virtual   void StrengthenSuccessOut(int mark, object param)
	{
		int _g = mark;
		switch (_g)
		{
			case 1:
			{
				// Mark 1 sends "StrengthInit" with EventFrom "HxGatherSuccess".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherSuccess", "GatherHero", "click", param, "StrengthInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 2:
			{
				// Mark 2 sends "StrengthSuccess" with EventFrom "HxGatherHero".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "StrengthSuccess"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 3:
			{
				// Marks 3 and 4 send Show and Hide with EventFrom "HxBuyWindow".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// A missing mark defaults to 1, which sends Init to the success panel. Marks 3 and 4 use
	/// EventFrom "HxBuyWindow", and any mark other than 1 to 4 sends nothing.
	/// </summary>
	public virtual   void GatherSuccessOut(haxe.lang.Null<int> __temp_mark138, object param)
	{
		int mark = ( (__temp_mark138).hasValue ) ? ((int) (__temp_mark138).value ) : ((int) (1) );
		int _g = mark;
		switch (_g)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherSuccess", "GatherHero", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 2:
			{
				// Mark 2 reports "GatherSuccess" with EventFrom "HxGatherHero".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "GatherSuccess"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// A missing mark defaults to 1 (Init). Mark 2 reports "BuySuccess" with EventFrom
	/// "HxGatherHero"; marks 1, 3 and 4 address "HxBuyWindow". Any other mark sends nothing.
	/// </summary>
	public virtual   void BuyWindowOut(haxe.lang.Null<int> __temp_mark139, object param)
	{
		int mark = ( (__temp_mark139).hasValue ) ? ((int) (__temp_mark139).value ) : ((int) (1) );
		int _g = mark;
		switch (_g)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "BuySuccess"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBuyWindow", "GatherHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// A missing mark defaults to 1 (Init). There is no case 2, so marks other than 1, 3 and 4 send
	/// nothing.
	/// </summary>
	public virtual   void SkillDesOut(haxe.lang.Null<int> __temp_mark140, object param)
	{
		int mark = ( (__temp_mark140).hasValue ) ? ((int) (__temp_mark140).value ) : ((int) (1) );
		int _g = mark;
		switch (_g)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSkillDes", "GatherHero", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSkillDes", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSkillDes", "GatherHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// A missing mark defaults to 1. Marks 1 to 4 and 8 to 10 address "HxGatherHero"; marks 5 to 7
	/// address "HxGatherHeroExplain". Any mark outside 1 to 10 sends nothing.
	/// </summary>
	public virtual   void GatherHeroOut(haxe.lang.Null<int> __temp_mark141, object param)
	{
		int mark = ( (__temp_mark141).hasValue ) ? ((int) (__temp_mark141).value ) : ((int) (1) );
		int _g = mark;
		switch (_g)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 2:
			{
				// Marks 2 and 3 send the same "Show" payload.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				// The guide gets its "back" step only after the Hide event is sent.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.@PARAMS_CUSTOM, global::HxGuideCondition.@PARAMS_BACK);
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHeroExplain", "GatherHero", "click", param, "Explain"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHeroExplain", "GatherHero", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHeroExplain", "GatherHero", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 8:
			{
				// Mark 8 alone uses root's event_out_asyn instead of event_out.
				global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "StarUp"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "OwnShow"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGatherHero", "GatherHero", "click", param, "GatherPoints"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), })) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Has to run before MenuOpen's window reaches UICreated or event_in, since both dereference
	/// Control. The back-reference is assigned before Control.init runs.
	/// </summary>
	public virtual   void init()
	{
		this.Control = global::HxGatherHeroControl.instance();
		this.Control.gatherHero = this;
		this.Control.init();
	}
	
	
	public virtual   void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric reflective setter. A double stored into root is kept as a boxed double. For
	/// charterInit the C# cast truncates toward zero, so 2.7 becomes 2 and -1.5 becomes -1. Other
	/// hashes go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			case 1748734331:
			{
				this.charterInit = ((int) (@value) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object reflective setter for root, Control and charterInit. A value that is not an
	/// HxGatherHeroControl makes the cast to Control throw, and charterInit goes through
	/// Runtime.toInt.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (@value) );
				return @value;
			}
			
			
			case 1725076285:
			{
				this.Control = ((global::HxGatherHeroControl) (@value) );
				return @value;
			}
			
			
			case 1748734331:
			{
				this.charterInit = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Fields come back as their current values. Method hashes come back as Closure objects bound
	/// to this instance, so a caller can invoke them later. Unknown hashes are passed to the base
	/// class with the caller's flags.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
			
			
			case 1725076285:
			{
				return this.Control;
			}
			
			
			case 2013783001:
			{
				return new haxe.lang.Closure(this, "GatherHeroOut", 2013783001);
			}
			
			
			case 2090086957:
			{
				return new haxe.lang.Closure(this, "SkillDesOut", 2090086957);
			}
			
			
			case 1949805176:
			{
				return new haxe.lang.Closure(this, "BuyWindowOut", 1949805176);
			}
			
			
			case 1797957766:
			{
				return new haxe.lang.Closure(this, "GatherSuccessOut", 1797957766);
			}
			
			
			case 355320949:
			{
				return new haxe.lang.Closure(this, "StrengthenSuccessOut", 355320949);
			}
			
			
			case 1088435754:
			{
				return new haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1748734331:
			{
				return this.charterInit;
			}
			
			
			case 701820201:
			{
				return new haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1748734331:
			{
				return ((double) (this.charterInit) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reads arguments from dynargs by position. Null-capable marks and MenuOpen's chapter are
	/// wrapped with ofDynamic, and StrengthenSuccessOut's mark goes through toInt. Every handled
	/// call returns null.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, Array dynargs)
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
			
			
			case 2013783001:
			{
				this.GatherHeroOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 2090086957:
			{
				this.SkillDesOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1949805176:
			{
				this.BuyWindowOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1797957766:
			{
				this.GatherSuccessOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 355320949:
			{
				this.StrengthenSuccessOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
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
	/// Lists the three instance fields ahead of the base class's fields; the static GatherHero slot
	/// is not included.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("Control");
		baseArr.push("charterInit");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
