/*
 * Drives three reward screens, a spinning turntable, a pray draw and a diamonds table, by sending
 * requests through HxMessageManager and turning each response object's code and content into
 * shared state and UI events. The request methods build an HxMessage, and most of them register a
 * loading indicator. The D-prefixed handlers release that indicator, update shared fields such as
 * itemList, prayItems, diamondsTableInfo and HarvesObj, and then either open a window with
 * MenuOpen or emit an event. Once a window exists, UICreated sends its Init and Show events, and
 * event_in routes UI events back into new requests or further output. All output passes through
 * turnTableOut, prayOut and diamondsTableOut, which turn a mark number into an event_out call on
 * root. One shared instance from instance() holds this state, and init must run before the
 * diamonds-table startup path because it creates flashArr and buttonArr.
 */
using System;
using System.IO;
using haxe.lang;

/// <summary>
/// Extends the haxe HxObject so the haxe runtime can read, write and call its members by name hash,
/// through the __hx_ overrides at the end of the class.
/// </summary>
public class HxTurnTable : global::haxe.lang.HxObject {
	/// <summary>
	/// The normal constructor runs only __hx_ctor, which has an empty body, so every field starts
	/// at its C# default (null objects and arrays, zero ints, false bools) until init or a handler
	/// assigns it.
	/// </summary>
	public HxTurnTable() {
		unchecked {
			global::HxTurnTable.__hx_ctor(this);
		}
	}

	/// <summary>
	/// Skips __hx_ctor completely; __hx_createEmpty uses this constructor to make a bare instance
	/// for the haxe runtime.
	/// </summary>
	public HxTurnTable(global::haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}

	/// <summary>
	/// Has an empty body, so the public constructor sets up no state and init has to be called on
	/// its own.
	/// </summary>
	public static void __hx_ctor(global::HxTurnTable __temp_me326) {
		unchecked {
		}
	}

	/// <summary>
	/// Holds the shared instance that instance() creates on first use; all state below lives on
	/// this one object.
	/// </summary>
	public static global::HxTurnTable m_instance;

	/// <summary>
	/// The object that receives every event_out call made by the three output methods and by
	/// checkButtonFinish; it has to be set before any of them runs.
	/// </summary>
	public object root;
	/// <summary>
	/// Set by turntableInit. When it is true, DturntableInit opens the turntable window or reports
	/// an error; when it is false, DturntableInit pushes a menu entry through HxMainMenu.pushMenu
	/// instead.
	/// </summary>
	public bool show;
	/// <summary>
	/// Dynamic copy of the first huodong entry in a turntable init response (id, des, gold, name,
	/// copper, start and end time strings, tips, level). It is built only while the field is null,
	/// so later opens reuse it. getUserInfo reads its gold, runTurntable reads its id, and the
	/// TipsShow event reads its tips. init sets it back to null.
	/// </summary>
	public object huodongRoulettes;
	/// <summary>
	/// Turntable slots built by DturntableInit. Each slot carries a SampleId, a Num and an Index
	/// equal to its position. getIndex searches this list to find where a spin lands, and the
	/// GoodsClick event reads it by index.
	/// </summary>
	public global::Array itemList;
	/// <summary>
	/// Points value shown on the last line of getUserInfo. It is refreshed by DrunTurntable and by
	/// the first shown DturntableInit, and init resets it to 0.
	/// </summary>
	public int goldPoint;
	/// <summary>
	/// Outcome of the last successful spin, rebuilt by DrunTurntable. Type is One or Many; Index,
	/// quality and name are set for One, and Desc is set for Many. The TurnEnd event reads it to
	/// decide what to show.
	/// </summary>
	public object HarvesObj;
	/// <summary>
	/// Counts checkButtonFinish calls. Because the threshold there is 1, the first call after init
	/// already fires the button and flash output.
	/// </summary>
	public int buttonMark;
	/// <summary>
	/// Pending menu-flash records collected while DinitDiamondsTable runs in startup mode.
	/// checkButtonFinish plays them and then sets this field to null.
	/// </summary>
	public global::Array flashArr;
	/// <summary>
	/// Window ids of menu buttons to announce in one GameMenu event. checkButtonFinish sets it to
	/// null after use, so init must recreate it before another startup pass pushes into it.
	/// </summary>
	public global::Array<int> buttonArr;
	/// <summary>
	/// Set by initDiamondsTable. When it is true, DinitDiamondsTable refreshes and opens the
	/// window; when it is false, DinitDiamondsTable does startup registration and then calls
	/// checkButtonFinish.
	/// </summary>
	public bool DiamondsTableShow;
	/// <summary>
	/// Dynamic object behind the diamonds table window, with LeftCount, GainTips, Logs, PerGold,
	/// Items and the start and end times. It is created by startup-mode DinitDiamondsTable and then
	/// updated field by field by later replies.
	/// </summary>
	public object diamondsTableInfo;
	/// <summary>
	/// Level taken from the startup diamonds table response; it is used only to fill $X in the
	/// notice shown for code -4 after a run.
	/// </summary>
	public int diamondsTableLevel;
	/// <summary>
	/// True while the diamonds table menu button is flashing because of a firstlogin startup.
	/// Opening the window clears it and stops the flash.
	/// </summary>
	public bool diamondsTableFlash;
	/// <summary>
	/// Reward of the last diamonds table run. It is kept unapplied until the End event calls Deal,
	/// so the reward is applied after the animation rather than when the response arrives.
	/// </summary>
	public global::HxRewardsResult runDiamondsTableReward;
	/// <summary>
	/// Pray slots built by getItems from the init or refresh response. The GoodClick event reads
	/// them, and the pray Hide event sets this field to null.
	/// </summary>
	public global::Array prayItems;
	/// <summary>
	/// Cost of buying more refreshes, taken from the pay field. It fills $Y in the buy-refresh tip.
	/// </summary>
	public int refreshPrayMoney;
	/// <summary>
	/// Cost of a pray, taken from paygold in the init response. prayOut(9) passes it to the
	/// confirmation tip.
	/// </summary>
	public int prayMoney;
	/// <summary>
	/// Prepared result texts of the last pray. DstartPray builds it, EndPray sends it to the UI,
	/// and the pray Hide event sets it back to null.
	/// </summary>
	public object prayResult;
	/// <summary>
	/// Number of refreshes bought, taken from buynum. It fills $X in the buy-refresh tip.
	/// </summary>
	public int buyRefreshNum;
	/// <summary>
	/// When it is true, buying refreshes first shows a tip; when it is false, the purchase request
	/// is sent at once. init sets it to true, and the UI's BuyRefreshNum event can turn it off.
	/// </summary>
	public bool buyTipShow;
	/// <summary>
	/// Works like buyTipShow but for starting a pray. It is updated from the TipShow value of each
	/// StartPray event.
	/// </summary>
	public bool prayTipShow;

