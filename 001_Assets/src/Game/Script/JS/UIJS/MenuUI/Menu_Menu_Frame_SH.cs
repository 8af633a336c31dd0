/*
 * Translates a click on a main menu entry into a notification, chosen by the inspector-set
 * StringName. Grip posts a SlaveClick event to Main_Scence_Init with a nested parameter naming the
 * alchemy window. ActivityCenter and NewSystem post notifications of their own with null data.
 * Every other name builds a click event named Show with a null parameter; the switch only picks
 * its EventNode and EventFrom before posting on main_on_event. A null or empty StringName posts
 * nothing.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Menu_Menu_Frame_SH : MonoBehaviour
{
	
	/// <summary>
	/// Set per button in the inspector. It must match one of the names below exactly, since the
	/// comparisons are ordinal and case sensitive.
	/// </summary>
	public string StringName;
	
	public virtual void  on_release()
	{
		if (!string.IsNullOrEmpty(StringName))
		{
            // Created up front and shared by the Grip and default branches; the ActivityCenter and
            // NewSystem branches leave it unused.
            haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
			
            if (StringName == "Grip")
			{
                // Nested parameter object whose only field, WinId, names the window to open.
                haxe.lang.DynamicObject obj1 = new haxe.lang.DynamicObject();
				
                // Unlike the default branch, the Grip event is posted without an EventType field.
                Reflect.setField(obj1, "WinId", WIN_ID.WIN_ID_ALCHEMY);
				
                Reflect.setField(obj, "EventNode", "Main_Scence_Init");
				
                Reflect.setField(obj, "EventFrom", "UILeft_Info_Box");
				
                Reflect.setField(obj, "EventParam", obj1);
				
                Reflect.setField(obj, "EventThingsName", "SlaveClick");
				
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
			}
			else if (StringName == "ActivityCenter")
			{
				// These two notifications carry no data, so a receiver gets only the sender and
				// the notification name.
				NotificationCenter.DefaultCenter().PostNotification(this, "game_accept_ActivityCenter", null);
			}
			else if (StringName == "NewSystem")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "game_accept_NewSystem", null);
			}
			else
			{
				
                // EventType is set before the switch, so every default-path event carries it,
                // including names the switch does not list.
                Reflect.setField(obj, "EventType", "click");
				// Each case only sets the routing pair. For example, StringName Bag posts
				// EventNode Menu, EventFrom UIMenuBagFrame and EventThingsName Show. Most cases
				// use node Menu; TianMing and Vip use nodes of their own.
				switch (StringName)
				{
					case "Bag" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuBagFrame");
						break;
					case "PeopleProperty" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuPeopleProperty");
						break;
					case "GatherHero" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuGatherHero");
						break;
					case "BlackShop" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuBlackShop");
						break;
					case "Strengthen" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuStrengthen");
						break;
					// The button name and the target name differ here (BattleArray maps to
					// UIMenuLineUp, and FireFighting below maps to UIMenuFireFight), so a rename
					// must search for both names.
					case "BattleArray" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuLineUp");
						break;
					case "FireFighting" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuFireFight");
						break;
					case "Loyalty" :
                        Reflect.setField(obj, "EventNode", "Menu");
                        Reflect.setField(obj, "EventFrom", "UIMenuLoyalty");
						break;
					// TianMing is routed to a TianMing node rather than Menu, so a receiver that
					// listens only on Menu will not see it.
					case "TianMing" :
                        Reflect.setField(obj, "EventNode", "TianMing");
                        Reflect.setField(obj, "EventFrom", "UITianMing");
						break;
					case "Ranking" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIRanking");
						break;
					case "HangUp" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuHangUp");
						break;
					case "Sweep" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuSweep");
						break;
					case "Tattoo" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuTattoo");
						break;
					case "Activity" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIActivity");
						break;
					case "Market" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuMarket");
						break;
					case "SelectWarCamp" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UISelectWarCamp");
						break;
					case "GameLevels" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIGameLevels");
						break;
					case "Daily" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuDaily");
						break;
					case "MoneyTree" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuMoneyTree");
						break;
					case "GameLevelsReward" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIGameLevelsReward");
						break;
					case "Mail" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuMail");
						break;
					// Vip, like TianMing, is routed to a node of its own instead of Menu.
					case "Vip" :
						
                        Reflect.setField(obj, "EventNode", "Vip");
						
                        Reflect.setField(obj, "EventFrom", "UIVip");
						break;
					case "ServicePacks" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMenuServicePacks");
						break;
					// Tong maps to UITongPanel, and Setting below maps to UISettingPage, not to
					// names built from the button names.
					case "Tong" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UITongPanel");
						break;
					case "Setting" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UISettingPage");
						break;
					case "Recharge" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
						
                        Reflect.setField(obj, "EventFrom", "UIRecharge");
						break;
					case "RechargePackage" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIRechargePackage");
						break;
					// OnLinePackage targets UIOnlineReward, the same EventFrom used by the online
					// reward panel's own buttons.
					case "OnLinePackage" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIOnlineReward");
						break;
					case "Zodia" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
						
                        Reflect.setField(obj, "EventFrom", "UIZodia");
						break;
					case "SignActivity" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UISignActivity");
						break;
					// Putdown maps to UISuppress; Grouppurchase, DiscountStores and SoulChange
					// below also map to differently named targets.
					case "Putdown" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UISuppress");
						break;
					case "GemPanel" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIGemPanel");
						break;
					case "Grouppurchase" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIGroupBuy");
						break;
					case "LimitActivity" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UILimitActivity");
						break;
					case "DiscountStores" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIDiscountShop");
						break;
					case "SoulChange" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UISoul");
						break;
					case "Maze" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIMaze");
						break;
					case "BecomeStrong" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIBecomeStrong");
						break;
					case "TurnTable" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UITurnTable");
						break;
					case "CrossWar" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UICrossWar");
						break;
					case "PointHero" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIPointHero");
						break;
					case "Artifact" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIArtifact");
						break;
					case "Ghostlands" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIGhostLands");
						break;
					case "TreasureBowl" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UITreasureBowl");
						break;
					// Community sets no routing fields, so its event still goes out with only
					// EventType, EventThingsName and EventParam.
					case "Community" :
						break;
					case "ArtOfWar" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
						
                        Reflect.setField(obj, "EventFrom", "UIArtOfWar");
						break;
					case "Pray" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
						
                        Reflect.setField(obj, "EventFrom", "UIPray");
						break;
					case "DiamondsTable" :
						
                        Reflect.setField(obj, "EventNode", "Menu");
						
                        Reflect.setField(obj, "EventFrom", "UIDiamondsTable");
						break;
				}
				
                // Reached for every default-path name, listed or not; an unlisted name also posts
                // an event with no EventNode or EventFrom.
                Reflect.setField(obj, "EventThingsName", "Show");
				
                Reflect.setField(obj, "EventParam", null);
				
                // Every default-path menu button shares this one channel, so receivers can tell
                // the buttons apart only by EventNode and EventFrom.
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
			}
		}
	}
	
	public virtual void  Main()
	{
	}
}
