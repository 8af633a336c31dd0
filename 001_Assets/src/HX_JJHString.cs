/*
 * Routes one incoming notification to many outgoing ones. Start subscribes this component on the
 * default NotificationCenter under "on_event_out". on_event_out then treats the notification's
 * data as a haxe DynamicObject, reads its "EventNode" field and walks a long else-if chain of
 * exact string comparisons to pick one branch. Inside most branches the "EventFrom" field, and in
 * two places "EventThingsName", chooses which notification names are posted back through the same
 * default center, most often with the whole data object as payload. The class has no fields, so
 * nothing carries over from one incoming notification to the next.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
using haxe.lang;

/// <summary>
/// Serializable has little to act on here: the class declares no fields, so it stores no state of
/// its own.
/// </summary>
[System.Serializable]
public class EventOut : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Does no setup. Subscription happens in Start instead, so an instance receives no
	/// "on_event_out" notifications until Unity has run its Start.
	/// </summary>
	public EventOut() {
	}
	/// <summary>
	/// Runs once Unity starts the component. It is the only place in this class that subscribes,
	/// and on_event_out does all further work. Because DefaultCenter() is used both here and for
	/// every post below, this component's input and output go through one shared center.
	/// </summary>
	public virtual void Start() {
		// The component subscribes under the exact string "on_event_out", which is also the
		// handler method's name below. Keep the two spelled the same if either is renamed.
		NotificationCenter.DefaultCenter().AddObserver(this, ((string) ("on_event_out") ));
	}
	
	
	/// <summary>
	/// Dispatches one notification. The payload is first made into a DynamicObject. Its "EventNode"
	/// is then compared with each literal in turn, and the first equal one wins. An EventNode
	/// matching no literal, or an EventFrom matching none of the options in its branch, produces no
	/// post at all, and nothing is logged or thrown for it. The method returns nothing, and every
	/// effect it has is a PostNotification call sent from this component.
	/// </summary>
	public virtual void on_event_out(Notification e) {
		// e.data is whatever the poster attached. Its type is known only at run time, which is why
		// it is held as object before conversion.
		object btb = e.data;
		// A payload that is already a DynamicObject skips conversion. Anything else, including a
		// null payload, goes through Boo's runtime coercion first.
		if ( ! (btb is haxe.lang.DynamicObject) ) {
			// Coerce is asked for a DynamicObject. If it returns a value of some other non-null
			// type, the cast on the next line throws InvalidCastException and nothing is
			// dispatched for this notification.
			btb = ((object) (Boo.Lang.Runtime.RuntimeServices.Coerce(btb, typeof(haxe.lang.DynamicObject))) );
		}
		// From here on obj is the only input. Every field used below ("EventNode", "EventFrom",
		// "EventParam", "EventThingsName") is fetched from it by name with haxe Reflect.field.
		haxe.lang.DynamicObject obj = ((haxe.lang.DynamicObject) (btb) );
		// Each test in the chain fetches "EventNode" again instead of reading it once. The value
		// does not change between tests, so the chain acts like a switch on one string in which
		// the first equal literal wins. An EventNode listed near the end, such as "DiamondsTable",
		// is checked against every earlier literal before it matches.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Notice_Send") )) ) {
			// Notice_Send branch. The only EventFrom value recognised here is "HxNoticeCommon";
			// any other value leaves the branch without posting.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxNoticeCommon") )) ) {
				// Unlike most branches, this one does not forward the whole DynamicObject.
				// Observers of "system_tip_show_text" receive only the value of the "EventParam"
				// field.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("system_tip_show_text") ), ((object) (Reflect.field(((object) (obj) ), ((string) ("EventParam") ))) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Loding_Send") )) ) {
			// Loding_Send branch. Two EventFrom values are recognised and each maps to its own
			// loading notification. As in Notice_Send, only the "EventParam" field is passed on.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxLodingCommon") )) ) {
				// For EventFrom "HxLodingCommon" the payload is the EventParam value alone, not
				// obj.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("system_show_loading") ), ((object) (Reflect.field(((object) (obj) ), ((string) ("EventParam") ))) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBattleLodingCommon") )) ) {
				// "HxBattleLodingCommon" is a different literal from "HxLodingCommon". Comparison
				// is on the whole string, so neither can match the other's test, and the order of
				// the two tests does not change which one fires.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("system_show_battle_loading") ), ((object) (Reflect.field(((object) (obj) ), ((string) ("EventParam") ))) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GameMenu") )) ) {
			// GameMenu branch. Eight EventFrom values each map to exactly one outgoing name, and
			// each post carries the whole obj so observers can read any field they need.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameMenuAccept") )) ) {
				// Here the outgoing name is "on_" followed by the EventFrom value. That pattern
				// holds for most, but not all, of the GameMenu options.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameMenuAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameNewMenuAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameNewMenuAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameMenuFlash") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameMenuFlash") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBuffDrug") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBuffDrug") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGangPrestige") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGangPrestige") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGangAddition") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGangAddition") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGangMainTips") )) ) {
				// The EventFrom "HxGangMainTips" is posted as "on_HxHxGangMainTips", so the
				// outgoing name cannot be built by prefixing "on_" to the EventFrom value.
				// Observers have to register this exact literal.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxHxGangMainTips") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPointGift") )) ) {
				// Last GameMenu option. Any other EventFrom under GameMenu falls out of the chain
				// with no post.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPointGift") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("PeopleProperty") )) ) {
			// PeopleProperty branch. There are four options: three post one notification each, and
			// "HxPeopleProperty" posts two.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPeoplePropertyPeople") )) ) {
				// EventFrom "HxPeoplePropertyPeople" keeps the "on_" plus EventFrom pattern. The
				// next two options do not.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeoplePropertyPeople") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPeoplePropertyCenter") )) ) {
				// EventFrom "HxPeoplePropertyCenter" maps to "on_HxShow_People_Property_Center".
				// The outgoing name is chosen by this table, not derived from the incoming one.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxShow_People_Property_Center") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPeoplePropertyRight") )) ) {
				// EventFrom "HxPeoplePropertyRight" maps to "on_setPeople_Property_right".
				// Observers must use this spelling exactly.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_setPeople_Property_right") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPeopleProperty") )) ) {
				// Two posts go out in sequence with the same obj, "on_HxPeoplePropertyShowClose"
				// first. Any observer that relies on the other having already run depends on this
				// order.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeoplePropertyShowClose") ), ((object) (obj) ));
				// "on_HxPeopleShowClose" is also posted from the Bag, Strengthen, TattooPack,
				// CheckEquip and GemPanel branches. Its observers therefore receive objects from
				// several sources, and the EventNode and EventFrom fields are what distinguish
				// them.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Bag") )) ) {
			// Bag branch. There are five options, and "HxBagFrame" sends three notifications in a
			// fixed order.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBagFrame") )) ) {
				// For HxBagFrame the order is "on_HxPeopleShowClose", then
				// "on_HxPeopleCenterShowClose", then "on_HxBagFrameShowClose", all with the same
				// obj.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleCenterShowClose") ), ((object) (obj) ));
				// The third post of the sequence. If an earlier post throws, this one is never
				// reached, because there is no exception handling in this method.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBagFrameShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBagpopPropCombineShowHide") )) ) {
				// "HxBagpopPropCombineShowHide" is tested before "HxBagpopPropCombine". The
				// equality is whole-string, not prefix, so each value reaches only its own branch
				// whichever is tested first.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBagPopFrameShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBagpopPropCombine") )) ) {
				// EventFrom "HxBagpopPropCombine" maps to "on_HxBagPopFrameContentInit", a name
				// that is not formed from the EventFrom value.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBagPopFrameContentInit") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBagFrameAccept") )) ) {
				// For "HxBagFrameAccept" and "HxSell" the outgoing name is "on_" plus the
				// EventFrom value.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBagFrameAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSell") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSell") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("BagReel") )) ) {
			// BagReel branch. It has a single option; any other EventFrom is dropped.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBagReelAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBagReelAccept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("BlackShop") )) ) {
			// BlackShop branch. There are seven options, among them "HxIndustry", "HxManage" and
			// "HxGoldSales", whose outgoing names are not built from the EventFrom value in every
			// case.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBlackShop") )) ) {
				// EventFrom "HxBlackShop" posts "on_HxBlackShopShowClose" rather than a same-named
				// notification.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBlackShopShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBlackShopIndustry") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBlackShopIndustry") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBlackShopPlunder") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBlackShopPlunder") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBlackShopInfo") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBlackShopInfo") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxIndustry") )) ) {
				// EventFrom "HxIndustry" maps to "on_HxIndustryShowClose" even though it sits
				// under the BlackShop node.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxIndustryShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxManage") )) ) {
				// EventFrom "HxManage" sends three notifications in this order:
				// "on_HxManagementShowClose", "on_HxManagementChoosed", "on_HxManagementRefresh".
				// Observers that depend on an earlier one having run rely on this sequence.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxManagementShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxManagementChoosed") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxManagementRefresh") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGoldSales") )) ) {
				// EventFrom "HxGoldSales" maps to "on_HxGoldSalesShowClose".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGoldSalesShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBlackShopTip") )) ) {
				// Last BlackShop option. An unrecognised EventFrom under this node produces
				// nothing.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBlackShopTipShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GatherHero") )) ) {
			// GatherHero branch. There are seven options. "HxStrengthenHeroBattleArray" is handled
			// here, under GatherHero, and not under the Strengthen node, so moving it would change
			// which EventNode it needs.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGatherHero") )) ) {
				// EventFrom "HxGatherHero" sends "on_GatherHero_info" before
				// "on_HxGatherHeroShowClose", both with obj.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_GatherHero_info") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGatherHeroShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGatherHeroExplain") )) ) {
				// EventFrom "HxGatherHeroExplain" sends three notifications in sequence, starting
				// with "on_HxGatherHeroAddExplain".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGatherHeroAddExplain") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGatherHeroExplain") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGatherHeroExplainShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGatherHeroBattleArray") )) ) {
				// The two battle-array options post names without the "on_" prefix:
				// "gather_hero_battle_array_on_msg_come" here and
				// "Strength_hero_battle_array_on_msg_come" below.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("gather_hero_battle_array_on_msg_come") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxStrengthenHeroBattleArray") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("Strength_hero_battle_array_on_msg_come") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBuyWindow") )) ) {
				// EventFrom "HxBuyWindow" posts "on_ShowCloseBuyWindow" first and
				// "on_BuyWindow_Init" second.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_ShowCloseBuyWindow") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_BuyWindow_Init") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGatherSuccess") )) ) {
				// "HxGatherSuccess" and "HxSkillDes" map to names not built from the EventFrom
				// value; "HxSkillDes" posts two.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_GatherSuccess_Init") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSkillDes") )) ) {
				// The init notification goes out before the show/close one for "HxSkillDes", the
				// reverse of the HxBuyWindow order above.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSkillExplain_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSkillExplainShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Battle_Array") )) ) {
			// Battle_Array branch. Only "HxBattle_Array" is recognised, and it posts
			// "battle_array_on_msg_come".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBattle_Array") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("battle_array_on_msg_come") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Strengthen") )) ) {
			// Strengthen branch. There are four options; "HxStrengthenFrame" sends three
			// notifications.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxStrengthenFrame") )) ) {
				// The sequence for HxStrengthenFrame is "on_HxPeopleShowClose", then
				// "on_HxPeopleCenterShowClose", then "on_HxStrengthenFrameShowClose". The first
				// two are the same names and order as in the HxBagFrame case above.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleCenterShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxStrengthenFrameShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxStrengthenAccept") )) ) {
				// "HxStrengthenAccept" keeps the "on_" plus EventFrom pattern.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxStrengthenAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxStrengthenFrameRight") )) ) {
				// EventFrom "HxStrengthenFrameRight" maps to "on_HxStrengthenInstructShowClose".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxStrengthenInstructShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDeify") )) ) {
				// EventFrom "HxDeify" maps to "on_HxDeify_Show_Hide".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDeify_Show_Hide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("FireFighting") )) ) {
			// FireFighting branch. It is one of two places, with Message, where a third field,
			// "EventThingsName", is consulted.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxFireFighting") )) ) {
				// EventThingsName is read only when EventFrom is "HxFireFighting". It chooses at
				// most one of four extra posts made before the two common ones below.
				object thingsName = Reflect.field(((object) (obj) ), ((string) ("EventThingsName") ));
				if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, ((object) ("PlayerInit") )) ) {
					// Each recognised EventThingsName maps to "on_" plus the value plus "_info",
					// e.g. "PlayerInit" to "on_PlayerInit_info".
					NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_PlayerInit_info") ), ((object) (obj) ));
				}
				else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, ((object) ("FightInit") )) ) {
					NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_FightInit_info") ), ((object) (obj) ));
				}
				else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, ((object) ("ReportInit") )) ) {
					NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_ReportInit_info") ), ((object) (obj) ));
				}
				else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, ((object) ("RefreshTime") )) ) {
					// Last EventThingsName option. An unrecognised or missing EventThingsName
					// skips every extra post but still reaches the two posts after this chain.
					NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_RefreshTime_info") ), ((object) (obj) ));
				}
				// These two posts run after the EventThingsName check whatever its result. For
				// example, EventThingsName "FightInit" gives three posts in this order:
				// "on_FightInit_info", "on_HxFireFightingShowClose",
				// "on_HxFireFightingExplainShowClose". "Unknown" gives only the last two.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxFireFightingShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxFireFightingExplainShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxFireFightingExplain") )) ) {
				// "HxFireFightingExplain" posts only the explain notification, without the
				// EventThingsName check.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxFireFightingExplainShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("HangUp") )) ) {
			// HangUp branch. "HxHangUp" posts an info notification followed by a show/close one.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxHangUp") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxHangUpInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxHangUpShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSystemTip") )) ) {
				// "HxSystemTip" is also recognised under Sweep and MoneyTree, each time with a
				// different outgoing name. The EventFrom value alone does not fix the
				// notification; only the pair of EventNode and EventFrom does.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxHangUpTipShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Ranking") )) ) {
			// Ranking branch. It has a single option.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxRankingAceept") )) ) {
				// The incoming literal is "HxRankingAceept" while the outgoing name is
				// "on_HxRankingAccept". Senders must use the first spelling and observers the
				// second.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxRankingAccept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Sweep") )) ) {
			// Sweep branch. There are three options; "HxSweep" sends info then show/close.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSweep") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSweepInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSweepShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSweepResult") )) ) {
				// EventFrom "HxSweepResult" maps to "on_HxSweepResultShow".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSweepResultShow") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSystemTip") )) ) {
				// Under Sweep, "HxSystemTip" maps to "on_HxSystemTipShow". Under MoneyTree the
				// same EventFrom gives "on_HxSystemTipShowClose", and under HangUp it gives
				// "on_HxHangUpTipShowClose".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSystemTipShow") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("PersonQualityLvUp") )) ) {
			// PersonQualityLvUp branch. There are three options, each posting one notification.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPersonQualityLvUp") )) ) {
				// EventFrom "HxPersonQualityLvUp" maps to "on_page_info_in", a name with no part
				// taken from the EventFrom value.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_page_info_in") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPersonQuality") )) ) {
				// EventFrom "HxPersonQuality" maps to "on_HxPersonQualityLvUpShowClose".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPersonQualityLvUpShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxQualityUpgradeTip") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxQualityUpgradeTip") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("HeroStarUp") )) ) {
			// HeroStarUp branch. The EventFrom literal is "HxStarUp", and it sends two
			// notifications whose names mention "UpgradeStar".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxStarUp") )) ) {
				// The info notification goes out before the show/close one.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_UpgradeStar_info") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxUpgradeStarShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Tattoo") )) ) {
			// Tattoo branch. There are three options, each with one post.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooTurnAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooTurnAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooTurn") )) ) {
				// "HxTattooTurn" and "HxTattooTurnAccept" are separate literals; the exact-match
				// comparison keeps them apart.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooTurnShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooGet") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooGetShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TattooPack") )) ) {
			// TattooPack branch. There are five options; "HxTattooPack" posts two.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooFrameAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooFrameAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooPack") )) ) {
				// "on_HxPeopleShowClose" goes out before "on_HxTattooFrameShowClose", matching the
				// pattern of the Bag and Strengthen branches, where that name also goes first.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooFrameShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooUpgrade") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooUpgradeShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxChange") )) ) {
				// "HxChange" and "HxTattooActivate" keep the "on_" plus EventFrom pattern.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxChange") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooActivate") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooActivate") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TattooShop") )) ) {
			// TattooShop branch. "HxTattooShop" sends two notifications; "HxTattooShopInfo" sends
			// one.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooShop") )) ) {
				// The plain "on_HxTattooShop" is posted before "on_HxTattooShop_Show_Hide".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooShop") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooShop_Show_Hide") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTattooShopInfo") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTattooShopInfo") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("WarCamp") )) ) {
			// WarCamp branch. There is one option, with info first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxWarCamp") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxWarCampInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxWarCampShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Activity") )) ) {
			// Activity branch. There is one option, with init first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxActivity") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxActivity_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxActivityShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Answer") )) ) {
			// Answer branch. There is one option, with info first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxAnswer") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxAnswerInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxAnswerShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("BossBattle") )) ) {
			// BossBattle branch. "HxBossBattle" sends three notifications, and the third,
			// "on_HxRefreshTime", is a name not tied to BossBattle.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBossBattle") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBossBattleInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBossBattleShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxRefreshTime") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Market") )) ) {
			// Market branch. There are two options.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMarket") )) ) {
				// "HxMarketInit" is posted without the "on_" prefix, unlike the show/close
				// notification sent right after it.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("HxMarketInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMarketShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMarketInfo") )) ) {
				// EventFrom "HxMarketInfo" maps to "on_HxMarketInfoShow".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMarketInfoShow") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Battle_Array_Before_Battle_Prepare") )) ) {
			// Battle_Array_Before_Battle_Prepare branch. There is one option, posting
			// "before_battle_prepare_on_msg_come".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBattle_Array_Before_Battle_Prepare") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("before_battle_prepare_on_msg_come") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("CheckEquip") )) ) {
			// CheckEquip branch. There are two options.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxCheckEquip") )) ) {
				// EventFrom "HxCheckEquip" posts "on_HxCheckEquipAceept". Observers must register
				// this exact spelling.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxCheckEquipAceept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxCheckEquipTurbo") )) ) {
				// "HxCheckEquipTurbo" sends three notifications. The second is
				// "on_HxPeopleCenterPropertyShowClose", which differs from the
				// "on_HxPeopleCenterShowClose" used by the Bag and Strengthen sequences.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleCenterPropertyShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxCheckEquipShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GameContainer") )) ) {
			// GameContainer branch. There are two options.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameContainerAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameContainerAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameContainer") )) ) {
				// The outgoing name starts with a capital "On_", and names are matched exactly, so
				// the case of that first letter matters.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGameContainerHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("DesInstruct") )) ) {
			// DesInstruct branch. It has a single option.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDesInstructAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDesInstructAccept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Main_Scence_Init") )) ) {
			// Main_Scence_Init does not check EventFrom at all. Any object with this EventNode is
			// forwarded whole.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("main_scence_on_init_msg_come") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Player_Detail_Info") )) ) {
			// Player_Detail_Info also skips the EventFrom check and forwards obj under one name.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("player_detail_info_page_on_msg_come") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("SelectWarCamp") )) ) {
			// SelectWarCamp branch. There is one option, posting a show/close notification only.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSelectWarCamp") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSelectWarCampShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Vip") )) ) {
			// Vip forwards obj as "On_HxVip" without reading EventFrom, so every Vip event
			// produces exactly one post.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxVip") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Daily") )) ) {
			// Daily branch. There is one option, with info first and show/hide second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDaily") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDailyInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDailyShowHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Mission") )) ) {
			// Mission is one of three nodes that forward "EventParam" rather than obj, and the
			// only one of them that does so without checking EventFrom.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_mission_list_info_come") ), ((object) (Reflect.field(((object) (obj) ), ((string) ("EventParam") ))) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("MoneyTree") )) ) {
			// MoneyTree branch. There are two options; the HxSystemTip option is explained at the
			// HangUp branch above.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMoneyTree") )) ) {
				// "HxMoneyTree" posts info, then show/close.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMoneyTreeInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMoneyTreeShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSystemTip") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSystemTipShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GameLevels") )) ) {
			// GameLevels branch. There are three options, posting two, four and two notifications.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameLevels") )) ) {
				// "HxGameLevels" sends init before show/close.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevel_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameLevelsSelect") )) ) {
				// "HxGameLevelsSelect" sends four posts. The last two are the same pair that
				// "HxGameLevelsReward" sends, so the reward observers see an event from either
				// option.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsSelect_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsSelectShowClose") ), ((object) (obj) ));
				// "on_HxGameLevelsRewardt_Init" is spelled with "Rewardt"; the same literal is
				// reused under HxGameLevelsReward below, and observers must match it.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsRewardt_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsRewardShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameLevelsReward") )) ) {
				// The reward option posts the same two names, in the same order, as the end of the
				// Select sequence.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsRewardt_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameLevelsRewardShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Chat_Page") )) ) {
			// Chat_Page forwards obj without an EventFrom check.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("chat_page_on_message_come") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Mail") )) ) {
			// Mail branch. There are three options, each posting "on_" plus the EventFrom value.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMailAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMailAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMailGetAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMailGetAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMailWriteAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMailWriteAccept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Gang") )) ) {
			// Gang branch. There are two options, and both post names beginning "On_HxOn_Hx".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGangAskIn") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxOn_HxJoinGuildScene") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTips") )) ) {
				// EventFrom "HxTips" is recognised only under the Gang node. It maps to
				// "On_HxOn_HxAcceptCreateGuild".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxOn_HxAcceptCreateGuild") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TongPanel") )) ) {
			// TongPanel forwards obj without an EventFrom check.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_tong_page_message_come") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Create") )) ) {
			// Create branch. There is one option, "HxGameCreatePerfab", posted under the same
			// string with "on_" in front.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGameCreatePerfab") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGameCreatePerfab") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GangEscort") )) ) {
			// GangEscort branch. The EventFrom "HxGangEscort" is also used under GangEscortEnd,
			// where it leads to different notifications.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGangEscort") )) ) {
				// Init is posted before show/hide; the show/hide name starts with a capital "On_".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGangEscort_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGangEscortShowHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("ServicePacks") )) ) {
			// ServicePacks branch. There is one option, with info first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxServicePacks") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxServicePacksInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxServicePacksShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("SenceDialogue") )) ) {
			// SenceDialogue branch. It has a single option.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSenceDialogueAccept") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSenceDialogueAccept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("SettingPage") )) ) {
			// SettingPage forwards obj without an EventFrom check.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_setting_page_message_come") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Recharge") )) ) {
			// Recharge branch. "Recharge" and "RechargePackage" are different EventNode literals,
			// and exact comparison keeps them in separate branches.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxRecharge") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxRecharge_Accept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GameInitOver") )) ) {
			// GameInitOver forwards obj as "game_init_loading_scence_destroy" without checking
			// EventFrom.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("game_init_loading_scence_destroy") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("RechargePackage") )) ) {
			// RechargePackage branch. There is one option, with init first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxRechargePackage") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxRechargePackage_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxRechargePackageShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("OnlineReward") )) ) {
			// OnlineReward branch. There is one option, with info first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxOnlineReward") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxOnlineRewardInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxOnlineRewardShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TongInvite") )) ) {
			// TongInvite forwards obj without an EventFrom check.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("tong_invite_page_on_message_come") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Suppress") )) ) {
			// Suppress branch. There are two options, and every outgoing name here starts with
			// "On_".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSuppress") )) ) {
				// "HxSuppress" posts info, then show/close.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxSuppressInfo") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxSuppressShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSuppressTip") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxSuppressTipShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GroupBuy") )) ) {
			// GroupBuy posts two notifications without checking EventFrom, init first.
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGroupBuyInit") ), ((object) (obj) ));
			NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGroupBuyShowClose") ), ((object) (obj) ));
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GemPanel") )) ) {
			// GemPanel branch. There are three options.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGemPanel") )) ) {
				// "HxGemPanel" sends "on_HxPeopleShowClose" first, then the inlaid notification
				// and its show/hide.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPeopleShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGemInlaid") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGemInlaidShowHide") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGemSell") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGemSell") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGemWash") )) ) {
				// EventFrom "HxGemWash" posts "On_HxGemWash". The GemSuccinct branch below posts
				// the differently named "On_HxGemWashInit" and "On_HxGemWashShowHide".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGemWash") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GemSuccinct") )) ) {
			// GemSuccinct branch. Its one option posts two GemWash-named notifications, init
			// first.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGemSuccinct") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGemWashInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGemWashShowHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Guide") )) ) {
			// Guide branch. It has a single show/hide post.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGuide") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxGuideShowHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("LimitActivity") )) ) {
			// LimitActivity branch. There is one option, with init first and show/hide second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxLimitActivity") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxLimitActivityInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxLimitActivityShowHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("DiscountShop") )) ) {
			// DiscountShop branch. There are three options.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDiscountShop") )) ) {
				// "HxDiscountShop" posts init, then show/hide.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxDiscountShopInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxDiscountShopShowHide") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDiscountInfo") )) ) {
				// "HxDiscountInfo" and "HxExchangeInfo" each map to one "...Show" notification
				// with a lower-case "on_" prefix.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDiscountInfoShow") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxExchangeInfo") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxExchangeInfoShow") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("SoulChange") )) ) {
			// SoulChange branch. There is one option, with init first and show/hide second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSoulChange") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxSoulChangeInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxSoulChangeShowHide") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Exp") )) ) {
			// Exp branch. There is one option, posting init only.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxExp") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxExpInit") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Maze") )) ) {
			// Maze branch. There are three options, each posting two notifications.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMaze") )) ) {
				// "HxMaze" posts "On_MazeInit", which lacks the "Hx" part its show/close partner
				// has.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_MazeInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxMazeShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBreakMaze") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxBreakMazeInit") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxBreakMazeShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBossMaze") )) ) {
				// "HxBossMaze" sends the lower-case "on_HxMazeTipShowClose" before
				// "On_HxBossMazeShowClose".
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxMazeTipShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxBossMazeShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Message") )) ) {
			// Message branch. This is the only branch where the payload is null instead of obj or
			// EventParam.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMessage") )) ) {
				// Under EventFrom "HxMessage", only EventThingsName "ForceDownline" leads to a
				// post; any other value does nothing.
				if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventThingsName") ))) ), ((object) ("ForceDownline") )) ) {
					// The payload is explicitly null, so observers of "reconnect_server_show_tip"
					// get no data from the incoming event.
					NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("reconnect_server_show_tip") ), ((object) (null) ));
				}
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Sobriquet") )) ) {
			// Sobriquet branch. There are three options; "HxInherit" and "HxUpgrade" are
			// recognised here under the Sobriquet node.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxSobriquet") )) ) {
				// "HxSobriquet" posts init, then show/close.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSobriquet_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSobriquet_ShowClose") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxInherit") )) ) {
				// "HxInherit" posts show/close first, then page init, then refresh. This order
				// differs from the init-first order used by most other pairs.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxInheritShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxInheritPage_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxInherit_RefreshInfo") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxUpgrade") )) ) {
				// "HxUpgrade" maps to two SobriquetUpgrade notifications, init first.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSobriquetUpgrade_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxSobriquetUpgradeShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TianMing") )) ) {
			// TianMing branch. There is one option, with init first and show/close second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTianMing") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTianMing_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTianMing_ShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("DanSoul") )) ) {
			// DanSoul branch. Its one option sends three notifications: init, show/close, then a
			// tip.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDanSoul") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDanSoul_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDanSoulShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDanSoulShowTip") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Loyalty") )) ) {
			// Loyalty branch. It follows the same three-post pattern and order as DanSoul.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxLoyalty") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxLoyalty_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxLoyaltyShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxLoyaltyShowTip") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Friend_Page") )) ) {
			// Friend_Page branch. The outgoing names mention "FriendList", not the EventFrom
			// value.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxFriend_Page") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxFriendList_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxFriendListShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("BecomeStrong") )) ) {
			// BecomeStrong branch. It sends three notifications, ending with
			// "on_HxBecomeStrong_Functionstate_Init".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBecomeStrong") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBecomeStrong_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBecomeStrongShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxBecomeStrong_Functionstate_Init") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TurnTable") )) ) {
			// TurnTable branch. There are two options; "HxGoodGet" is recognised here under
			// TurnTable.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTurnTable") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTurnTableAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGoodGet") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGoodGetShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GangEscortEnd") )) ) {
			// GangEscortEnd branch. The same EventFrom "HxGangEscort" that drives the GangEscort
			// branch posts "on_HxChargeDartAccountShowClose" and then
			// "on_HxChargeDartAccount_Init" here.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGangEscort") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxChargeDartAccountShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxChargeDartAccount_Init") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("DailLoginGifts") )) ) {
			// DailLoginGifts branch. Show/close is posted first, then "on_HxDailLoginGift".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDailLoginGifts") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDailLoginGiftsShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxDailLoginGift") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Artifact") )) ) {
			// Artifact branch. Show/close is posted first, then init.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxArtifact") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxArtifactShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxArtifact_Init") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("PointHero") )) ) {
			// PointHero branch. Show/close first, then "on_HxCPointHero_Init", whose name carries
			// an extra "C".
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPointHero") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxPointHeroShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxCPointHero_Init") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Ghostlands") )) ) {
			// Ghostlands branch. Show/close first, then init.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGhostlands") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGhostlandsShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGhostlands_Init") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("GhostlandScene") )) ) {
			// GhostlandScene branch. It posts "on_HxGhostScence_Init_Init", a different name from
			// the Ghostlands notifications.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxGhostlandScene") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxGhostScence_Init_Init") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("TreasureBowl") )) ) {
			// TreasureBowl branch. Init first, then show/close.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxTreasureBowl") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTreasureBowl_Init") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxTreasureBowlShowClose") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) ("ArtOfWar") ), ((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) )) ) {
			// ArtOfWar branch. This node test and the MatrixMethod one put the literal on the left
			// of EqualityOperator; the same field and literal are still compared. There are three
			// options.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxArtOfWar") )) ) {
				// "HxArtOfWar" posts show/close first, then accept.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxArtOfWarShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxArtOfWarAccept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBuyVisitNumPage") )) ) {
				// "On_HxArtOfWar_BuyVisitNumPage_Accept" is also posted from the Pray branch below
				// for the same EventFrom, so its observers receive both ArtOfWar and Pray events.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxArtOfWar_BuyVisitNumPage_Accept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxArtOfWarReward") )) ) {
				// "On_HxArtOfWar_RewardList_Accept" is shared with Pray in the same way.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxArtOfWar_RewardList_Accept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) ("MatrixMethod") ), ((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) )) ) {
			// MatrixMethod branch. There is one option, with show/close first and accept second.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxMatrixMethod") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxMatrixMethodShowClose") ), ((object) (obj) ));
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxMatrixMethodAccept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("Pray") )) ) {
			// Pray branch. "HxPray" posts "on_qifu_accept". The other two options reuse the
			// ArtOfWar outgoing names, so only the EventNode field inside obj tells the two
			// sources apart.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxPray") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_qifu_accept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxBuyVisitNumPage") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxArtOfWar_BuyVisitNumPage_Accept") ), ((object) (obj) ));
			}
			else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxArtOfWarReward") )) ) {
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("On_HxArtOfWar_RewardList_Accept") ), ((object) (obj) ));
			}
		}
		else if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((object) (Reflect.field(((object) (obj) ), ((string) ("EventNode") ))) ), ((object) ("DiamondsTable") )) ) {
			// DiamondsTable is the last node tested. An EventNode that gets past this test matches
			// nothing and the method returns without posting.
			object eventFrom = Reflect.field(((object) (obj) ), ((string) ("EventFrom") ));
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventFrom, ((object) ("HxDiamondsTable") )) ) {
				// EventFrom "HxDiamondsTable" maps to "on_HxVipTable_init", a name unrelated to
				// the EventFrom string.
				NotificationCenter.DefaultCenter().PostNotification(((UnityEngine.MonoBehaviour) (this) ), ((string) ("on_HxVipTable_init") ), ((object) (obj) ));
			}
		}
	}
	
	
	/// <summary>
	/// Empty body. Calling it neither subscribes nor dispatches anything.
	/// </summary>
	public virtual void Main() {
	}
	
}