	/// <summary>
	/// Creates the shared instance lazily on the first call. This call does not run init, so the
	/// caller that first obtains the instance has to set it up.
	/// </summary>
	public static global::HxTurnTable instance() {
		unchecked {
			if ((global::HxTurnTable.m_instance == null)) {
				global::HxTurnTable.m_instance = new global::HxTurnTable();
			}
			
			return global::HxTurnTable.m_instance;
		}
	}
	
	
	/// <summary>
	/// Lets the haxe runtime make a bare instance without running __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			return new global::HxTurnTable(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The arr argument is ignored; the result is the same as the public constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			return new global::HxTurnTable();
		}
	}

	
	/// <summary>
	/// Builds the player's own reward log as one string: the markup prefix followed by one line per
	/// log entry.
	/// </summary>
	public virtual string getUserLogStr(global::Array logs) {
		unchecked {
			// Starts with the markup prefix, so an empty or zero-length logs array returns only
			// that prefix.
			string finalLogStr = "<s:0.042><c:ffffff>";
			int i = 0;
			// The length is read through the haxe runtime on every pass, and the loop index is
			// compared as a boxed value through Runtime.compare.
			while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(logs, "length", 520590566, true)) )) )) < 0 )) {
				object log = logs[i];
				 ++i;
				// Each entry becomes white text from HxTEXT 628, then the item's quality colour,
				// its name, " X" and its count, ending with the line marker. For example, an item
				// with itemNums 3 adds a fragment ending in " X3" and the marker.
				string logValue = global::HxChat.WHITE + global::HxTEXT.OneString(628) + global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "itemInfo", 582463265, true), "quality", 1145832639, true))) + global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "itemInfo", 582463265, true), "name", 1224700491, true)) + " X" + global::Std.@string(global::haxe.lang.Runtime.getField(log, "itemNums", 638260768, true)) + "<n>";
				finalLogStr = global::haxe.lang.Runtime.concat(finalLogStr, ( logValue ));
			}
			
			return finalLogStr;
		}
	}
	
	
	/// <summary>
	/// Builds the shared log of all players' rewards. Each entry is HxTEXT 965 with its
	/// placeholders filled in, and unlike getUserLogStr no line marker is added between entries.
	/// </summary>
	public virtual string getLogStr(global::Array logs) {
		unchecked {
			string finalLogStr = "<s:0.042><c:ffffff>";
			int i = 0;
			while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(logs, "length", 520590566, true)) )) )) < 0 )) {
				object log = logs[i];
				 ++i;
				// $X becomes the player's name in the colour getSideColor returns for campId; $Y
				// becomes the quality colour, item name, " X" and itemNums. $X is replaced first,
				// then $Y is replaced on that result.
				string logValue = global::HxTEXT.OneString(965).Replace("$X", global::haxe.lang.Runtime.concat(global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "campId", 932477884, true)), default(global::haxe.lang.Null<bool>)), global::Std.@string(global::haxe.lang.Runtime.getField(log, "playerName", 734088780, true)))).Replace("$Y", global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "itemInfo", 582463265, true), "quality", 1145832639, true))) + global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "itemInfo", 582463265, true), "name", 1224700491, true)) + " X" + global::Std.@string(global::haxe.lang.Runtime.getField(log, "itemNums", 638260768, true)));
				finalLogStr = global::haxe.lang.Runtime.concat(finalLogStr, ( logValue ));
			}
			
			return finalLogStr;
		}
	}
	
	
	/// <summary>
	/// Turns a server item list into slot objects for the pray and diamonds windows, and returns a
	/// new array in the same order as the input.
	/// </summary>
	public virtual global::Array getItems(global::Array itemlist) {
		unchecked {
			global::Array myItems = new global::Array<object>(new object[]{});
			int pos = 0;
			int len = ((int) (global::haxe.lang.Runtime.getField_f(itemlist, "length", 520590566, true)) );
			while ((pos < len)) {
				int i = pos++;
				// Registers each item with HxDataManager before its fields are read, so tips built
				// later from SampleId can find it.
				global::HxDataManager.instance().setItemSO(itemlist[i]);
				object tempObj = null;
				object tempID = global::haxe.lang.Runtime.getField(itemlist[i], "id", 23515, true);
				// itemNums is parsed with Std.parseInt, so a value that does not parse as an
				// integer leaves Num null.
				global::haxe.lang.Null<int> tempNum = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(itemlist[i], "itemNums", 638260768, true)));
				// Taken before the push, so Index equals the slot's position in the result: 0 for
				// the first item, 1 for the second, and so on.
				int tempIndex = ((int) (global::haxe.lang.Runtime.getField_f(myItems, "length", 520590566, true)) );
				// goodPoint arrives as a JSON string and is parsed into an object for the slot.
				object tempRole = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(itemlist[i], "goodPoint", 154956243, true)));
				string tempConvert = "<s:0.042>" + global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(itemlist[i], "quality", 1145832639, true))) + global::Std.@string(global::haxe.lang.Runtime.getField(itemlist[i], "name", 1224700491, true));
				object tempRare = global::haxe.lang.Runtime.getField(itemlist[i], "rare", 1269059874, true);
				// Stores the parsed goodPoint, Num, SampleId (the item id), the coloured name, and
				// rare under their field hashes, with Index as the only numeric field. getIndex
				// later matches slots by the SampleId and Num stored here.
				tempObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 3905062, 645151429, 869834347, 914193730}), new global::Array<object>(new object[]{tempRole, tempNum.toDynamic(), tempID, tempConvert, tempRare}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((int) (tempIndex) )}));
				global::haxe.lang.Runtime.callField(myItems, "push", 1247875546, new global::Array<object>(new object[]{tempObj}));
			}
			
			return myItems;
		}
	}
	
	
	/// <summary>
	/// Adds the names of reward entries to a two-column text. count is how many entries have
	/// already been placed, which decides the column of each new entry. The counter is a local
	/// copy, so the caller has to add the array length itself afterwards.
	/// </summary>
	public virtual string getPrayResultStr(global::Array tempArr, int count) {
		unchecked {
			string logs = string.Empty;
			int i = 0;
			while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(tempArr, "length", 520590566, true)) )) )) < 0 )) {
				object arrObj = tempArr[i];
				 ++i;
				// Every entry starts with its quality colour, whatever its column.
				logs = global::haxe.lang.Runtime.concat(logs, global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arrObj, "quality", 1145832639, true))));
				 ++count;
				// An even running count means the right-hand column: the entry gets twelve leading
				// spaces and ends the row with the line marker. For example, with count 1 on
				// entry, the first item raises it to 2 and closes the row, and a second item makes
				// it 3 and starts a new row with no padding.
				if (( ( count % 2 ) == 0 )) {
					logs = global::haxe.lang.Runtime.concat(logs, "            " + global::Std.@string(global::haxe.lang.Runtime.getField(arrObj, "name", 1224700491, true)) + "   x " + global::Std.@string(global::haxe.lang.Runtime.getField(arrObj, "count", 1248019663, true)) + "<n>");
				}
				else {
					logs = global::haxe.lang.Runtime.concat(logs, global::Std.@string(global::haxe.lang.Runtime.getField(arrObj, "name", 1224700491, true)) + "   x " + global::Std.@string(global::haxe.lang.Runtime.getField(arrObj, "count", 1248019663, true)));
				}
				
			}
			
			return logs;
		}
	}
	
	
	/// <summary>
	/// Handles the pray result. On code 0 it applies the reward, builds a two-column summary plus
	/// both logs into prayResult, and tells the UI to start its animation. Codes -1, -3, -4 and -5
	/// each show their own notice, and any other code only releases the loading indicator.
	/// </summary>
	public virtual void DstartPray(object _v) {
		unchecked {
			// Releases the Common loading indicator with the same false flag that startPray
			// registered it with, before the code is checked, so error replies also clear it.
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			// The code is compared with a boxed double 0, the numeric form the haxe runtime
			// compares against.
			if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (0) )) ))) {
				// Refreshes the player's purse from the response before the reward is processed.
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				global::HxRewardsResult Result = new global::HxRewardsResult();
				Result.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardsResult", 1984689697, true));
				// Applies the reward with Deal(0) at once, unlike the diamonds table, which waits
				// for its End event.
				Result.Deal(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (0) ), true)) ));
				string outResult = "<s:0.045><c:ffffff>";
				string spaceStr = "            ";
				string sign = ": x";
				string nextLineStr = "<n>";
				// itemIndex counts how many entries are already in the summary. Its parity decides
				// whether the next entry opens a row or closes it with padding and the line
				// marker.
				int itemIndex = 0;
				// Copper, when it is present, is always the first entry, so it takes the left
				// column with no padding and no line break.
				if (( Result.getCopper() > 0 )) {
					outResult = global::haxe.lang.Runtime.concat(outResult, global::HxChat.WHITE + global::HxTEXT.OneString(43) + sign + global::haxe.lang.Runtime.toString((object) Result.getCopper()));
					 ++itemIndex;
				}
				
				if (( Result.getEndurance() > 0 )) {
					outResult = global::haxe.lang.Runtime.concat(outResult, global::HxChat.WHITE);
					 ++itemIndex;
					// Each later currency takes the next slot. For example, with copper 100,
					// endurance 5 and exp 20, copper is slot 1, endurance is slot 2 and closes the
					// first row, and exp is slot 3 and opens the second row.
					if (( ( itemIndex % 2 ) == 0 )) {
						outResult = global::haxe.lang.Runtime.concat(outResult, spaceStr + global::HxTEXT.OneString(114) + sign + global::haxe.lang.Runtime.toString((object) Result.getEndurance()) + nextLineStr);
					}
					else {
						outResult = global::haxe.lang.Runtime.concat(outResult, global::HxTEXT.OneString(114) + sign + global::haxe.lang.Runtime.toString((object) Result.getEndurance()));
					}
					
				}
				
				if (( Result.getExp() > 0 )) {
					outResult = global::haxe.lang.Runtime.concat(outResult, global::HxChat.WHITE);
					 ++itemIndex;
					if (( ( itemIndex % 2 ) == 0 )) {
						outResult = global::haxe.lang.Runtime.concat(outResult, spaceStr + global::HxTEXT.OneString(46) + sign + global::haxe.lang.Runtime.toString((object) Result.getExp()) + nextLineStr);
					}
					else {
						outResult = global::haxe.lang.Runtime.concat(outResult, global::HxTEXT.OneString(46) + sign + global::haxe.lang.Runtime.toString((object) Result.getExp()));
					}
					
				}
				
				if (( Result.getGeste() > 0 )) {
					outResult = global::haxe.lang.Runtime.concat(outResult, global::HxChat.WHITE);
					 ++itemIndex;
					if (( ( itemIndex % 2 ) == 0 )) {
						outResult = global::haxe.lang.Runtime.concat(outResult, spaceStr + global::HxTEXT.OneString(44) + sign + global::haxe.lang.Runtime.toString((object) Result.getGeste()) + nextLineStr);
					}
					else {
						outResult = global::haxe.lang.Runtime.concat(outResult, global::HxTEXT.OneString(44) + sign + global::haxe.lang.Runtime.toString((object) Result.getGeste()));
					}
					
				}
				
				if (( Result.getGold() > 0 )) {
					outResult = global::haxe.lang.Runtime.concat(outResult, global::HxChat.WHITE);
					 ++itemIndex;
					if (( ( itemIndex % 2 ) == 0 )) {
						outResult = global::haxe.lang.Runtime.concat(outResult, spaceStr + global::HxTEXT.OneString(45) + sign + global::haxe.lang.Runtime.toString((object) Result.getGold()) + nextLineStr);
					}
					else {
						outResult = global::haxe.lang.Runtime.concat(outResult, global::HxTEXT.OneString(45) + sign + global::haxe.lang.Runtime.toString((object) Result.getGold()));
					}
					
				}
				
				if (( Result.getPhysical() > 0 )) {
					outResult = global::haxe.lang.Runtime.concat(outResult, global::HxChat.WHITE);
					 ++itemIndex;
					if (( ( itemIndex % 2 ) == 0 )) {
						outResult = global::haxe.lang.Runtime.concat(outResult, spaceStr + global::HxTEXT.OneString(113) + sign + global::haxe.lang.Runtime.toString((object) Result.getPhysical()) + nextLineStr);
					}
					else {
						outResult = global::haxe.lang.Runtime.concat(outResult, global::HxTEXT.OneString(113) + sign + global::haxe.lang.Runtime.toString((object) Result.getPhysical()));
					}
					
				}
				
				// Goods, gems and tattoos continue the same column count. After each group
				// itemIndex is moved forward by the group's length, because getPrayResultStr
				// changes only its own copy of the counter.
				outResult = global::haxe.lang.Runtime.concat(outResult, ( getPrayResultStr(Result.getGoods(), itemIndex) ));
				itemIndex += ((int) (global::haxe.lang.Runtime.getField_f(Result.getGoods(), "length", 520590566, true)) );
				outResult = global::haxe.lang.Runtime.concat(outResult, ( getPrayResultStr(Result.getGems(), itemIndex) ));
				itemIndex += ((int) (global::haxe.lang.Runtime.getField_f(Result.getGems(), "length", 520590566, true)) );
				outResult = global::haxe.lang.Runtime.concat(outResult, ( getPrayResultStr(Result.getTattoos(), itemIndex) ));
				itemIndex += ((int) (global::haxe.lang.Runtime.getField_f(Result.getTattoos(), "length", 520590566, true)) );
				// The response's shared log and the player's own log are formatted by the same
				// helpers that DinitPray uses.
				string LogStr = getLogStr(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "log", 5395588, true)) ));
				string UserLogStr = getUserLogStr(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userlog", 1870594841, true)) ));
				// Stores the summary, shared log and user log under their field hashes, so the
				// EndPray event can later send them to the UI unchanged.
				this.prayResult = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{163904999, 525701392, 663209243}), new global::Array<object>(new object[]{outResult, LogStr, UserLogStr}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// prayOut(5) sends StartPray with no parameter; the prepared result is held back
				// until EndPray.
				this.prayOut(5, default(object));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-1) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(966), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-4) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(968), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-3) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-5) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(967), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the response to buying more pray refreshes. On success it updates the refresh cost,
	/// the bought count and the purse, and sends AddCount with the new praynum; code -1 shows a
	/// notice.
	/// </summary>
	public virtual void DaddPrayCount(object _v) {
		unchecked {
			// Released with the false flag that addPrayCount registered with.
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (0) )) ))) {
				this.refreshPrayMoney = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "pay", 5591400, true));
				this.buyRefreshNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "buynum", 1563028160, true));
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				this.prayOut(7, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "praynum", 1883245324, true));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-1) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles a refresh of the pray slots. On success it rebuilds prayItems, updates the cost and
	/// bought count, and sends RefreshPray carrying the new slots and praynum. Codes -1, -2 and -3
	/// show notices.
	/// </summary>
	public virtual void DrefreshPray(object _v) {
		unchecked {
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (0) )) ))) {
				// The refreshed slots come from prayitem, while DinitPray reads them from item.
				this.prayItems = this.getItems(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "prayitem", 1148896653, true)) ));
				this.refreshPrayMoney = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "pay", 5591400, true));
				this.buyRefreshNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "buynum", 1563028160, true));
				object item = default(object);
				object Tem_Num = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "praynum", 1883245324, true);
				// The object holds the new slot array under the Items field hash, plus the praynum
				// value.
				item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1429871584, 1569764527}), new global::Array<object>(new object[]{this.prayItems, Tem_Num}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.prayOut(4, item);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-1) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(966), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-2) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(969), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-3) )) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the pray init response. On success it fills the pray fields and opens WIN_Pray with
	/// a data object. The loading indicator is left for UICreated to release once the window
	/// exists; on failure it is released here, and codes -1, -2 and -3 show notices.
	/// </summary>
	public virtual void DinitPray(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((double) (0) )) ))) {
				this.prayItems = this.getItems(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "item", 1170195731, true)) ));
				this.refreshPrayMoney = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "pay", 5591400, true));
				this.buyRefreshNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "buynum", 1563028160, true));
				// prayMoney is set only here, so the StartPrayTips confirmation shows the cost
				// from the last init.
				this.prayMoney = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "paygold", 1776793608, true));
				object Data = default(object);
				string LogStr = getLogStr(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "log", 5395588, true)) ));
				string UserLogStr = getUserLogStr(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userlog", 1870594841, true)) ));
				object Num = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "praynum", 1883245324, true);
				object Info = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "prayinfo", 1148598504, true);
				// Data holds the shared log, user log, slots (under the Items hash), prayinfo and
				// praynum. It goes to MenuOpen as the window's parameter.
				Data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{525701392, 663209243, 1429871584, 1432885056, 1569764527}), new global::Array<object>(new object[]{LogStr, UserLogStr, this.prayItems, Info, Num}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.MenuOpen(global::HxWinIds.WIN_Pray, Data);
			}
			else {
				// Uses the default flag, to match the default flag that initPray registers with.
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-1) )) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(966), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-2) )) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(966), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-3) )) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Asks the server to pray num times. For example, num 10 produces the serverData text
	/// {"num":"10"}, with the count sent as a quoted string.
	/// </summary>
	public virtual void startPray(int num) {
		unchecked {
			// Registers the Common indicator with the false flag. DstartPray releases it with the
			// same flag.
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.START_PRAY;
			message.serverData = "{\"num\":\"" + global::haxe.lang.Runtime.toString((object) num) + "\"}";
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends a request with no data to buy more pray refreshes, and shows the Common loading
	/// indicator until DaddPrayCount releases it.
	/// </summary>
	public virtual void addPrayCount() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.ADD_PRAY_COUNT;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends a request with no data to refresh the pray slots, and shows the Common loading
	/// indicator until DrefreshPray releases it.
	/// </summary>
	public virtual void refreshPray() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.REFRESH_PRAY;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends the pray init request. Unlike the other pray requests it registers the indicator with
	/// the default flag, and the matching releases in DinitPray and UICreated use the default flag
	/// too.
	/// </summary>
	public virtual void initPray() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.INIT_PRAY;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Handles a diamonds table run. On success it updates the shared table info, finds the slot
	/// that was hit and sends RunResult with it, then stores the reward unapplied until the End
	/// event. diamondsTableInfo must already exist, because fields are written into it and its
	/// Items are read.
	/// </summary>
	public virtual void DrunDiamondsTable(object _v) {
		unchecked {
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((double) (0) )) ))) {
				object tempData = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// ss is the green progress text gotnum/maxnum, for example "3/10" when 3 of 10
				// have been collected; it fills $X in HxTEXT 971.
				string ss = global::HxChat.GREEN + global::Std.@string(global::haxe.lang.Runtime.getField(tempData, "gotnum", 1698507898, true)) + "/" + global::Std.@string(global::haxe.lang.Runtime.getField(tempData, "maxnum", 1047138850, true));
				global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "GainTips", 671240951, ((object) (global::HxTEXT.OneString(971).Replace("$X", ss)) ));
				global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "Logs", 848350095, ((object) (this.getLogStr(((global::Array) (global::haxe.lang.Runtime.getField(tempData, "log", 5395588, true)) ))) ));
				global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "LeftCount", 18223912, global::haxe.lang.Runtime.getField(tempData, "total", 338842564, true));
				global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "PerGold", 867266045, global::haxe.lang.Runtime.getField(tempData, "pergold", 2072451581, true));
				global::Array ArrItems = ((global::Array) (global::haxe.lang.Runtime.getField(this.diamondsTableInfo, "Items", 1429871584, true)) );
				// getIndex searches the table's Items for the slot whose SampleId and Num match
				// the reward's itemId and itemNums, choosing at random when several match.
				int ret = this.getIndex(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempData, "itemId", 151629774, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempData, "itemNums", 638260768, true)), ArrItems);
				object tempItem = ((global::Array) (ArrItems) )[((int) (ret) )];
				this.diamondsTableOut(4, tempItem);
				// Replaced on each successful run. The End event applies whichever reward was
				// stored last.
				this.runDiamondsTableReward = new global::HxRewardsResult();
				this.runDiamondsTableReward.setRewards(global::haxe.lang.Runtime.getField(tempData, "rewardsResult", 1984689697, true));
			}
			else {
				object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-1) )) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(984), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-4) )) ))) {
					// For code -4 the notice puts diamondsTableLevel into $X of HxTEXT 975.
					global::HxMessageManager.Notice(global::HxTEXT.OneString(975).Replace("$X", global::Std.@string((object) this.diamondsTableLevel)), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-3) )) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(983), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (((double) (-5) )) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(134), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the diamonds table init response in one of two modes. In show mode it refreshes the
	/// existing info and opens the window. In startup mode it registers the menu button, possibly
	/// sets up a flash, and builds diamondsTableInfo from scratch. Only code -1 is treated as a
	/// failure.
	/// </summary>
	public virtual void DinitDiamondsTable(object _v) {
		unchecked {
			// Any code other than -1, including other negative codes, is handled as success.
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((double) (-1) )) ))) {
				object tempData = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				string ss = global::HxChat.GREEN + global::Std.@string(global::haxe.lang.Runtime.getField(tempData, "gotnum", 1698507898, true)) + "/" + global::Std.@string(global::haxe.lang.Runtime.getField(tempData, "maxnum", 1047138850, true));
				// Show mode assumes diamondsTableInfo was already built by a startup-mode call,
				// because it only overwrites fields on it.
				if (this.DiamondsTableShow) {
					global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "Logs", 848350095, ((object) (this.getLogStr(((global::Array) (global::haxe.lang.Runtime.getField(tempData, "log", 5395588, true)) ))) ));
					global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "GainTips", 671240951, ((object) (global::HxTEXT.OneString(971).Replace("$X", ss)) ));
					global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "LeftCount", 18223912, global::haxe.lang.Runtime.getField(tempData, "total", 338842564, true));
					global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "PerGold", 867266045, global::haxe.lang.Runtime.getField(tempData, "pergold", 2072451581, true));
					// Opens the window with a null parameter, and UICreated later sends
					// diamondsTableInfo itself.
					this.MenuOpen(global::HxWinIds.WIN_DiamondsTable, default(object));
					// Opening the window ends a pending flash: the flag is cleared and the menu
					// button flash is stopped.
					if (this.diamondsTableFlash) {
						this.diamondsTableFlash = false;
						global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_DiamondsTable, false);
					}
					
				}
				else {
					// firstlogin decides whether the button should flash. The flash record holds
					// true under one field hash and the window id under the WinId hash, and
					// checkButtonFinish passes it to MenuFlashOut.
					if (((bool) (global::haxe.lang.Runtime.getField(tempData, "firstlogin", 597996345, true)) )) {
						this.diamondsTableFlash = true;
						global::haxe.lang.Runtime.callField(this.flashArr, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{364488080}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_DiamondsTable) )}))}));
					}
					
					// The button is registered whenever the response is not -1, whether or not
					// firstlogin is set.
					this.buttonArr.push(global::HxWinIds.WIN_DiamondsTable);
					this.diamondsTableLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempData, "level", 1919096196, true));
					object DataLeft = global::haxe.lang.Runtime.getField(tempData, "total", 338842564, true);
					object DataPerGold = global::haxe.lang.Runtime.getField(tempData, "pergold", 2072451581, true);
					string DataTips = global::HxTEXT.OneString(971).Replace("$X", ss);
					object DataStart = global::haxe.lang.Runtime.getField(tempData, "starttime", 454498671, true);
					object DataEnd = global::haxe.lang.Runtime.getField(tempData, "endtime", 1145592168, true);
					// Items comes from getItems, so each slot's Index equals its position, which
					// DrunDiamondsTable relies on when it reads ArrItems by the returned index.
					global::Array Items = ((global::Array) (this.getItems(((global::Array) (global::haxe.lang.Runtime.getField(tempData, "item", 1170195731, true)) ))) );
					string Logs = this.getLogStr(((global::Array) (global::haxe.lang.Runtime.getField(tempData, "log", 5395588, true)) ));
					// Builds LeftCount, the start time, GainTips, Logs, PerGold, Items and the end
					// time as one fresh object, replacing any earlier info.
					this.diamondsTableInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{18223912, 667100527, 671240951, 848350095, 867266045, 1429871584, 2087890280}), new global::Array<object>(new object[]{DataLeft, DataStart, DataTips, Logs, DataPerGold, Items, DataEnd}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				}
				
			}
			else {
				// Only code -1 releases the Common indicator here, using the default flag.
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			}
			
			// Runs for every startup-mode response, code -1 included, so the batched button and
			// flash output is sent even when the table is not available.
			if (!this.DiamondsTableShow) {
				this.checkButtonFinish();
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the run request and shows the Common indicator with the false flag, which
	/// DrunDiamondsTable releases.
	/// </summary>
	public virtual void runDiamondsTable() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.DIAMOND_TABLE_RUN;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Records which mode the response should use, then sends the init request. No loading
	/// indicator is registered here.
	/// </summary>
	public virtual void initDiamondsTable(bool _show) {
		unchecked {
			this.DiamondsTableShow = _show;
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.DIAMOND_TABLE_INIT;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends the collected startup output: one GameMenu event listing the menu entries for
	/// buttonArr, then one MenuFlashOut per flash record. It then sets both arrays to null.
	/// </summary>
	public virtual void checkButtonFinish() {
		unchecked {
			this.buttonMark++;
			// With the threshold at 1, the first call after init already fires. buttonMark is
			// never reset here, so every later call fires too, and needs init to recreate the
			// arrays first.
			if (( this.buttonMark >= 1 )) {
				// The GameMenu event is skipped when no button was registered, but the flash loop
				// still runs.
				if (( this.buttonArr.length > 0 )) {
					global::Array OpenMenuArr = new global::Array<object>(new object[]{});
					int pos = 0;
					int len = ((int) (this.buttonArr.length) );
					while ((pos < len)) {
						int i = pos++;
						// Each window id is turned into its menu record through
						// HxDataManager.getMenuSO, keeping the order of buttonArr.
						global::haxe.lang.Runtime.callField(OpenMenuArr, "push", 1247875546, new global::Array<object>(new object[]{global::HxDataManager.instance().getMenuSO(this.buttonArr[i])}));
					}
					
					// Sends EventFrom HxGameMenuAccept, EventNode GameMenu, EventThingsName
					// VipTable and the menu records as EventParam.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxGameMenuAccept") ), ((string) ("GameMenu") ), ((string) ("click") ), OpenMenuArr, ((string) ("VipTable") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				{
					int flashPos = 0;
					int flashLen = ((int) (global::haxe.lang.Runtime.getField_f(this.flashArr, "length", 520590566, true)) );
					while ((flashPos < flashLen)) {
						int i1 = flashPos++;
						global::HxMainMenu.instance().MenuFlashOut(this.flashArr[i1]);
					}
					
				}
				
				// Clears both arrays so the same buttons and flashes are not sent twice.
				this.flashArr = null;
				this.buttonArr = null;
			}
			
		}
	}
	
	
	/// <summary>
	/// Called with a Mark carrying WinId and Param, the same fields MenuOpen packs. For each of the
	/// three windows it releases the matching loading indicator and sends Init followed by Show.
	/// Other window ids are ignored.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_TurnTable) ))) {
				global::haxe.lang.DynamicObject InitDate = default(global::haxe.lang.DynamicObject);
				string userinfo = this.getUserInfo();
				// The turntable Init parameter holds itemList and the text from getUserInfo, so
				// huodongRoulettes must already be set when this runs.
				InitDate = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{615486225, 1169897582}), new global::Array<object>(new object[]{this.itemList, userinfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// Releases TattooGo, the indicator that turntableInit registers when show is true.
				global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				this.turnTableOut(1, ((object) (InitDate) ));
				this.turnTableOut(2, default(object));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_Pray) ))) {
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				// Passes the Param given to MenuOpen through unchanged; for WIN_Pray this is the
				// Data object built in DinitPray.
				this.prayOut(1, global::haxe.lang.Runtime.getField(Mark, "Param", 1350758509, true));
				this.prayOut(2, default(object));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_DiamondsTable) ))) {
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				// Sends the whole diamondsTableInfo as the Init parameter.
				this.diamondsTableOut(1, this.diamondsTableInfo);
				this.diamondsTableOut(2, default(object));
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the yellow owned-resources text: the player's gold from HxRoleUser, the event's gold
	/// value in HxTEXT 911, and goldPoint. Rows are separated by the line marker.
	/// </summary>
	public virtual string getUserInfo() {
		unchecked {
			string ss = global::haxe.lang.Runtime.concat("<s:0.042>", global::HxChat.YELLOW);
			ss = global::haxe.lang.Runtime.concat(ss, global::HxTEXT.OneString(68) + ": " + global::haxe.lang.Runtime.toString((object) global::HxRoleUser.instance().getgold()) + "<n>");
			// Reads huodongRoulettes.gold, so this needs the turntable event data to have been
			// loaded.
			ss = global::haxe.lang.Runtime.concat(ss, global::HxTEXT.OneString(911).Replace("$X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.huodongRoulettes, "gold", 1147769504, true))) + "<n>");
			ss = global::haxe.lang.Runtime.concat(ss, global::HxTEXT.OneString(69) + ": " + global::haxe.lang.Runtime.toString((object) this.goldPoint));
			return ss;
		}
	}
	
	
	/// <summary>
	/// Returns the position of a slot in tempArr whose SampleId equals id and whose Num equals num.
	/// When several slots match, one is chosen at random.
	/// </summary>
	public virtual int getIndex(string id, int num, global::Array tempArr) {
		unchecked {
			global::Array<int> RetArr = new global::Array<int>(new int[]{});
			int pos = 0;
			int len = ((int) (global::haxe.lang.Runtime.getField_f(tempArr, "length", 520590566, true)) );
			while ((pos < len)) {
				int i = pos++;
				// Empty slots are skipped before their fields are read.
				if (((object) (tempArr[i]) ) == null) {
					continue;
				}
				
				// Both fields are compared with Runtime.eq against the values passed in, so a slot
				// matches only when the id and the count both agree.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempArr[i], "SampleId", 645151429, true), id) && global::haxe.lang.Runtime.eq(((object) (num) ), global::haxe.lang.Runtime.getField(tempArr[i], "Num", 3905062, true))) {
					RetArr.push(i);
				}
				
			}
			
			// Std.random(n) gives a value from 0 to n-1. For example, if slots 2 and 7 both match,
			// RetArr is [2, 7] and the result is 2 or 7 with equal chance.
			return RetArr[global::Std.random(RetArr.length)];
		}
	}
	
	
	/// <summary>
	/// Handles a spin result. On success it updates the purse, bag and goldPoint, describes the win
	/// in HarvesObj, refreshes the owned-resources text and sends Start with the type and landing
	/// index. On failure it passes the code to HxTatooPack.Exception and sends IsVIP.
	/// </summary>
	public virtual void DrunTurntable(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((double) (0) )) ))) {
				// HarvesObj is replaced by a new empty object on each success, so no field from an
				// earlier spin is carried over.
				this.HarvesObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				// The won items are read from rouletteHuodong.items, while the bag is updated from
				// the separate item list in the same response.
				global::Array props = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rouletteHuodong", 611062706, true), "items", 1108126720, true)) );
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "item", 1170195731, true)) ));
				this.goldPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "goldPoint", 209456528, true));
				// Exactly one won item gives type One, with a landing Index; any other count, zero
				// included, gives type Many, with only a text description.
				if (( ((int) (global::haxe.lang.Runtime.getField_f(props, "length", 520590566, true)) ) == 1 )) {
					global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, ((object) (((string) ("One") )) ));
					// The landing slot is found by matching the item's id and nums against
					// itemList, so the wheel stops on a slot with the same item and amount.
					global::haxe.lang.Runtime.setField(this.HarvesObj, "Index", 1363282674, ((object) (this.getIndex(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(props[0], "id", 23515, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(props[0], "nums", 1225695085, true)), this.itemList)) ));
					global::haxe.lang.Runtime.setField(this.HarvesObj, "quality", 1145832639, global::haxe.lang.Runtime.getField(props[0], "quality", 1145832639, true));
					global::haxe.lang.Runtime.setField(this.HarvesObj, "name", 1224700491, ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(props[0], "name", 1224700491, true)) + "  x" + global::Std.@string(global::haxe.lang.Runtime.getField(props[0], "nums", 1225695085, true))) ));
				}
				else {
					global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, ((object) (((string) ("Many") )) ));
					// Num is the sum of nums over all won items. For example, items with nums 2, 3
					// and 5 give 10.
					int Num = ((int) (0) );
					{
						int pos = 0;
						int len = ((int) (global::haxe.lang.Runtime.getField_f(props, "length", 520590566, true)) );
						while ((pos < len)) {
							int i = pos++;
							Num += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(props[i], "nums", 1225695085, true));
						}
						
					}
					
					// Every "X" in HxTEXT 900 is replaced by the total, not only a "$X"
					// placeholder.
					string Desc = "<s:0.05><c:ffff00>" + global::HxTEXT.OneString(900).Replace("X", global::Std.@string((object) Num)) + ":<n>";
					int index = ((int) (0) );
					{
						int itemPos = 0;
						int itemLen = ((int) (global::haxe.lang.Runtime.getField_f(props, "length", 520590566, true)) );
						while ((itemPos < itemLen)) {
							int i1 = itemPos++;
							object o = props[i1];
							Desc = global::haxe.lang.Runtime.concat(Desc, global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "quality", 1145832639, true))) + "   " + global::Std.@string(global::haxe.lang.Runtime.getField(o, "name", 1224700491, true)) + " x" + global::Std.@string(global::haxe.lang.Runtime.getField(o, "nums", 1225695085, true)) + "   ");
							// Puts three items on each row: the line marker follows the items at
							// positions 2, 5, 8 and so on. With five items, the marker comes after
							// the third, and the last two share the next row.
							if (( ( index % 3 ) == 2 )) {
								Desc = global::haxe.lang.Runtime.concat(Desc, ( "<n>" ));
							}
							
							 ++index;
						}
						
					}
					
					global::haxe.lang.Runtime.setField(this.HarvesObj, "Desc", 759138929, ((object) (Desc) ));
				}
				
				// RefreshOwns is sent before Start, so the resource text is already updated when
				// the animation begins.
				this.turnTableOut(11, this.getUserInfo());
				// For type Many, HarvesObj carries no Index, so the Start data has only a type for
				// that case.
				object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914, 1363282674}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true), global::haxe.lang.Runtime.getField(this.HarvesObj, "Index", 1363282674, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.turnTableOut(6, data);
			}
			else {
				global::HxTatooPack.instance().Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				// IsVIP is also what runTurntable sends when it rejects a multiplier.
				this.turnTableOut(10, default(object));
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the turntable init response. In show mode, on success it opens the window, building
	/// huodongRoulettes and itemList the first time; on failure it releases TattooGo and reports
	/// the code. When show is false it pushes a menu entry, whose name is set only on success.
	/// </summary>
	public virtual void DturntableInit(object _v) {
		unchecked {
			// DLCName stays empty unless a successful response arrives while show is false.
			string DLCName = ((string) ("") );
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (((double) (0) )) ))) {
				if (this.show) {
					// The event data and slot list are built only while huodongRoulettes is null.
					// Later shown opens reuse them and skip the goldPoint update, until init sets
					// the field back to null.
					if (( this.huodongRoulettes == null )) {
						// Only the first element of huodong is used, read through the runtime
						// __get call.
						object hDH = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "huodong", 1482803782, true), "__get", 1915412854, new global::Array<object>(new object[]{0}));
						this.goldPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "goldPoint", 209456528, true));
						object data_c = global::haxe.lang.Runtime.getField(hDH, "gold", 1147769504, true);
						object data_id = global::haxe.lang.Runtime.getField(hDH, "id", 23515, true);
						object data_tip = global::haxe.lang.Runtime.getField(hDH, "tips", 1291636408, true);
						object data_copper = global::haxe.lang.Runtime.getField(hDH, "copper", 1227642649, true);
						object data_s = global::haxe.lang.Runtime.getField(hDH, "startTimeStr", 1250803298, true);
						object data_e = global::haxe.lang.Runtime.getField(hDH, "endTimeStr", 2130968585, true);
						object data_n = global::haxe.lang.Runtime.getField(hDH, "name", 1224700491, true);
						object data_vip = global::haxe.lang.Runtime.getField(hDH, "level", 1919096196, true);
						object data_des = global::haxe.lang.Runtime.getField(hDH, "des", 4995538, true);
						// Copies the nine event fields into a fresh object, so later code does not
						// keep the response object itself.
						this.huodongRoulettes = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 4995538, 1147769504, 1224700491, 1227642649, 1250803298, 1291636408, 1919096196, 2130968585}), new global::Array<object>(new object[]{data_id, data_des, data_c, data_n, data_copper, data_s, data_tip, data_vip, data_e}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::Array moduleItem = ((global::Array) (global::haxe.lang.Runtime.getField(hDH, "items", 1108126720, true)) );
						// itemList is rebuilt from empty, and each slot's item is registered
						// through iteminfo, the same way getItems registers its items.
						this.itemList = new global::Array<object>(new object[]{});
						int pos = 0;
						int len = ((int) (global::haxe.lang.Runtime.getField_f(moduleItem, "length", 520590566, true)) );
						while ((pos < len)) {
							int i = pos++;
							global::HxDataManager.instance().setItemSO(global::haxe.lang.Runtime.getField(((global::Array) (moduleItem) )[((int) (i) )], "iteminfo", 937329409, true));
							object tempObj = null;
							object tempID = global::haxe.lang.Runtime.getField(((global::Array) (moduleItem) )[((int) (i) )], "id", 23515, true);
							global::haxe.lang.Null<int> tempNum = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::Array) (moduleItem) )[((int) (i) )], "num", 5496390, true)));
							// Taken before the push, so each slot's Index equals its position,
							// which getIndex results and GoodsClick lookups depend on.
							int tempIndex = ((int) (global::haxe.lang.Runtime.getField_f(this.itemList, "length", 520590566, true)) );
							object tempRole = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((global::Array) (moduleItem) )[((int) (i) )], "iteminfo", 937329409, true), "goodPoint", 154956243, true)));
							// Unlike getItems, these slots hold only the parsed goodPoint, Num and
							// SampleId, with no display name or rare value.
							tempObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 3905062, 645151429}), new global::Array<object>(new object[]{tempRole, tempNum.toDynamic(), tempID}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((int) (tempIndex) )}));
							global::haxe.lang.Runtime.callField(this.itemList, "push", 1247875546, new global::Array<object>(new object[]{tempObj}));
						}
						
						this.MenuOpen(global::HxWinIds.WIN_TurnTable, default(object));
					}
					else {
						this.MenuOpen(global::HxWinIds.WIN_TurnTable, default(object));
					}
					
				}
				else {
					// With show false and code 0, the menu entry is named turntable,64.
					DLCName = "turntable,64";
				}
				
			}
			else if (this.show) {
				global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				global::HxTatooPack.instance().Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
			// Runs after either outcome whenever show is false.
			if (!this.show) {
				global::HxMainMenu.instance().pushMenu(((int) (1) ), ((string) (DLCName) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Requests a spin with multiplier _v, after checking it against the limit for the player's VIP
	/// level. Levels 0 to 3 are limited, and level 4 or above skips the check.
	/// </summary>
	public virtual void runTurntable(int _v) {
		unchecked {
			// Len holds the largest allowed multiplier for VIP levels 0 to 3: 1, 1, 5 and 10. Its
			// last entry, 50, is never compared, because the check stops at level 3.
			global::Array<int> Len = new global::Array<int>(new int[]{1, 1, 5, 10, 50});
			// For example, at VIP 2 a request for 10 is checked against Len[2] = 5 and rejected,
			// while a request for 5 is allowed.
			if (( ( global::HxRoleUser.instance().getviplevel() < 4 ) && ( _v > Len[global::HxRoleUser.instance().getviplevel()] ) )) {
				// The notice names the VIP position HxArraySort.GetArrayIndex reports for _v in
				// Len, plus the requested multiplier. IsVIP is then sent so the UI can react to
				// the rejection.
				global::HxMessageManager.Notice("Vip" + global::haxe.lang.Runtime.toString((object) global::HxArraySort.GetArrayIndex(Len, ((object) (_v) ), null)) + global::HxTEXT.OneString(79) + global::haxe.lang.Runtime.toString((object) _v) + global::HxTEXT.OneString(80), null);
				this.turnTableOut(10, default(object));
			}
			else {
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.AROUND_TURNTABLE;
				// The multiplier is sent unquoted and the roulette id quoted; for example
				// multiplier 5 with id 12 gives { "multip":5,"rou":"12"}. huodongRoulettes must be
				// loaded first.
				message.serverData = "{ \"multip\":" + global::haxe.lang.Runtime.toString((object) _v) + ",\"rou\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(this.huodongRoulettes, "id", 23515, true)) + "\"}";
				global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Stores the show flag that DturntableInit reads, then sends the init request. TattooGo is
	/// registered only when the window is to be shown, matching the releases in UICreated and in
	/// DturntableInit's error path.
	/// </summary>
	public virtual void turntableInit(bool _s) {
		unchecked {
			this.show = _s;
			if (this.show) {
				global::HxLoading.Register(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
			}
			
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.TURNTABLE_INIT;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Asks HxCreate to build window winid, passing this object and param. Param and WinId use the
	/// same field hashes that UICreated reads from its Mark.
	/// </summary>
	public virtual void MenuOpen(int winid, object param) {
		unchecked {
			// The window id is stored as a double in the numeric field part of the object.
			global::haxe.lang.DynamicObject Info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 1350758509}), new global::Array<object>(new object[]{this, param}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (winid) )}));
			global::HxCreate.Create(((object) (Info) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, EventFrom and EventThingsName: turntable events from
	/// UITurnTable and UIGoodGet, pray events from UIPray, and diamonds table events from
	/// UIDiamondsTable. Unmatched combinations are ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("TurnTable") ))) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UITurnTable") ))) {
					object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("TipsShow") ))) {
						this.turnTableOut(4, global::haxe.lang.Runtime.getField(this.huodongRoulettes, "tips", 1291636408, true));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Hide") ))) {
						this.turnTableOut(3, default(object));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("TipsHide") ))) {
						this.turnTableOut(5, default(object));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("GoodsClick") ))) {
						// The clicked slot's Index is read from EventParam. If itemList holds an
						// entry there, a tip is built from that entry's SampleId.
						int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
						if (((object) (((global::Array) (this.itemList) )[((int) (index) )]) ) != null) {
							global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(((global::Array) (this.itemList) )[((int) (index) )], "SampleId", 645151429, true)), default(global::haxe.lang.Null<int>), null);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("TurnGoods") ))) {
						// EventParam here is the multiplier itself, passed to runTurntable, which
						// enforces the VIP limit.
						this.runTurntable(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("TurnEnd") ))) {
						// GoodGet is sent first with the whole HarvesObj. For type Many, the
						// separate HxGoodGet window is then shown; for a single item, two notices
						// are shown, HxTEXT 628 in blue and then the item name in its quality
						// colour.
						this.turnTableOut(7, this.HarvesObj);
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true), ((object) ("Many") ))) {
							this.turnTableOut(8, default(object));
						}
						else {
							global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(628)) ), ((string) (global::HxChat.BLUE) ));
							global::HxMessageManager.Notice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.HarvesObj, "name", 1224700491, true)), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.HarvesObj, "quality", 1145832639, true))));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("TurnNow") ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(914), null);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIGoodGet") )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Hide") ))) {
					// Closing the goods window sends a Hide to HxGoodGet.
					this.turnTableOut(9, default(object));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Pray") ))) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIPray") ))) {
					object prayThingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("Hide") ))) {
						this.prayOut(3, default(object));
						// Closing the pray window also drops the slots and last result, so a stale
						// result cannot be replayed by a later EndPray.
						this.prayItems = null;
						this.prayResult = null;
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("Refresh") ))) {
						this.refreshPray();
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("BuyRefreshNumTips") ))) {
						// When buyTipShow is true, the tip shows buyRefreshNum in the player's
						// side colour as $X and refreshPrayMoney as $Y. Otherwise the purchase
						// request is sent at once.
						if (this.buyTipShow) {
							this.prayOut(8, global::haxe.lang.Runtime.concat("<s:0.048><c:ffffff>", global::HxTEXT.OneString(970).Replace("$X", global::haxe.lang.Runtime.concat(global::HxConstant.getSideColor(global::HxRoleUser.instance().side, default(global::haxe.lang.Null<bool>)), global::Std.@string((object) this.buyRefreshNum))).Replace("$Y", global::Std.@string((object) this.refreshPrayMoney))));
						}
						else {
							this.addPrayCount();
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("BuyRefreshNum") ))) {
						// The UI's answer decides whether later purchases show the tip again; the
						// purchase itself always proceeds.
						this.buyTipShow = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						this.addPrayCount();
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("StartPrayTips") ))) {
						// StartPrayTips either shows the cost confirmation with prayMoney or, once
						// tips are off, starts the pray with EventParam as the count.
						if (this.prayTipShow) {
							this.prayOut(9, ((object) (this.prayMoney) ));
						}
						else {
							this.startPray(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("StartPray") ))) {
						// StartPray carries both the new TipShow setting and the count in
						// EventParam.
						this.prayTipShow = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "TipShow", 1418777560, true)) );
						this.startPray(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Num", 3905062, true)));
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("EndPray") ))) {
						this.prayOut(6, this.prayResult);
					}
					else if (global::haxe.lang.Runtime.eq(prayThingsName, ((object) ("GoodClick") ))) {
						int index1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
						if (((object) (((global::Array) (this.prayItems) )[((int) (index1) )]) ) != null) {
							global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(((global::Array) (this.prayItems) )[((int) (index1) )], "SampleId", 645151429, true)), default(global::haxe.lang.Null<int>), null);
						}
						
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("DiamondsTable") )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIDiamondsTable") ))) {
				object tableThingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(tableThingsName, ((object) ("Turn") ))) {
					this.runDiamondsTable();
				}
				else if (global::haxe.lang.Runtime.eq(tableThingsName, ((object) ("End") ))) {
					// Applies the reward stored by the last successful run, then sends Refresh
					// with the current info. This requires a run to have succeeded earlier in the
					// session.
					this.runDiamondsTableReward.Deal(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (0) ), true)) ));
					this.diamondsTableOut(5, this.diamondsTableInfo);
				}
				else if (global::haxe.lang.Runtime.eq(tableThingsName, ((object) ("Hide") ))) {
					this.diamondsTableOut(3, default(object));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends a DiamondsTable event from HxDiamondsTable to root. The mark picks the
	/// EventThingsName: 1 Init, 2 Show, 3 Hide, 4 RunResult, 5 Refresh. Any other mark sends
	/// nothing.
	/// </summary>
	public virtual void diamondsTableOut(int mark, object param) {
		unchecked {
			switch (mark) {
				case 1:
				{
					// Each case builds the same five-field event (EventFrom, EventNode, the click
					// value, EventParam, EventThingsName) and differs only in the last field.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxDiamondsTable") ), ((string) ("DiamondsTable") ), ((string) ("click") ), param, ((string) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxDiamondsTable") ), ((string) ("DiamondsTable") ), ((string) ("click") ), param, ((string) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxDiamondsTable") ), ((string) ("DiamondsTable") ), ((string) ("click") ), param, ((string) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxDiamondsTable") ), ((string) ("DiamondsTable") ), ((string) ("click") ), param, ((string) ("RunResult") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxDiamondsTable") ), ((string) ("DiamondsTable") ), ((string) ("click") ), param, ((string) ("Refresh") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends a Pray event from HxPray to root. Marks 1 to 9 map to Init, Show, Hide, RefreshPray,
	/// StartPray, EndPray, AddCount, BuyRefreshNumTips and StartPrayTips, and any other mark sends
	/// nothing.
	/// </summary>
	public virtual void prayOut(int mark, object param) {
		unchecked {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("RefreshPray") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("StartPray") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("EndPray") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("AddCount") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 8:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("BuyRefreshNumTips") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 9:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxPray") ), ((string) ("Pray") ), ((string) ("click") ), param, ((string) ("StartPrayTips") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends a TurnTable event to root. Marks 1 to 7 and 10 to 11 come from HxTurnTable; marks 8
	/// and 9 come from HxGoodGet and show or hide the goods window. Any mark outside 1 to 11 sends
	/// nothing.
	/// </summary>
	public virtual void turnTableOut(int mark, object param) {
		unchecked {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					// Show also notifies the new-player guide to move to its next step.
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					// Hide notifies the guide with the back condition.
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_BACK);
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("TipsShow") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("TipsHide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("Start") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("GoodGet") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 8:
				{
					// Reuses the Show name, but with HxGoodGet as the sender, which is what
					// separates it from mark 2.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxGoodGet") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 9:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxGoodGet") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 10:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("IsVIP") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 11:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((string) ("HxTurnTable") ), ((string) ("TurnTable") ), ((string) ("click") ), param, ((string) ("RefreshOwns") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets the values the startup and turntable flows depend on: counters to zero, fresh empty
	/// flash and button arrays, the event data cleared so the next shown open rebuilds it, both tip
	/// prompts on, and the flash flag off. It must run before a startup-mode DinitDiamondsTable
	/// pushes into buttonArr.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.goldPoint = ((int) (0) );
			this.buttonMark = ((int) (0) );
			this.flashArr = new global::Array<object>(new object[]{});
			this.buttonArr = new global::Array<int>(new int[]{});
			this.huodongRoulettes = null;
			this.buyTipShow = true;
			this.prayTipShow = true;
			this.diamondsTableFlash = false;
		}
	}
	
	
	/// <summary>
	/// Has an empty body, so it releases none of the state above.
	/// </summary>
	public virtual void destory() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Writes a numeric value into the field with the given hash. Int fields take the value cast to
	/// int, which drops the fraction, so 3.9 becomes 3. Object fields store the boxed double.
	/// Unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				
				case 1828507097:
				{
					return global::haxe.lang.Runtime.toDouble(this.huodongRoulettes = @value);
				}
				
				
				case 209456528:
				{
					return this.goldPoint = ((int) (@value) );
				}
				
				
				case 644260844:
				{
					return global::haxe.lang.Runtime.toDouble(this.HarvesObj = @value);
				}
				
				
				case 843886367:
				{
					return this.buttonMark = ((int) (@value) );
				}
				
				
				case 1028869373:
				{
					return global::haxe.lang.Runtime.toDouble(this.diamondsTableInfo = @value);
				}
				
				
				case 534576661:
				{
					return this.diamondsTableLevel = ((int) (@value) );
				}
				
				
				case 880150283:
				{
					return this.refreshPrayMoney = ((int) (@value) );
				}
				
				
				case 74617958:
				{
					return this.prayMoney = ((int) (@value) );
				}
				
				
				case 552628215:
				{
					return global::haxe.lang.Runtime.toDouble(this.prayResult = @value);
				}
				
				
				case 656994833:
				{
					return this.buyRefreshNum = ((int) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Writes a dynamic value into the field with the given hash. Ints go through Runtime.toInt,
	/// bools are unboxed with a cast, arrays and objects are stored as given, and unknown hashes
	/// fall back to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1280496893:
				{
					return this.show = ((bool) (@value) );
				}
				
				
				case 1269755426:
				{
					this.root = ((object) (@value) );
					return @value;
				}
				
				
				case 1828507097:
				{
					this.huodongRoulettes = ((object) (@value) );
					return @value;
				}
				
				
				case 615486225:
				{
					this.itemList = ((global::Array) (@value) );
					return @value;
				}
				
				
				case 209456528:
				{
					return this.goldPoint = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 644260844:
				{
					this.HarvesObj = ((object) (@value) );
					return @value;
				}
				
				
				case 843886367:
				{
					return this.buttonMark = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 432680593:
				{
					this.flashArr = ((global::Array) (@value) );
					return @value;
				}
				
				
				case 1341757327:
				{
					// buttonArr is converted with cast<int> instead of stored directly, because
					// the field needs a typed int array.
					return this.buttonArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int >()) );
				}
				
				
				case 1701882220:
				{
					return this.DiamondsTableShow = ((bool) (@value) );
				}
				
				
				case 1028869373:
				{
					this.diamondsTableInfo = ((object) (@value) );
					return @value;
				}
				
				
				case 534576661:
				{
					return this.diamondsTableLevel = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 805707329:
				{
					return this.diamondsTableFlash = ((bool) (@value) );
				}
				
				
				case 605740339:
				{
					this.runDiamondsTableReward = ((global::HxRewardsResult) (@value) );
					return @value;
				}
				
				
				case 975144486:
				{
					this.prayItems = ((global::Array) (@value) );
					return @value;
				}
				
				
				case 880150283:
				{
					return this.refreshPrayMoney = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 74617958:
				{
					return this.prayMoney = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 552628215:
				{
					this.prayResult = ((object) (@value) );
					return @value;
				}
				
				
				case 656994833:
				{
					return this.buyRefreshNum = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 1648338258:
				{
					return this.buyTipShow = ((bool) (@value) );
				}
				
				
				case 1297734558:
				{
					return this.prayTipShow = ((bool) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reads a field or method by hash. Fields return their value boxed; methods return a Closure
	/// bound to this object with the method's name and hash, which the runtime can call later.
	/// Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 612624596:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("destory") )), ((int) (612624596) ))) );
				}
				
				
				case 1269755426:
				{
					return ((object) (this.root) );
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("init") )), ((int) (1169898256) ))) );
				}
				
				
				case 481790397:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("turnTableOut") )), ((int) (481790397) ))) );
				}
				
				
				case 1881703732:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("prayOut") )), ((int) (1881703732) ))) );
				}
				
				
				case 1227920095:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("diamondsTableOut") )), ((int) (1227920095) ))) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("event_in") )), ((int) (1088435754) ))) );
				}
				
				
				case 701820201:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("MenuOpen") )), ((int) (701820201) ))) );
				}
				
				
				case 1280496893:
				{
					return ((object) (this.show) );
				}
				
				
				case 1578203937:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("turntableInit") )), ((int) (1578203937) ))) );
				}
				
				
				case 853425830:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("runTurntable") )), ((int) (853425830) ))) );
				}
				
				
				case 1828507097:
				{
					return ((object) (this.huodongRoulettes) );
				}
				
				
				case 615486225:
				{
					return ((object) (this.itemList) );
				}
				
				
				case 209456528:
				{
					return ((object) (this.goldPoint) );
				}
				
				
				case 644260844:
				{
					return ((object) (this.HarvesObj) );
				}
				
				
				case 337354845:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DturntableInit") )), ((int) (337354845) ))) );
				}
				
				
				case 973051114:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DrunTurntable") )), ((int) (973051114) ))) );
				}
				
				
				case 501983900:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("getIndex") )), ((int) (501983900) ))) );
				}
				
				
				case 779369231:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("getUserInfo") )), ((int) (779369231) ))) );
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("UICreated") )), ((int) (944129524) ))) );
				}
				
				
				case 843886367:
				{
					return ((object) (this.buttonMark) );
				}
				
				
				case 432680593:
				{
					return ((object) (this.flashArr) );
				}
				
				
				case 1341757327:
				{
					return ((object) (this.buttonArr) );
				}
				
				
				case 1038878925:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("checkButtonFinish") )), ((int) (1038878925) ))) );
				}
				
				
				case 1701882220:
				{
					return ((object) (this.DiamondsTableShow) );
				}
				
				
				case 1028869373:
				{
					return ((object) (this.diamondsTableInfo) );
				}
				
				
				case 534576661:
				{
					return ((object) (this.diamondsTableLevel) );
				}
				
				
				case 805707329:
				{
					return ((object) (this.diamondsTableFlash) );
				}
				
				
				case 854175679:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("initDiamondsTable") )), ((int) (854175679) ))) );
				}
				
				
				case 90487460:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("runDiamondsTable") )), ((int) (90487460) ))) );
				}
				
				
				case 359998203:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DinitDiamondsTable") )), ((int) (359998203) ))) );
				}
				
				
				case 605740339:
				{
					return ((object) (this.runDiamondsTableReward) );
				}
				
				
				case 1311277800:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DrunDiamondsTable") )), ((int) (1311277800) ))) );
				}
				
				
				case 975144486:
				{
					return ((object) (this.prayItems) );
				}
				
				
				case 880150283:
				{
					return ((object) (this.refreshPrayMoney) );
				}
				
				
				case 74617958:
				{
					return ((object) (this.prayMoney) );
				}
				
				
				case 552628215:
				{
					return ((object) (this.prayResult) );
				}
				
				
				case 656994833:
				{
					return ((object) (this.buyRefreshNum) );
				}
				
				
				case 1648338258:
				{
					return ((object) (this.buyTipShow) );
				}
				
				
				case 1297734558:
				{
					return ((object) (this.prayTipShow) );
				}
				
				
				case 1326836394:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("initPray") )), ((int) (1326836394) ))) );
				}
				
				
				case 1056590581:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("refreshPray") )), ((int) (1056590581) ))) );
				}
				
				
				case 1103773844:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("addPrayCount") )), ((int) (1103773844) ))) );
				}
				
				
				case 55719164:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("startPray") )), ((int) (55719164) ))) );
				}
				
				
				case 1463144174:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DinitPray") )), ((int) (1463144174) ))) );
				}
				
				
				case 903047473:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DrefreshPray") )), ((int) (903047473) ))) );
				}
				
				
				case 1223399128:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DaddPrayCount") )), ((int) (1223399128) ))) );
				}
				
				
				case 387583032:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("DstartPray") )), ((int) (387583032) ))) );
				}
				
				
				case 23244420:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("getPrayResultStr") )), ((int) (23244420) ))) );
				}
				
				
				case 568572810:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("getItems") )), ((int) (568572810) ))) );
				}
				
				
				case 1487945667:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("getLogStr") )), ((int) (1487945667) ))) );
				}
				
				
				case 659645294:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString(((object) ("getUserLogStr") )), ((int) (659645294) ))) );
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1828507097:
				{
					return global::haxe.lang.Runtime.toDouble(this.huodongRoulettes);
				}
				
				
				case 209456528:
				{
					return this.goldPoint;
				}
				
				
				case 644260844:
				{
					return global::haxe.lang.Runtime.toDouble(this.HarvesObj);
				}
				
				
				case 843886367:
				{
					return this.buttonMark;
				}
				
				
				case 1028869373:
				{
					return global::haxe.lang.Runtime.toDouble(this.diamondsTableInfo);
				}
				
				
				case 534576661:
				{
					return this.diamondsTableLevel;
				}
				
				
				case 880150283:
				{
					return this.refreshPrayMoney;
				}
				
				
				case 74617958:
				{
					return this.prayMoney;
				}
				
				
				case 552628215:
				{
					return global::haxe.lang.Runtime.toDouble(this.prayResult);
				}
				
				
				case 656994833:
				{
					return this.buyRefreshNum;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash, converting each entry of dynargs to the parameter type. Methods that
	/// return a value return it directly; void methods break out of the switch and reach the null
	/// return at the end.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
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
				
				
				case 481790397:
				{
					this.turnTableOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1881703732:
				{
					this.prayOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1227920095:
				{
					this.diamondsTableOut(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen(global::haxe.lang.Runtime.toInt(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1578203937:
				{
					this.turntableInit(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 853425830:
				{
					this.runTurntable(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 337354845:
				{
					this.DturntableInit(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 973051114:
				{
					this.DrunTurntable(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 501983900:
				{
					return this.getIndex(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::Array) (dynargs[2]) ));
				}
				
				
				case 779369231:
				{
					return this.getUserInfo();
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1038878925:
				{
					this.checkButtonFinish();
					break;
				}
				
				
				case 854175679:
				{
					this.initDiamondsTable(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 90487460:
				{
					this.runDiamondsTable();
					break;
				}
				
				
				case 359998203:
				{
					this.DinitDiamondsTable(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1311277800:
				{
					this.DrunDiamondsTable(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1326836394:
				{
					this.initPray();
					break;
				}
				
				
				case 1056590581:
				{
					this.refreshPray();
					break;
				}
				
				
				case 1103773844:
				{
					this.addPrayCount();
					break;
				}
				
				
				case 55719164:
				{
					this.startPray(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1463144174:
				{
					this.DinitPray(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 903047473:
				{
					this.DrefreshPray(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1223399128:
				{
					this.DaddPrayCount(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 387583032:
				{
					this.DstartPray(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 23244420:
				{
					return this.getPrayResultStr(((global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 568572810:
				{
					return this.getItems(((global::Array) (dynargs[0]) ));
				}
				
				
				case 1487945667:
				{
					return this.getLogStr(((global::Array) (dynargs[0]) ));
				}
				
				
				case 659645294:
				{
					return this.getUserLogStr(((global::Array) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only by void methods, which have no result to return.
			return null;
		}
	}
	
	
	/// <summary>
	/// Lists this class's field names for the runtime's reflection, then appends the base class's
	/// names after them.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("show");
			baseArr.push("huodongRoulettes");
			baseArr.push("itemList");
			baseArr.push("goldPoint");
			baseArr.push("HarvesObj");
			baseArr.push("buttonMark");
			baseArr.push("flashArr");
			baseArr.push("buttonArr");
			baseArr.push("DiamondsTableShow");
			baseArr.push("diamondsTableInfo");
			baseArr.push("diamondsTableLevel");
			baseArr.push("diamondsTableFlash");
			baseArr.push("runDiamondsTableReward");
			baseArr.push("prayItems");
			baseArr.push("refreshPrayMoney");
			baseArr.push("prayMoney");
			baseArr.push("prayResult");
			baseArr.push("buyRefreshNum");
			baseArr.push("buyTipShow");
			baseArr.push("prayTipShow");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
