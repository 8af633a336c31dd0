/*
 * Runs the main game menu: it keeps per-feature "open" flags, builds the menu button list from the
 * player's current task, tracks timed drug and prop buffs, and routes menu UI events to feature
 * panels. Calling DataReady with null loads the open-task table into ConfigValue, which CheckOpen,
 * checkNewMenu and checkMenuInit then compare with the task number parsed from HxTaskList's
 * current task. pushMenu adds to mark and, once mark reaches 5, checkMenuInit sends the full menu
 * and replays queued button flashes. Buff replies pass through addDrugBuff or DPropsBuff to
 * HxDataManager and come back to DataReady, tagged by Mark, where they fill parallel object and
 * time arrays that TimeRunning counts down. All outgoing UI events go through root's event_out.
 */
using System;
using haxe.lang;

/// <summary>
/// Used as a single shared object through instance(). Menu and buff state live in instance fields,
/// while the feature flags and ConfigValue are static and shared.
/// </summary>
public class HxMainMenu : haxe.lang.HxObject
{
	#region Constructor
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses it.
	/// </summary>
	public HxMainMenu(haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Runs __hx_ctor, whose body is empty, so no array is allocated here. init() must run before
	/// the buff or menu methods, because they read the length of these arrays.
	/// </summary>
	public HxMainMenu() {
		unchecked {
			HxMainMenu.__hx_ctor(this);
		}
	}

	/// <summary>
	/// Each TYPE_ key has the form "name,number", the same form as the entries in the JSON
	/// "content" arrays of ConfigValue. CheckOpenTask searches those arrays for the key.
	/// ConfigValue starts null, so CheckOpenTask returns "" until DataReady(null) loads the table.
	/// </summary>
	static HxMainMenu() {
		unchecked {
			HxMainMenu.TYPE_BAG = "bag,7";
			HxMainMenu.TYPE_USER = "user,2";
			HxMainMenu.TYPE_FORCE = "force,8";
			HxMainMenu.TYPE_FIRE = "fire,6";
			HxMainMenu.TYPE_LINEUP = "lineup,4";
			HxMainMenu.TYPE_TATTOO = "tattoo,14";
			HxMainMenu.TYPE_MAP = "map,21";
			HxMainMenu.TYPE_RANK = "rank,12";
			// The key stored for TYPE_LEGEND is "tips,3". Callers get that string, not one built
			// from the field name.
			HxMainMenu.TYPE_LEGEND = "tips,3";
			HxMainMenu.TYPE_HANGUP = "hang,9";
			HxMainMenu.TYPE_ACTIVITY = "activity,29";
			HxMainMenu.TYPE_MALL = "mall,19";
			HxMainMenu.TYPE_EVERYDAY = "everyday,22";
			HxMainMenu.TYPE_HAPPYFOREST = "actionforest,5";
			HxMainMenu.TYPE_MONEYTREE = "moneytree,23";
			HxMainMenu.TYPE_MOPUP = "mopup,10";
			HxMainMenu.TYPE_GANG = "gang,11";
			HxMainMenu.TYPE_GIFT = "gift,17";
			HxMainMenu.TYPE_ZAIXIAN_GIFT = "zaixian_gift,44";
			HxMainMenu.TYPE_GEM = "gem,32";
			HxMainMenu.TYPE_BUY_HERO = "buy_hero,40";
			HxMainMenu.TYPE_SUPPRESS = "suppress,39";
			HxMainMenu.TYPE_CHICKEN = "chicken,38";
			HxMainMenu.TYPE_ZODIAC = "zodiac,34";
			HxMainMenu.TYPE_SOUL = "hero_soul,55";
			HxMainMenu.TYPE_MAZE = "maze,57";
			HxMainMenu.TYPE_ARTOFWAR = "bingfa,75";
			HxMainMenu.ConfigValue = null;
		}
	}

	
	#endregion constructor
	
	#region Fields
	
	/// <summary>
	/// Menu keys passed as the key argument of CheckOpen. The menu builders read the number after
	/// the comma of such keys as a menu id.
	/// </summary>
	public static string TYPE_BAG; 

	public static string TYPE_USER; 

	public static string TYPE_FORCE; 

	public static string TYPE_FIRE; 

	public static string TYPE_LINEUP; 

	public static string TYPE_TATTOO; 

	public static string TYPE_MAP; 

	public static string TYPE_RANK; 

	public static string TYPE_LEGEND; 

	public static string TYPE_HANGUP; 

	public static string TYPE_ACTIVITY; 

	public static string TYPE_MALL; 

	public static string TYPE_EVERYDAY; 

	public static string TYPE_HAPPYFOREST; 

	public static string TYPE_MONEYTREE; 

	public static string TYPE_MOPUP; 

	public static string TYPE_GANG; 

	public static string TYPE_GIFT; 

	public static string TYPE_ZAIXIAN_GIFT; 

	public static string TYPE_GEM; 

	public static string TYPE_BUY_HERO; 

	public static string TYPE_SUPPRESS; 

	public static string TYPE_CHICKEN; 

	public static string TYPE_ZODIAC; 

	public static string TYPE_SOUL; 

	public static string TYPE_MAZE; 

	public static string TYPE_ARTOFWAR; 

	/// <summary>
	/// Static feature switches. init sets them all to true, setButtonStatus overwrites them from a
	/// status object, and event_in reads them before it opens the matching panel, showing text 41
	/// when one is false.
	/// </summary>
	public static bool heroOpen;

	public static bool loyOpen;

	public static bool lineupOpen;

	public static bool industryOpen;

	public static bool rankOpen;

	public static bool backpackOpen;

	public static bool strengthOpen;

	public static bool hangupOpen;

	public static bool gangOpen;

	public static bool rankingOpen;

	public static bool tattooOpen;

	public static bool battleOpen;

	public static bool sweepOpen;

	public static bool slaveOpen;

	public static bool taskdailyOpen;

	public static bool taskloopOpen;

	public static bool activityOpen;

	public static bool mammonOpen;

	public static bool storeOpen;

	public static bool gemOpen;

	public static bool guessnumOpen;

	public static bool suppressOpen;

	public static bool signinOpen;

	public static bool opengiftOpen;

	public static bool onlinegiftOpen;

	public static bool tuanOpen;

	public static bool drugsoulOpen;

	public static bool drugheartOpen;

	public static bool knightOpen;

	public static bool gembuffOpen;

	public static bool escortOpen;

	public static bool mazeOpen;

	public static bool soulOpen;

	/// <summary>
	/// Filled lazily by instance(). That does not call init().
	/// </summary>
	public static HxMainMenu m_instance;

	/// <summary>
	/// Drug attribute records taken from EventParam in DataReady's "DrugBuff" branch. getDrugBuff
	/// searches them by "id".
	/// </summary>
	public Array BuffArr;

	/// <summary>
	/// The "content" array of the last DPropsBuff reply. DataReady reads each prop's "lefttime"
	/// from here through getPropBuff, so the reply must arrive before the "PropBuff" data.
	/// </summary>
	public Array PropArr;

	/// <summary>
	/// Remaining time for each prop buff. Index i here belongs to ObjPropArr[i], and TimeRunning
	/// splices both arrays at the same index so they stay aligned.
	/// </summary>
	public Array TimePropArr;

	/// <summary>
	/// Display objects for prop buffs. They are listed first in ShowBuff, so a click index below
	/// this array's length refers to a prop buff.
	/// </summary>
	public Array ObjPropArr;

	/// <summary>
	/// Remaining duration for each drug buff. It is parallel to ObjArr and filled from each
	/// BuffDrug entry's "duration".
	/// </summary>
	public Array TimeArr;

	/// <summary>
	/// Display objects for drug buffs, holding SampleId, Desc and Point. TimeRunning reads SampleId
	/// from an expired entry to report the timeout.
	/// </summary>
	public Array ObjArr;

	/// <summary>
	/// Menu entries gathered by pushMenu before the menu is built. checkMenuInit places them after
	/// its fixed entries and then clears the array.
	/// </summary>
	public Array open;

	/// <summary>
	/// Running total of the counts passed to pushMenu. A value of 5 or more triggers checkMenuInit,
	/// and a value below 4 makes MenuButtonFlash queue its request. init resets it to 0.
	/// </summary>
	public int mark;

	/// <summary>
	/// Open-task table from HxDataManager.getOpenTaskSO. Each entry is read for "id" (holding a
	/// task number), "content" (a JSON array of menu keys) and "des" (a JSON array of
	/// descriptions).
	/// </summary>
	public static Array ConfigValue;

	/// <summary>
	/// Drug buff list sorted by sampleId in addDrugBuff. DataReady walks it in that order to build
	/// ObjArr and TimeArr.
	/// </summary>
	public Array BuffDrug;

	/// <summary>
	/// Flash requests held while mark is below 4. checkMenuInit replays them through MenuFlashOut
	/// after it sends the menu, then empties the array.
	/// </summary>
	public Array flashArr;

	/// <summary>
	/// Menu objects from HxDataManager.getMenuSO that are sent to the UI. checkNewMenu resets it
	/// before filling it, while checkMenuInit appends to what it already holds.
	/// </summary>
	public Array openArr;

	/// <summary>
	/// Per-instance switches read by event_in. init sets only matchOpen, magicalOpen,
	/// ghostspaceOpen, callgeneralOpen and artOfWarOpen, so prayOpen and diamondsTableOpen stay
	/// false until setButtonStatus runs.
	/// </summary>
	public bool diamondsTableOpen;

	public bool prayOpen;

	public bool artOfWarOpen;

	public bool callgeneralOpen;

	public bool ghostspaceOpen;

	public bool magicalOpen;

	public bool matchOpen;

	/// <summary>
	/// Receiver of every event_out call made by this class. It is assigned through __hx_setField or
	/// __hx_setField_f by hash.
	/// </summary>
	public object root;
	#endregion fields

	#region Methods
	
	/// <summary>
	/// Called by the parameterless constructor. Its body is empty, so all state comes from init and
	/// the static constructor.
	/// </summary>
	public static void __hx_ctor(global::HxMainMenu __temp_me199)
	{
		unchecked 
		{
		}
	}
	
	
	/// <summary>
	/// Lazily creates the shared instance on first call and returns the same object afterwards. It
	/// does not call init, so the caller must do that once.
	/// </summary>
	public static global::HxMainMenu instance()
	{
		unchecked 
		{
			if (( global::HxMainMenu.m_instance == default(global::HxMainMenu) ))
			{
				global::HxMainMenu.m_instance = new global::HxMainMenu();
			}
			
			return global::HxMainMenu.m_instance;
		}
	}
	
	
	/// <summary>
	/// Returns the part of the first matching ConfigValue entry's "id" that follows "&amp;". An
	/// entry matches when its "content" JSON array holds key; an id of "a&amp;b" yields "b". It
	/// returns "" when ConfigValue is null or no entry holds key, and CheckOpen treats "" as always
	/// open.
	/// </summary>
	public static string CheckOpenTask(string key)
	{
		unchecked 
		{
			if (( global::HxMainMenu.ConfigValue != default(global::Array) )) {
				{
					int _g = 0;
					// The count is read once through the dynamic "length" field before the loop
					// starts.
					int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
					while (( _g < count )) {
						int _g1 = _g++;
						int i = _g1;
						{
							// Each entry's "content" is parsed from JSON on every call. A result
							// of -1 from GetArrayIndex means key is not in that array.
							if (( global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "content", 427265337, true)))) ), key, default(string)) != -1 )) {
								// The first match wins, so the order of ConfigValue decides which
								// entry answers when a key appears in several.
								return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{"&"})), "__get", 1915412854, new global::Array<object>(new object[]{1}))) ;
							}
							
						}
						
					}
					
				}
				
			}
			
			// Either no table is loaded yet or no entry lists the key.
			return ""  ;
		}
	}
	
	
	/// <summary>
	/// Reports whether the current task number has reached the task that unlocks a feature. Type 0
	/// looks the threshold up through CheckOpenTask(key). Types 1, 2 and 3 use fixed thresholds and
	/// ignore key. Any other type leaves the threshold empty and returns true. For example, type 1
	/// gives "tasktrunk:1510" and therefore 1510: a current task number of 1600 returns true, and
	/// 1500 returns false.
	/// </summary>
	public static bool CheckOpen(string key, global::haxe.lang.Null<int> __temp_type198){
		unchecked 
		{
			// A missing type argument means 0, the config lookup.
			int type = (  (__temp_type198).hasValue ? __temp_type198.value : ((int) (0) )  );
			string _taskOpen = "" ;
			if (( type == 0 )) {
				_taskOpen = global::HxMainMenu.CheckOpenTask(key) ;
			}
			else if (( type == 1 )){
				_taskOpen = "tasktrunk:1510" ;
			}
			else if (( type == 2 )){
				_taskOpen = "tasktrunk:1530" ;
			}
			else if (( type == 3 )){
				_taskOpen = "tasktrunk:1410" ;
			}
			
			// An empty threshold, whether from an unknown type or a key not found in the config,
			// means no gate.
			if (string.Equals(_taskOpen, "")) {
				return true;
			}
			
			int curTask = 0;
			// The current task number is the part after ":" in the Id of HxTaskList's current
			// task, parsed as an integer.
			global::haxe.lang.Null<int> curTask1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
			curTask = curTask1.value;
			// The threshold string is split on ":" as well. A value from CheckOpenTask must
			// therefore be in "name:number" form, like the fixed strings above.
			global::haxe.lang.Null<int> a = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(_taskOpen, ":")[1]));
			// The comparison is inclusive, so the feature opens on the unlocking task itself.
			if (( unchecked((int) (a.@value) ) <= curTask )) {
				return true;
			}
			
			return false;
		}
	}
	
	
	/// <summary>
	/// Creates an instance through the empty-object constructor, so __hx_ctor does not run.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked 
		{
			return new global::HxMainMenu(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Ignores arr and builds a normal instance.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked 
		{
			return new global::HxMainMenu();
		}
	}
	
	
	/// <summary>
	/// Finds the PropArr record whose "id" equals id. The index that GetArrayIndex returns is used
	/// as it is.
	/// </summary>
	public virtual object getPropBuff(string id)
	{
		unchecked 
		{
			return this.PropArr[((int) (global::HxArraySort.GetArrayIndex(this.PropArr, id, "id")) )];
		}
	}
	
	
	/// <summary>
	/// Same lookup as getPropBuff, but on BuffArr, the drug attribute records.
	/// </summary>
	public virtual object getDrugBuff(string Id)
	{
		unchecked 
		{
			return this.BuffArr[((int) (global::HxArraySort.GetArrayIndex(this.BuffArr, Id, "id")) )];
		}
	}
	
	
	/// <summary>
	/// Handles the prop buff reply. It stores the reply's content as PropArr, collects every id,
	/// and turns on activity auto-join only if some id equals 1. It then asks HxDataManager to load
	/// records for those ids, tagged with Mark "PropBuff". That tag is what DataReady's second
	/// branch matches.
	/// </summary>
	public virtual void DPropsBuff(object _v)
	{
		unchecked 
		{
			this.PropArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			bool isAuto = false;
			global::Array _arr = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.PropArr, "length", 520590566, true)) );
				while (( _g < count )) {
					int _g1 = _g++;
					int i = _g1;
					{
						global::haxe.lang.Runtime.callField(_arr, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((object) (this.PropArr[((int) (i) )]) ), "id", 23515, true)}));
						// isAuto only ever turns on, so one entry with id 1 anywhere in the list
						// is enough.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.PropArr[((int) (i) )]) ), "id", 23515, true), 1)) {
							isAuto = true;
						}
						
					}
					
				}
				
			}
			
			// Called on every reply, so a list with no id of 1 turns auto-join off again.
			global::HxActivity.instance().setAutoJoin(isAuto);
			global::HxDataManager.instance().loadTrusteeshipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"PropBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), _arr);
		}
	}
	
	
	/// <summary>
	/// Requests the prop buff list. TimeRunning also sends it each time a prop timer expires, so
	/// the whole list is refreshed.
	/// </summary>
	public virtual void SendCodePropsInit()
	{
		unchecked 
		{
			global::HxMessage msg1 = new global::HxMessage();
			msg1.code = global::HxMessageCode.D_PROPS_GET_BUFF;
			global::HxMessageManager.instance().sendMessage(msg1.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Requests the drug buff list. The reply is expected in DDrugBuffInit.
	/// </summary>
	public virtual void SendCodeDrugBuffInit()
	{
		unchecked 
		{
			global::HxMessage msg1 = new global::HxMessage();
			msg1.code = global::HxMessageCode.U_DRUG_GET_BUFF;
			global::HxMessageManager.instance().sendMessage(msg1.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Reports that a drug buff's time is up. The JSON body is built by string concatenation: id
	/// "123" gives { "sampleId":"123"}. id is inserted without escaping.
	/// </summary>
	public virtual void SendCodeTimeOut(string id)
	{
		unchecked 
		{
			global::HxMessage msg1 = new global::HxMessage();
			msg1.code = global::HxMessageCode.U_DRUG_DURATION_TIMEOUT;
			msg1.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", id), "\"}");
			global::HxMessageManager.instance().sendMessage(msg1.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Passes the reply's content.colls list to addDrugBuff.
	/// </summary>
	public virtual void DDrugBuffInit(object _v)
	{
		unchecked 
		{
			this.addDrugBuff(global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ), "colls", 1247571655, true));
		}
	}
	
	
	/// <summary>
	/// Handles the answer to SendCodeTimeOut. Its content.colls replaces the whole drug buff list,
	/// just as the initial load does.
	/// </summary>
	public virtual void DDrugTimeOut(object _v)
	{
		unchecked 
		{
			this.addDrugBuff(global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ), "colls", 1247571655, true));
		}
	}
	
	
	/// <summary>
	/// Counts down every buff by _time, with drug buffs in TimeArr/ObjArr and prop buffs in
	/// TimePropArr/ObjPropArr. An entry is removed on the first call that finds it at 0 or below,
	/// not on the call that brings it there. For example, TimeArr [3, 1] with _time 1 becomes [2,
	/// 0]; on the next call index 1 is removed and its SampleId is reported through
	/// SendCodeTimeOut.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		unchecked 
		{
			// Releases the HxTimer registration only when both time lists are already empty on
			// entry. Entries removed later in this call lead to a release on a following call.
			if (( ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) ), ((int) (0) )) <= 0 )  && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) ), ((int) (0) )) <= 0 ) )) {
				global::HxTimer.Release(this);
			}
			
			int i = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) );
			// Walks from the last index down, so splicing index i does not shift indexes still to
			// be visited.
			while (( --i >= 0 )) {
				if (( global::haxe.lang.Runtime.compare(this.TimeArr[i], 0) > 0 )) {
					global::Array _g = this.TimeArr;
					int _g1 = i;
					_g[_g1] = ((object) (( global::haxe.lang.Runtime.toDouble(_g[_g1]) - _time )) );
				}
				else {
					global::haxe.lang.Runtime.callField(this.TimeArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
					// splice returns an array of the removed items, so [0] is the removed ObjArr
					// object. Its SampleId is read from there.
					this.SendCodeTimeOut(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (((global::Array) (global::haxe.lang.Runtime.callField(this.ObjArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}))) )[0]) ), "SampleId", 645151429, true))) ;
				}
				
			}
			
			i = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) );
			while (( --i >= 0 )) {
				if (( global::haxe.lang.Runtime.compare(this.TimePropArr[i], 0) > 0 )) {
					global::Array _gr = this.TimePropArr;
					int _gr1 = i;
					_gr[_gr1] = ((object) (( global::haxe.lang.Runtime.toDouble(_gr[_gr1]) - _time )) );
				}
				else {
					global::haxe.lang.Runtime.callField(this.TimePropArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
					global::haxe.lang.Runtime.callField(this.ObjPropArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
					// One full prop refresh is requested for each expired prop entry, so two
					// entries expiring in the same call send two requests.
					this.SendCodePropsInit();
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Collects the Point value of each prop buff first and then of each drug buff, and sends them
	/// as mainMenuOut code 5. event_in relies on this order for UIBuffDrug clicks: an index below
	/// ObjPropArr.length is a prop buff, and a larger one is a drug buff at index minus that
	/// length.
	/// </summary>
	public virtual void ShowBuff()
	{
		unchecked 
		{
			global::Array vo = new global::Array<object>(new object[]{});
			{
				int _g2 = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) );
				while (( _g2 < count )) {
					int _g3 = _g2++;
					int i = _g3;
					global::haxe.lang.Runtime.callField(vo, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((object) (this.ObjPropArr[((int) (i) )]) ), "Point", 1505567792, true)}));
				}
				
			}
			
			{
				int _g21 = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.ObjArr, "length", 520590566, true)) );
				while (( _g21 < count )) {
					int _g31 = _g21++;
					int i1 = _g31;
					global::haxe.lang.Runtime.callField(vo, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((object) (this.ObjArr[((int) (i1) )]) ), "Point", 1505567792, true)}));
				}
				
			}
			
			this.mainMenuOut(5, vo);
		}
	}
	
	
	/// <summary>
	/// Three cases. A null argument loads the open-task table. Otherwise EventThingsName.Mark
	/// selects the "DrugBuff" branch or the "PropBuff" branch, and any other Mark is ignored. Both
	/// buff branches rebuild their display and time arrays from scratch, register with HxTimer when
	/// at least one timer exists, and always call ShowBuff, so an empty list clears the display.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked 
		{
			if (( _v != default(object) )) {
				// The drug attribute records arrive as EventParam. The order and the durations
				// come from BuffDrug, which addDrugBuff set before it requested this data.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "DrugBuff")) {
					this.ObjArr = new global::Array<object>(new object[]{});
					this.TimeArr = new global::Array<object>(new object[]{});
					this.BuffArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					{
						int _g = 0;
						int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.BuffDrug, "length", 520590566, true)) );
						while (( _g < count )) {
							int _g1 = _g++;
							int i = _g1;
							// BuffArr must hold a record for every sampleId in BuffDrug, because
							// the index from the lookup is used without a check.
							object attribute = this.getDrugBuff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.BuffDrug[((int) (i) )]) ), "sampleId", 1287814821, true)));
							object vo = default(object);
							object ar = global::haxe.lang.Runtime.getField(attribute, "name", 1224700491, true);
							object des = global::haxe.lang.Runtime.getField(attribute, "desc", 1114005073, true);
							// The icon data is the item's "goodPoint" string from
							// HxDataManager.getItemSO, parsed as JSON.
							object res = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.BuffDrug[((int) (i) )]) ), "sampleId", 1287814821, true))), "goodPoint", 154956243, true)));
							object sampleId = global::haxe.lang.Runtime.getField(this.BuffDrug[((int) (i) )], "sampleId", 1287814821, true);
							// The object's fields are read back elsewhere as SampleId, Desc and
							// Point.
							vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 759138929, 869834347, 1505567792}), new global::Array<object>(new object[]{sampleId, des, ar, res})
							, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
							global::haxe.lang.Runtime.callField(this.ObjArr, "push", 1247875546, new global::Array<object>(new object[]{vo}));
							global::haxe.lang.Runtime.callField(this.TimeArr, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.BuffDrug[((int) (i) )], "duration", 344854356, true)}));
						}
						
					}
					
					// Registers only when at least one drug timer exists. TimeRunning releases the
					// registration once both lists are empty.
					if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) ), ((int) (0) )) > 0 )) {
						global::HxTimer.Register(this);
					}
					
					this.ShowBuff();
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "PropBuff")) {
					// EventParam holds the trusteeship records requested by DPropsBuff. The name,
					// the memo (used as the description) and the res JSON (used as the icon) come
					// from each record.
					global::Array _arr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.ObjPropArr = new global::Array<object>(new object[]{});
					this.TimePropArr = new global::Array<object>(new object[]{});
					{
						int _g2 = 0;
						int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(_arr, "length", 520590566, true)) );
						while (( _g2 < count )) {
							int _g3 = _g2++;
							int i = _g3;
							object vo = default(object);
							object ar = global::haxe.lang.Runtime.getField(((object) (_arr[((int) (i) )]) ), "name", 1224700491, true);
							object des = global::haxe.lang.Runtime.getField(((object) (_arr[((int) (i) )]) ), "memo", 1213809850, true);
							object res = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (_arr[((int) (i) )]) ), "res", 5691744, true)));
							object _id = global::haxe.lang.Runtime.getField(((object) (_arr[((int) (i) )]) ), "id", 23515, true);
							vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 759138929, 869834347, 1505567792}), new global::Array<object>(new object[]{_id, des, ar, res})
							, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
							global::haxe.lang.Runtime.callField(this.ObjPropArr, "push", 1247875546, new global::Array<object>(new object[]{vo}));
							// The remaining time is the "lefttime" of the PropArr entry with the
							// same id, so PropArr must still hold the DPropsBuff reply.
							global::haxe.lang.Runtime.callField(this.TimePropArr, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.getPropBuff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (_arr[((int) (i) )]) ), "id", 23515, true))), "lefttime", 1763632020, true)}));
						}
						
					}
					
					if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) ), ((int) (0) )) > 0 )) {
						global::HxTimer.Register(this);
					}
					
					this.ShowBuff();
				}
				
			}
			else {
				// With no argument, the open-task table is (re)loaded and every later CheckOpen
				// and menu build uses it.
				global::HxMainMenu.ConfigValue = ((global::Array) (global::HxDataManager.instance().getOpenTaskSO()) );
			}
			
		}
	}
	
	
	/// <summary>
	/// Asks HxCreate to build the art-of-war window. The window parameter carries this instance and
	/// the window id, and UICreated later compares the WinId field with known windows.
	/// </summary>
	public virtual void ArtOfWarMenuOpen()
	{
		unchecked 
		{
			object winParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ArtOfWar}));
			global::HxCreate.Create(winParam, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Opens the cross-war window. event_in calls it for "UICrossWar" when matchOpen is true.
	/// </summary>
	public virtual void MatchMenuOpen()
	{
		unchecked 
		{
			object winParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_CrossWar}));
			global::HxCreate.Create(winParam, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Opens the sign-in window. Once it is created, UICreated requests the daily login gifts.
	/// </summary>
	public virtual void SignMenuOpen()
	{
		unchecked 
		{
			object winParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_SignActivity}));
			global::HxCreate.Create(winParam, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Opens the new-menu window. UICreated then sends openArr to it, so checkNewMenu must fill
	/// openArr before it calls this.
	/// </summary>
	public virtual void NewMenuOpen()
	{
		unchecked 
		{
			object winParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameNewMenu}));
			global::HxCreate.Create(winParam, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Reacts to window creation by WinId. For the new-menu window it first sends openArr as data
	/// (code 2) and then a Show (code 3) with no parameter. For the sign-in window it requests the
	/// daily login gifts. Other windows are ignored.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_GameNewMenu)) {
				this.mainMenuOut(2, this.openArr);
				this.mainMenuOut(3, default(object));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_SignActivity)) {
				global::HxDailLoginGifts.instance().sendCodeDailLoginGiftsInit();
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the "newly opened" menu for the current task. Only ConfigValue entries whose task
	/// number equals the current one exactly are used. Each key becomes an entry whose IsCreat is
	/// true for checkgray keys. "dianjiang,70" also marks itself IsReadBefore and puts one
	/// "newsystem,71" entry at the front. Each entry is then resolved through getMenuSO into
	/// openArr, with its description, and the window opens only if there is at least one entry.
	/// </summary>
	public virtual void checkNewMenu()
	{
		unchecked 
		{
			global::Array lineUpMenu = new global::Array<object>(new object[]{});
			global::Array<object> des1 = new global::Array<object>(new object[]{});
			this.openArr = new global::Array<object>(new object[]{});
			object vo = default(object);
			int curTask = 0;
			// The task number is the part after ":" in the current task's Id. For example,
			// "x:1510" gives 1510.
			global::haxe.lang.Null<int> curTask1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
			curTask = curTask1.value;
			{
				int _g = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
				while (( _g < count )) {
					int _g1 = _g++;
					int i = _g1;
					global::haxe.lang.Null<int> openTask = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
					int openTask1 = openTask.value;
					// The comparison is exact, unlike checkMenuInit, so an entry is new only while
					// the player is on the very task that unlocks it.
					if (( curTask == openTask1 )) {
						global::Array<object> configArr = ((global::Array<object>) (((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "content", 427265337, true))))).cast<object>()) );
						{
							int _g11 = 0;
							int _g2 = configArr.length;
							while (( _g11 < _g2 )) {
								int _g21 = _g11++;
								int i1 = _g21;
								// Both flags (IsReadBefore and IsCreat) start false for each
								// entry.
								vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{769633567, 908690655}), new global::Array<object>(new object[]{false, false})
								, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								if (this.checkgray(global::haxe.lang.Runtime.toString(configArr[i1]))) {
									global::haxe.lang.Runtime.setField(vo, "IsCreat", 908690655, true);
								}
								
								if (string.Equals(global::haxe.lang.Runtime.toString(configArr[i1]), "dianjiang,70")) {
									// The guard keeps a single "newsystem,71" entry even if the
									// key appears more than once.
									if (( global::HxArraySort.GetArrayIndex(lineUpMenu, "newsystem,71", "id") == -1 )) {
										global::haxe.lang.Runtime.setField(vo, "IsReadBefore", 769633567, true);
										// The "newsystem,71" entry is created with IsReadBefore
										// false and IsCreat true.
										global::haxe.lang.Runtime.callField(lineUpMenu, "unshift", 2025055113, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 769633567, 908690655}), new global::Array<object>(new object[]{"newsystem,71", false, true})
										, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
									}
									
								}
								
								global::haxe.lang.Runtime.setField(vo, "id", 23515, global::haxe.lang.Runtime.toString(configArr[i1]));
								global::haxe.lang.Runtime.callField(lineUpMenu, "push", 1247875546, new global::Array<object>(new object[]{vo}));
							}
							
						}
						
						// Descriptions are read from the matching entry's "des" JSON array and are
						// paired with entries by index.
						des1 = ((global::Array<object>) (((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "des", 4995538, true))))).cast<object>()) );
						if (( global::HxArraySort.GetArrayIndex(lineUpMenu, "newsystem,71", "id") != -1 )) {
							// A description is put at the front so that des1[0] goes with the
							// "newsystem,71" entry at lineUpMenu[0] and the other pairs keep their
							// positions.
							des1.unshift(HxTEXT.OneString(930));
						}
						
					}
					
				}
				
			}
			
			{
				int _g3 = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(lineUpMenu, "length", 520590566, true)) );
				while (( _g3 < count )) {
					int _g4 = _g3++;
					int i2 = _g4;
					// The menu id is the number after the comma in the key. For example,
					// "dianjiang,70" gives getMenuSO(70).
					global::haxe.lang.Null<int> menuKey = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(lineUpMenu[i2], "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{","})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
					vo = global::HxDataManager.instance().getMenuSO(((int) (menuKey.@value) ));
					// des1 must have at least as many items as lineUpMenu, since each entry takes
					// des1[i2] by position.
					global::haxe.lang.Runtime.setField(vo, "des", 4995538, global::haxe.lang.Runtime.toString(des1[i2]));
					global::haxe.lang.Runtime.setField(vo, "IsCreat", 908690655, global::haxe.lang.Runtime.getField(lineUpMenu[i2], "IsCreat", 908690655, true));
					global::haxe.lang.Runtime.setField(vo, "IsReadBefore", 769633567, global::haxe.lang.Runtime.getField(lineUpMenu[i2], "IsReadBefore", 769633567, true));
					global::haxe.lang.Runtime.callField(this.openArr, "push", 1247875546, new global::Array<object>(new object[]{vo}));
				}
				
			}
			
			// The new-menu window opens only when at least one entry was built. Otherwise openArr
			// stays empty and nothing is shown.
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(lineUpMenu, "length", 520590566, true)) ), ((int) (0) )) > 0 )) {
				this.NewMenuOpen();
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns true only for the nine keys listed. For example, "maze,57" returns true and "bag,7"
	/// returns false. checkNewMenu uses the result to set IsCreat, and checkMenuInit uses it to
	/// leave these keys out while their task is not yet reached.
	/// </summary>
	public virtual bool checkgray(string cond)
	{
		unchecked 
		{
			string[] notcheck = new string[]{"gem,32", "hero_soul,55", "maze,57", "tianming,58", "dianjiang,70", "artifact,69", "ghostland,73", "pray,76", "bingfa,75"};
			{
				int _g = 0;
				string[] _g1 = notcheck;
				while (( _g < _g1.Length )) {
					string id = _g1[_g];
					_g = _g + 1;
					if (string.Equals(cond, id)) {
						return true;
					}
					
				}
				
			}
			
			return false;
		}
	}
	
	
	/// <summary>
	/// Builds and sends the full main menu. It adds "tongguan,24" and "bianqiang,65", adds
	/// "match,67" at level 70 or above, and appends the entries queued by pushMenu. Each
	/// ConfigValue entry's keys are then added as active when the current task has reached the
	/// entry's task number, or as gray when it has not. Every entry is resolved through getMenuSO
	/// into openArr and sent as code 1. Queued flashes are replayed afterwards, and the queues are
	/// cleared.
	/// </summary>
	public virtual void checkMenuInit()
	{
		unchecked 
		{
			global::Array initMenu = new global::Array<object>(new object[]{});
			object vo = default(object);
			int curTask = 0;
			global::haxe.lang.Null<int> curTask1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
			curTask = curTask1.value;
			global::haxe.lang.Runtime.callField(initMenu, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 375851277}), new global::Array<object>(new object[]{"tongguan,24", false})
			, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			global::haxe.lang.Runtime.callField(initMenu, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 375851277}), new global::Array<object>(new object[]{"bianqiang,65", false})
			, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			// The level check is inclusive: a level of exactly 70 includes "match,67".
			if (( global::HxRoleUser.instance().getLevel() >= 70 )) {
				global::haxe.lang.Runtime.callField(initMenu, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 375851277}), new global::Array<object>(new object[]{"match,67", false})
				, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
			// concat returns a new array, so initMenu holds the fixed entries followed by the
			// pushMenu entries.
			initMenu = ((global::Array) (global::haxe.lang.Runtime.callField(initMenu, "concat", 1204816148, new global::Array<object>(new object[]{this.open}))) );
			{
				int _g = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
				while (( _g < count )) {
					int _g1 = _g++;
					int i = _g1;
					global::haxe.lang.Null<int> openTask = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
					int openTask1 = openTask.value;
					global::Array<object> configArr = ((global::Array<object>) (((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[((int) (i) )]) ), "content", 427265337, true))))).cast<object>()) );
					// Reached entries show as active. For example, with a table entry at task
					// 1510, a current task of 1510 or higher lists its keys normally, and 1500
					// lists them gray.
					if (( curTask >= openTask1 )) {
						{
							int _g11 = 0;
							int _g2 = configArr.length;
							while (( _g11 < _g2 )) {
								int _g21 = _g11++;
								int i1 = _g21;
								vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::haxe.lang.Runtime.setField(vo, "id", 23515, global::haxe.lang.Runtime.toString(configArr[i1]));
								global::haxe.lang.Runtime.setField(vo, "IsGray", 375851277, false);
								// Any of these five keys, once reached, puts one "newsystem,71"
								// entry at the front of the whole menu.
								if (string.Equals(global::haxe.lang.Runtime.toString(configArr[i1]), "dianjiang,70") || string.Equals(global::haxe.lang.Runtime.toString(configArr[i1]), "artifact,69") || string.Equals(global::haxe.lang.Runtime.toString(configArr[i1]), "ghostland,73") || string.Equals(global::haxe.lang.Runtime.toString(configArr[i1]), "pray,76") || string.Equals(global::haxe.lang.Runtime.toString(configArr[i1]), "bingfa,75")) {
									if (( global::HxArraySort.GetArrayIndex(initMenu, "newsystem,71", "id") == -1 )) {
										global::haxe.lang.Runtime.callField(initMenu, "unshift", 2025055113, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 375851277}), new global::Array<object>(new object[]{"newsystem,71", false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
									}
									
								}
								
								global::haxe.lang.Runtime.callField(initMenu, "push", 1247875546, new global::Array<object>(new object[]{vo}));
							}
							
						}
						
					}
					else {
						{
							int _g22 = 0;
							int _g3 = configArr.length;
							while (( _g22 < _g3 )) {
								int _g4 = _g22++;
								int i2 = _g4;
								// Unreached keys in the checkgray list are left out entirely
								// instead of shown gray.
								if (this.checkgray(global::haxe.lang.Runtime.toString(configArr[i2]))) {
									{
										continue;
									}
									
								}
								
								vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::haxe.lang.Runtime.setField(vo, "id", 23515, global::haxe.lang.Runtime.toString(configArr[i2]));
								global::haxe.lang.Runtime.setField(vo, "IsGray", 375851277, true);
								global::haxe.lang.Runtime.callField(initMenu, "push", 1247875546, new global::Array<object>(new object[]{vo}));
							}
							
						}
						
					}
					
				}
				
			}
			
			{
				int _g5 = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(initMenu, "length", 520590566, true)) );
				while (( _g5 < count )) {
					int _g6 = _g5++;
					int i3 = _g6;
					// The number after the comma of each key selects the menu record, for example
					// "bag,7" gives getMenuSO(7).
					global::haxe.lang.Null<int> menuKey = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(initMenu[i3], "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{","})), "__get", 1915412854, new global::Array<object>(new object[]{1}))));
					vo = global::HxDataManager.instance().getMenuSO(((int) (menuKey.@value) ));
					// The gray state decided above is copied onto the record before it is added to
					// openArr.
					global::haxe.lang.Runtime.setField(vo, "IsGray", 375851277, global::haxe.lang.Runtime.getField(initMenu[i3], "IsGray", 375851277, true));
					global::haxe.lang.Runtime.callField(this.openArr, "push", 1247875546, new global::Array<object>(new object[]{vo}));
				}
				
			}
			
			// The menu is sent and HxLaucher.GameInitOver(1) is called before queued flashes are
			// replayed, so flashes go out only after the menu list.
			this.mainMenuOut(1, this.openArr);
			global::HxLaucher.instance().GameInitOver(1);
			{
				int _g7 = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.flashArr, "length", 520590566, true)) );
				while (( _g7 < count )) {
					int _g8 = _g7++;
					int i4 = _g8;
					this.MenuFlashOut(this.flashArr[i4]);
				}
				
			}
			
			// Both queues are emptied, so a later call to checkMenuInit does not replay the same
			// flashes or menu entries.
			this.flashArr = new global::Array<object>(new object[]{});
			this.open = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Adds m to mark and, when uv is not empty, queues uv as an active menu entry. The three
	/// activity keys ("LimitActivity,52", "turntable,64", "TreasureBowl,74") also put one
	/// "activitycenter,72" entry at the front of the queue. Once mark is 5 or more, checkMenuInit
	/// runs, and because mark only grows it runs again on every later call. For example, calls with
	/// m = 2 and then m = 3 trigger it on the second call.
	/// </summary>
	public virtual void pushMenu(int m, string uv)
	{
		unchecked 
		{
			this.mark += m;
			// An empty uv only adds to the count.
			if (!string.Equals(uv, "")) {
				object vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(vo, "id", 23515, uv);
				global::haxe.lang.Runtime.setField(vo, "IsGray", 375851277, false);
				if (string.Equals(uv, "LimitActivity,52") || string.Equals(uv, "turntable,64") || string.Equals(uv, "TreasureBowl,74")) {
					// The guard keeps a single "activitycenter,72" entry however many activity
					// keys arrive.
					if (( global::HxArraySort.GetArrayIndex(this.open, "activitycenter,72", "id") == -1 )) {
						global::haxe.lang.Runtime.callField(this.open, "unshift", 2025055113, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 375851277}), new global::Array<object>(new object[]{"activitycenter,72", false})
						, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					}
					
				}
				
				global::haxe.lang.Runtime.callField(this.open, "push", 1247875546, new global::Array<object>(new object[]{vo}));
			}
			
			if (( this.mark >= 5 )) {
				this.checkMenuInit();
			}
			
		}
	}
	
	
	/// <summary>
	/// Takes a drug buff list, stores it sorted by sampleId as BuffDrug, and requests two data sets
	/// for those ids, both tagged with Mark "DrugBuff": goods records from a list of {id} objects
	/// and drug records from the plain id list. DataReady's first branch matches that tag and reads
	/// BuffDrug in the sorted order.
	/// </summary>
	public virtual void addDrugBuff(object _v)
	{
		unchecked 
		{
			// BuffDrug is replaced before the data arrives, so DataReady pairs the returned
			// records with this new list.
			this.BuffDrug = global::HxArraySort.sortByKey(((global::Array) (_v) ), "sampleId", default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
			global::Array attributeId = new global::Array<object>(new object[]{});
			global::Array _soData = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				int count = unchecked((int) (global::haxe.lang.Runtime.getField_f(this.BuffDrug, "length", 520590566, true)) );
				while (( _g < count )) {
					int _g1 = _g++;
					int i = _g1;
					global::haxe.lang.Runtime.callField(attributeId, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((object) (this.BuffDrug[((int) (i) )]) ), "sampleId", 1287814821, true)}));
					object vo = default(object);
					object _id = global::haxe.lang.Runtime.getField(((object) (this.BuffDrug[((int) (i) )]) ), "sampleId", 1287814821, true);
					vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{_id})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(_soData, "push", 1247875546, new global::Array<object>(new object[]{vo}));
				}
				
			}
			
			global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DrugBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), _soData);
			global::HxDataManager.instance().loadDrugByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DrugBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), attributeId);
		}
	}
	
	
	/// <summary>
	/// Sends a "ChargeGift" event to HxGameMenuAccept through root. The parameter carries thingName
	/// and type.
	/// </summary>
	public virtual void chargeButton(int type, string thingName)
	{
		unchecked 
		{
			object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{941314512}), new global::Array<object>(new object[]{thingName})
			, new global::Array<int>(new int[]{501799892}), new global::Array<double>(new double[]{type}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", param, "ChargeGift"})
			, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Sends a "LevelUp" event with param to HxGameMenuFlash through root.
	/// </summary>
	public virtual void LevelUp(object param)
	{
		unchecked 
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", param, "LevelUp"})
			, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Sends a "Flash" event with param to HxGameMenuFlash through root. MenuButtonFlash and the
	/// replay in checkMenuInit both send through here.
	/// </summary>
	public virtual void MenuFlashOut(object param)
	{
		unchecked 
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", param, "Flash"})
			, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Packs winId and flash into one parameter. The parameter is queued in flashArr while mark is
	/// below 4 and sent immediately otherwise. Queued requests go out when checkMenuInit runs.
	/// </summary>
	public virtual void MenuButtonFlash(int winId, bool flash)
	{
		unchecked 
		{
			object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{364488080}), new global::Array<object>(new object[]{flash})
			, new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{winId}));
			if (( this.mark < 4 )) {
				global::haxe.lang.Runtime.callField(this.flashArr, "push", 1247875546, new global::Array<object>(new object[]{param}));
			}
			else {
				this.MenuFlashOut(param);
			}
			
		}
	}
	
	
	/// <summary>
	/// Dispatches UI events by EventNode. "Main_Scence_Init" opens the grip window when slaveOpen
	/// is true. "Menu" with Show opens a panel chosen by the EventFrom window name, and with Hide
	/// closes the gang panel. "GameMenu" with Done feeds the new-player guide, and with Click shows
	/// buff or gang tooltips. Panels behind a flag show text 41 when the flag is off. Panels behind
	/// CheckOpen show a separate text (586, 875 or 874) when the task is not reached.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Main_Scence_Init")) {
				// This check is a separate if, so this event still falls through to the EventNode
				// checks below, which do not match it.
				if (global::HxMainMenu.slaveOpen) global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{global::HxMainPromptBean.instance()}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Grip})), default(global::haxe.lang.Null<bool>));
				else global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
			}
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu")) {
				object EventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(EventName, "Show")) {
					object winId = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(winId, "UIMenuLineUp")) {
						global::HxLineUp.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIRanking")) {
						global::HxRanking.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuBagFrame")) {
						global::HxBagControl.instance().DO_OpenBag(default(object));
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UITongPanel")) {
						global::HxFoundGang.instance().ClickGang();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuMarket")) {
						if (global::HxMainMenu.storeOpen) {
							global::HxStore.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuTattoo")) {
						global::HxTattooGo.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIActivity")) {
						global::HxActivity.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGameLevelsReward")) {
						global::HxTollgateReward.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuDaily")) {
						global::HxMission.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGameLevels")) {
						if (global::HxMainMenu.battleOpen) {
							global::HxWorldMap.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuHangUp")) {
						global::HxHungUp.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuStrengthen")) {
						global::HxStrengthen.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UISelectWarCamp")) {
						global::HxNewFaction.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuSweep")) {
						if (global::HxMainMenu.sweepOpen) {
							global::HxSweep.instance().MenuOpen(default(global::haxe.lang.Null<int>));
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuMoneyTree")) {
						global::HxMoneyTree.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuPeopleProperty")) {
						global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuFireFight")) {
						global::HxFireFighting.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuBlackShop")) {
						global::HxBlackShop.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIZodia")) {
						// The task gate is checked first and then the flag, so a player below the
						// unlocking task gets text 586 even when the flag is on.
						if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_ZODIAC, default(global::haxe.lang.Null<int>))) {
							if (global::HxMainMenu.guessnumOpen) {
								global::HxZodia.instance().MenuOpen();
								// The guide is told to move to its next step only after the panel
								// was opened.
								global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuServicePacks")) {
						if (global::HxMainMenu.opengiftOpen) {
							global::HxOpenActivity.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuMail")) {
						global::HxMailPanel.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuGatherHero")) {
						global::HxGatherHero.instance().MenuOpen(default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UISettingPage")) {
						global::HxSystemConfigure.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIRechargePackage")) {
						global::HxChargeGift.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIOnlineReward")) {
						if (global::HxMainMenu.onlinegiftOpen) {
							global::haxe.root.HxOnlineGift.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGrip")) {
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGemPanel")) {
						global::HxGemPanel.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UISuppress")) {
						if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_SUPPRESS, default(global::haxe.lang.Null<int>))) {
							if (global::HxMainMenu.suppressOpen) {
								global::HxSuppress.instance().MenuOpen();
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGroupBuy")) {
						if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_BUY_HERO, default(global::haxe.lang.Null<int>))) {
							if (global::HxMainMenu.tuanOpen) {
								global::HxBuyHero.instance().MenuOpen();
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UISignActivity")) {
						if (global::HxMainMenu.signinOpen) {
							this.SignMenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UILimitActivity")) {
						global::HxLimitActivity.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIDiscountShop")) {
						global::HxDiscountShop.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuNickName")) {
						// Type 1 ignores the key and gates on the fixed task 1510.
						if (global::HxMainMenu.CheckOpen("", new global::haxe.lang.Null<int>(1, true))) {
							if (global::HxMainMenu.knightOpen) {
								global::HxSobriquet.instance().MenuOpen();
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(875), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuDanSoul")) {
						// Type 3 ignores the key and gates on the fixed task 1410. The same gate
						// is used for UIMenuLoyalty below.
						if (global::HxMainMenu.CheckOpen("", new global::haxe.lang.Null<int>(3, true))) {
							if (global::HxMainMenu.drugsoulOpen) {
								// The loading indicator is registered before the data request
								// starts.
								global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
								global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(2);
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(874), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMenuLoyalty")) {
						if (global::HxMainMenu.CheckOpen("", new global::haxe.lang.Null<int>(3, true))) {
							if (global::HxMainMenu.drugheartOpen) {
								global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
								global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(1);
							}
							else {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(874), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UISoul")) {
						if (global::HxMainMenu.soulOpen) {
							global::HxSoul.instance().OpenPanel();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIMaze")) {
						if (global::HxMainMenu.mazeOpen) {
							global::HxMaze.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIBecomeStrong")) {
						global::HxBecomeStrong.instance().MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UITurnTable")) {
						global::HxTurnTable.instance().turntableInit(true);
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIArtifact")) {
						// These windows use the per-instance flags, not the static ones.
						if (this.magicalOpen) {
							global::HxArtifact.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIPointHero")) {
						if (this.callgeneralOpen) {
							global::HxPointHero.instance().initPointHero();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGhostLands")) {
						if (this.ghostspaceOpen) {
							global::HxGhostlands.instance().ghostlandInit();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UITreasureBowl")) {
						// No flag or task gate applies here. The loading indicator and the data
						// request always run.
						global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
						global::HxTreasureBowl.instance().treasureInit(false);
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UICrossWar")) {
						if (this.matchOpen) {
							this.MatchMenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIArtOfWar")) {
						if (this.artOfWarOpen) {
							global::HxArtOfWar.instance().OpenPanel();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIPray")) {
						if (this.prayOpen) {
							global::HxTurnTable.instance().initPray();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIDiamondsTable")) {
						if (this.diamondsTableOpen) {
							global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
							global::HxTurnTable.instance().initDiamondsTable(true);
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<double>));
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(EventName, "Hide")) {
					object winId1 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(winId1, "UITongPanel")) {
						global::HxFoundGang.instance().ClosePanel();
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameMenu")) {
				object EventName1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(EventName1, "Done")) {
					object winId = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(winId, "UIGameMenu")) {
						object onTask = global::HxTaskList.instance().getOnTask();
						// The guide is notified only when a current task exists, has a non-empty
						// Id, and has State "IN_PROGRESS".
						if (((( ( onTask != default(object) ) && ( global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true) != default(object) ) ) && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true), "") ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(onTask, "State", 389604849, true), "IN_PROGRESS"))) {
							global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_CLICK_OPEN_MENU, global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true));
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(EventName1, "Click")) {
					object winId = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(winId, "UIBuffDrug")) {
						// The click index follows ShowBuff's order. For example, with 2 prop buffs
						// and 3 drug buffs, index 1 is prop buff 1, index 3 is drug buff 1, and
						// index 5 is ignored.
						int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						if (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) )) < 0 )) {
							int id = index;
							// The tooltip joins the buff's Desc, text 587 and the remaining time
							// formatted by HxMainPromptBean.getFormatTime.
							global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffff00>", global::Std.@string(global::haxe.lang.Runtime.getField(this.ObjPropArr[((int) (id) )], "Desc", 759138929, true))), " "), global::HxTEXT.OneString(587)), global::HxMainPromptBean.getFormatTime(global::haxe.lang.Runtime.toDouble(this.TimePropArr[((int) (id) )]))), default(global::haxe.lang.Null<double>));
						}
						else if (( ( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) )) >= 0 )  && ( index < ( ((int) (global::haxe.lang.Runtime.getField_f(this.ObjArr, "length", 520590566, true)) ) + ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) ) ) ) )) {
							// The offset into the drug buff arrays is the index minus the number
							// of prop buffs.
							int id1 = ( index - ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) ) );
							global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffff00>", global::Std.@string(global::haxe.lang.Runtime.getField(this.ObjArr[((int) (id1) )], "Desc", 759138929, true))), " "), global::HxTEXT.OneString(587)), global::HxMainPromptBean.getFormatTime(global::haxe.lang.Runtime.toDouble(this.TimeArr[((int) (id1) )]))), default(global::haxe.lang.Null<double>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGangPrestige")) {
						// The numeric field set here is 1 for the prestige tip and 2 for the
						// addition tip below. Both go through mainGangBuffOut code 8.
						object vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{1}));
						string Tips = global::HxGangPanel.instance().getGateWeiMing(global::HxTollgateManager.instance().getCurrentTollgate(), new global::haxe.lang.Null<bool>(true, true));
						// An empty prestige text for the current tollgate shows notice 542 instead
						// of the tip panel.
						if (string.Equals(Tips, "")) {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(542), default(global::haxe.lang.Null<double>));
						}
						else {
							global::haxe.lang.Runtime.setField(vo, "Tips", 936770264, Tips);
							this.mainGangBuffOut(8, vo);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(winId, "UIGangAddition")) {
						object param = default(object);
						string gang = global::HxGangPanel.instance().getGangAddition();
						param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936770264}), new global::Array<object>(new object[]{gang})
						, new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{2}));
						this.mainGangBuffOut(8, param);
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Maps a code to a gang panel event through root: 6 and 9 show and hide HxGangPrestige, 7 and
	/// 10 show and hide HxGangAddition, and 8 shows HxGangMainTips. Any other code does nothing.
	/// </summary>
	public virtual void mainGangBuffOut(int mark, object param)
	{
		unchecked 
		{
			switch (mark) {
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangPrestige", "GameMenu", "click", param, "Show"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 9:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangPrestige", "GameMenu", "click", param, "Hide"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAddition", "GameMenu", "click", param, "Show"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 8:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangMainTips", "GameMenu", "click", param, "Show"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 10:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAddition", "GameMenu", "click", param, "Hide"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Maps a code to a menu event through root: 1 sends Init to HxGameMenuAccept, 2 and 3 send
	/// Init and Show to HxGameNewMenuAccept, and 5 sends Show to HxBuffDrug. Any other code, 4
	/// included, does nothing.
	/// </summary>
	public virtual void mainMenuOut(int mark, object param)
	{
		unchecked 
		{
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", param, "Init"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameNewMenuAccept", "GameMenu", "click", param, "Init"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameNewMenuAccept", "GameMenu", "click", param, "Show"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBuffDrug", "GameMenu", "click", param, "Show"})
					, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Copies the feature switches from a status object. It is skipped when _v is null or equals
	/// the string "null". Every field read must be present as a boolean, because each value is
	/// unboxed with a (bool) cast. Some names differ between the object and the fields: "hook" sets
	/// hangupOpen, "bfpoint" sets artOfWarOpen and "gemwheel" sets diamondsTableOpen.
	/// </summary>
	public virtual void setButtonStatus(object _v){
		unchecked 
		{
			if (( ( _v != default(object) )  && !global::haxe.lang.Runtime.eq(_v, "null") )) {
				global::HxMainMenu.heroOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "hero", 1158363130, true)) );
				global::HxMainMenu.loyOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "loy", 5395606, true)) );
				global::HxMainMenu.lineupOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "lineup", 1822450511, true)) );
				global::HxMainMenu.industryOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "industry", 2044181598, true)) );
				global::HxMainMenu.rankOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "rank", 1269058988, true)) );
				global::HxMainMenu.backpackOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "backpack", 578310272, true)) );
				global::HxMainMenu.strengthOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true)) );
				global::HxMainMenu.hangupOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "hook", 1158859747, true)) );
				global::HxMainMenu.gangOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gang", 1147073747, true)) );
				global::HxMainMenu.rankingOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "ranking", 1783272118, true)) );
				global::HxMainMenu.tattooOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "tattoo", 139019917, true)) );
				global::HxMainMenu.battleOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "battle", 1440531768, true)) );
				global::HxMainMenu.sweepOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "sweep", 101324268, true)) );
				global::HxMainMenu.slaveOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "slave", 2126627543, true)) );
				global::HxMainMenu.taskdailyOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "taskdaily", 206866036, true)) );
				global::HxMainMenu.taskloopOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "taskloop", 186641449, true)) );
				global::HxMainMenu.activityOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "activity", 1706175951, true)) );
				global::HxMainMenu.mammonOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "mammon", 925102547, true)) );
				global::HxMainMenu.storeOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "store", 68555745, true)) );
				global::HxMainMenu.gemOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gem", 5144719, true)) );
				global::HxMainMenu.guessnumOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "guessnum", 1779613647, true)) );
				global::HxMainMenu.suppressOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "suppress", 1132021557, true)) );
				global::HxMainMenu.signinOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "signin", 881210722, true)) );
				global::HxMainMenu.opengiftOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "opengift", 2059907258, true)) );
				global::HxMainMenu.onlinegiftOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "onlinegift", 448412163, true)) );
				global::HxMainMenu.tuanOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "tuan", 1292229806, true)) );
				global::HxMainMenu.drugsoulOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "drugsoul", 1050842963, true)) );
				global::HxMainMenu.drugheartOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "drugheart", 864953894, true)) );
				global::HxMainMenu.knightOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "knight", 1677284749, true)) );
				global::HxMainMenu.gembuffOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gembuff", 553352674, true)) );
				global::HxMainMenu.escortOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "escort", 1524950236, true)) );
				global::HxMainMenu.mazeOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "maze", 1213613823, true)) );
				global::HxMainMenu.soulOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "soul", 1280846323, true)) );
				// The last seven fields go to per-instance flags, so they hold only for the
				// instance this is called on.
				this.matchOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "match", 52644165, true)) );
				this.callgeneralOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "callgeneral", 129417802, true)) );
				this.ghostspaceOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "ghostspace", 1842945815, true)) );
				this.magicalOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "magical", 289024856, true)) );
				this.artOfWarOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "bfpoint", 2049832972, true)) );
				this.prayOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "pray", 1247722362, true)) );
				this.diamondsTableOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gemwheel", 1239698860, true)) );
			}
			
		}
	}
	
	
	/// <summary>
	/// Prepares the instance for use. It allocates the menu, flash and buff arrays, turns every
	/// static feature flag and five of the instance flags on, and sets mark to 0. BuffArr and
	/// PropArr are not allocated here. They are filled only by DataReady and DPropsBuff.
	/// </summary>
	public virtual void init()
	{
		unchecked 
		{
			this.openArr = new global::Array<object>(new object[]{});
			this.BuffDrug = new global::Array<object>(new object[]{});
			this.ObjArr = new global::Array<object>(new object[]{});
			this.TimeArr = new global::Array<object>(new object[]{});
			this.ObjPropArr = new global::Array<object>(new object[]{});
			this.TimePropArr = new global::Array<object>(new object[]{});
			global::HxMainMenu.heroOpen = true;
			global::HxMainMenu.loyOpen = true;
			global::HxMainMenu.lineupOpen = true;
			global::HxMainMenu.industryOpen = true;
			global::HxMainMenu.rankOpen = true;
			global::HxMainMenu.backpackOpen = true;
			global::HxMainMenu.strengthOpen = true;
			global::HxMainMenu.hangupOpen = true;
			global::HxMainMenu.gangOpen = true;
			global::HxMainMenu.rankingOpen = true;
			global::HxMainMenu.tattooOpen = true;
			global::HxMainMenu.battleOpen = true;
			global::HxMainMenu.sweepOpen = true;
			global::HxMainMenu.slaveOpen = true;
			global::HxMainMenu.taskdailyOpen = true;
			global::HxMainMenu.taskloopOpen = true;
			global::HxMainMenu.activityOpen = true;
			global::HxMainMenu.mammonOpen = true;
			global::HxMainMenu.storeOpen = true;
			global::HxMainMenu.gemOpen = true;
			global::HxMainMenu.guessnumOpen = true;
			global::HxMainMenu.suppressOpen = true;
			global::HxMainMenu.signinOpen = true;
			global::HxMainMenu.opengiftOpen = true;
			global::HxMainMenu.onlinegiftOpen = true;
			global::HxMainMenu.tuanOpen = true;
			global::HxMainMenu.drugsoulOpen = true;
			global::HxMainMenu.drugheartOpen = true;
			global::HxMainMenu.knightOpen = true;
			global::HxMainMenu.gembuffOpen = true;
			global::HxMainMenu.escortOpen = true;
			global::HxMainMenu.mazeOpen = true;
			global::HxMainMenu.soulOpen = true;
			this.matchOpen = true;
			this.magicalOpen = true;
			this.ghostspaceOpen = true;
			this.callgeneralOpen = true;
			this.artOfWarOpen = true;
			// Resetting mark restarts the pushMenu count, so checkMenuInit waits again for a total
			// of 5.
			this.mark = 0;
			this.open = new global::Array<object>(new object[]{});
			this.flashArr = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// Sets a numeric field by hash. root and mark are handled here, and any other hash goes to the
	/// base class. mark takes the value cast to int, so 5.9 becomes 5.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1213612045:
				{
					return ((double) (this.mark = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sets an instance field by hash. Flags are unboxed as bool and arrays are cast to Array, and
	/// any other hash goes to the base class. The static flags and ConfigValue cannot be set this
	/// way.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties){
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 3080111:
				{
					return this.matchOpen = ((bool) (value) );
				}
				
				
				case 1358686018:
				{
					return this.magicalOpen = ((bool) (value) );
				}
				
				
				case 756622977:
				{
					return this.ghostspaceOpen = ((bool) (value) );
				}
				
				
				case 661905204:
				{
					return this.callgeneralOpen = ((bool) (value) );
				}
				
				
				case 328215000:
				{
					return this.artOfWarOpen = ((bool) (value) );
				}
				
				
				case 860368996:
				{
					return this.prayOpen = ((bool) (value) );
				}
				
				
				case 1095506009:
				{
					return this.diamondsTableOpen = ((bool) (value) );
				}
				
				
				case 1076276407:
				{
					return this.openArr = ((global::Array) (value) );
				}
				
				
				case 432680593:
				{
					return this.flashArr = ((global::Array) (value) );
				}
				
				
				case 1893733619:
				{
					return this.BuffDrug = ((global::Array) (value) );
				}
				
				
				case 1213612045:
				{
					// mark goes through Runtime.toInt because the dynamic value may arrive boxed
					// as another number type.
					return this.mark = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1236534218:
				{
					return this.open = ((global::Array) (value) );
				}
				
				
				case 1236840138:
				{
					return this.ObjArr = ((global::Array) (value) );
				}
				
				
				case 639981620:
				{
					return this.TimeArr = ((global::Array) (value) );
				}
				
				
				case 224440167:
				{
					return this.ObjPropArr = ((global::Array) (value) );
				}
				
				
				case 1347376593:
				{
					return this.TimePropArr = ((global::Array) (value) );
				}
				
				
				case 1192771166:
				{
					return this.PropArr = ((global::Array) (value) );
				}
				
				
				case 2126936622:
				{
					return this.BuffArr = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reads a member by hash. Fields return their current value, and methods return a Closure
	/// bound to this instance, which calls __hx_invokeField with the same hash.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
		unchecked 
		{
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 3080111:
				{
					return this.matchOpen;
				}
				
				
				case 1358686018:
				{
					return this.magicalOpen;
				}
				
				
				case 756622977:
				{
					return this.ghostspaceOpen;
				}
				
				
				case 661905204:
				{
					return this.callgeneralOpen;
				}
				
				
				case 328215000:
				{
					return this.artOfWarOpen;
				}
				
				
				case 860368996:
				{
					return this.prayOpen;
				}
				
				
				case 1095506009:
				{
					return this.diamondsTableOpen;
				}
				
				
				case 1076276407:
				{
					return this.openArr;
				}
				
				
				case 1282380166:
				{
					return new global::haxe.lang.Closure(this, "setButtonStatus", 1282380166);
				}
				
				
				case 1531082998:
				{
					return new global::haxe.lang.Closure(this, "mainMenuOut", 1531082998);
				}
				
				
				case 1321435183:
				{
					return new global::haxe.lang.Closure(this, "mainGangBuffOut", 1321435183);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 432680593:
				{
					return this.flashArr;
				}
				
				
				case 1470990047:
				{
					return new global::haxe.lang.Closure(this, "MenuButtonFlash", 1470990047);
				}
				
				
				case 439309725:
				{
					return new global::haxe.lang.Closure(this, "MenuFlashOut", 439309725);
				}
				
				
				case 1858597087:
				{
					return new global::haxe.lang.Closure(this, "LevelUp", 1858597087);
				}
				
				
				case 215203718:
				{
					return new global::haxe.lang.Closure(this, "chargeButton", 215203718);
				}
				
				
				case 1893733619:
				{
					return this.BuffDrug;
				}
				
				
				case 1335876244:
				{
					return new global::haxe.lang.Closure(this, "addDrugBuff", 1335876244);
				}
				
				
				case 1213612045:
				{
					return this.mark;
				}
				
				
				case 1236534218:
				{
					return this.open;
				}
				
				
				case 390756505:
				{
					return new global::haxe.lang.Closure(this, "pushMenu", 390756505);
				}
				
				
				case 881116471:
				{
					return new global::haxe.lang.Closure(this, "checkMenuInit", 881116471);
				}
				
				
				case 762473643:
				{
					return new global::haxe.lang.Closure(this, "checkgray", 762473643);
				}
				
				
				case 1705814583:
				{
					return new global::haxe.lang.Closure(this, "checkNewMenu", 1705814583);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1496495465:
				{
					return new global::haxe.lang.Closure(this, "NewMenuOpen", 1496495465);
				}
				
				
				case 1473302150:
				{
					return new global::haxe.lang.Closure(this, "SignMenuOpen", 1473302150);
				}
				
				
				case 32166734:
				{
					return new global::haxe.lang.Closure(this, "MatchMenuOpen", 32166734);
				}
				
				
				case 463557175:
				{
					return new global::haxe.lang.Closure(this, "ArtOfWarMenuOpen", 463557175);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 39356816:
				{
					return new global::haxe.lang.Closure(this, "ShowBuff", 39356816);
				}
				
				
				case 1106357586:
				{
					return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
				}
				
				
				case 1692917533:
				{
					return new global::haxe.lang.Closure(this, "DDrugTimeOut", 1692917533);
				}
				
				
				case 375083623:
				{
					return new global::haxe.lang.Closure(this, "DDrugBuffInit", 375083623);
				}
				
				
				case 2069332044:
				{
					return new global::haxe.lang.Closure(this, "SendCodeTimeOut", 2069332044);
				}
				
				
				case 428745304:
				{
					return new global::haxe.lang.Closure(this, "SendCodeDrugBuffInit", 428745304);
				}
				
				
				case 769441067:
				{
					return new global::haxe.lang.Closure(this, "SendCodePropsInit", 769441067);
				}
				
				
				case 713313407:
				{
					return new global::haxe.lang.Closure(this, "DPropsBuff", 713313407);
				}
				
				
				case 1144481289:
				{
					return new global::haxe.lang.Closure(this, "getDrugBuff", 1144481289);
				}
				
				
				case 990629324:
				{
					return new global::haxe.lang.Closure(this, "getPropBuff", 990629324);
				}
				
				
				case 1236840138:
				{
					return this.ObjArr;
				}
				
				
				case 639981620:
				{
					return this.TimeArr;
				}
				
				
				case 224440167:
				{
					return this.ObjPropArr;
				}
				
				
				case 1347376593:
				{
					return this.TimePropArr;
				}
				
				
				case 1192771166:
				{
					return this.PropArr;
				}
				
				
				case 2126936622:
				{
					return this.BuffArr;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric read of root and mark by hash. Other hashes go to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1213612045:
				{
					return ((double) (this.mark) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash, converting each dynamic argument to the declared parameter type.
	/// Methods without a result break out of the switch and reach the final return null. checkgray,
	/// getDrugBuff and getPropBuff return their results directly. Unknown hashes go to the base
	/// class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs){
		unchecked 
		{
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1282380166:
				{
					this.setButtonStatus(dynargs[0]);
					break;
				}
				
				
				case 1531082998:
				{
					this.mainMenuOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1321435183:
				{
					this.mainGangBuffOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 1470990047:
				{
					this.MenuButtonFlash(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((bool) (dynargs[1]) ));
					break;
				}
				
				
				case 439309725:
				{
					this.MenuFlashOut(dynargs[0]);
					break;
				}
				
				
				case 1858597087:
				{
					this.LevelUp(dynargs[0]);
					break;
				}
				
				
				case 215203718:
				{
					this.chargeButton(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1335876244:
				{
					this.addDrugBuff(dynargs[0]);
					break;
				}
				
				
				case 390756505:
				{
					this.pushMenu(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 881116471:
				{
					this.checkMenuInit();
					break;
				}
				
				
				case 762473643:
				{
					return ((object) (this.checkgray(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 1705814583:
				{
					this.checkNewMenu();
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 1496495465:
				{
					this.NewMenuOpen();
					break;
				}
				
				
				case 1473302150:
				{
					this.SignMenuOpen();
					break;
				}
				
				
				case 32166734:
				{
					this.MatchMenuOpen();
					break;
				}
				
				
				case 463557175:
				{
					this.ArtOfWarMenuOpen();
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 39356816:
				{
					this.ShowBuff();
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1692917533:
				{
					this.DDrugTimeOut(dynargs[0]);
					break;
				}
				
				
				case 375083623:
				{
					this.DDrugBuffInit(dynargs[0]);
					break;
				}
				
				
				case 2069332044:
				{
					this.SendCodeTimeOut(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 428745304:
				{
					this.SendCodeDrugBuffInit();
					break;
				}
				
				
				case 769441067:
				{
					this.SendCodePropsInit();
					break;
				}
				
				
				case 713313407:
				{
					this.DPropsBuff(dynargs[0]);
					break;
				}
				
				
				case 1144481289:
				{
					return this.getDrugBuff(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 990629324:
				{
					return this.getPropBuff(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		// Reached only after a method without a return value was invoked.
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's instance field names to baseArr and then lets the base class add its own.
	/// Static fields are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr){
		unchecked 
		{
			baseArr.push("root");
			baseArr.push("matchOpen");
			baseArr.push("magicalOpen");
			baseArr.push("ghostspaceOpen");
			baseArr.push("callgeneralOpen");
			baseArr.push("artOfWarOpen");
			baseArr.push("prayOpen");
			baseArr.push("diamondsTableOpen");
			baseArr.push("openArr");
			baseArr.push("flashArr");
			baseArr.push("BuffDrug");
			baseArr.push("mark");
			baseArr.push("open");
			baseArr.push("ObjArr");
			baseArr.push("TimeArr");
			baseArr.push("ObjPropArr");
			baseArr.push("TimePropArr");
			baseArr.push("PropArr");
			baseArr.push("BuffArr");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	#endregion Methods
	
}
