/*
 * Drives a game mode's panel and its gate scene from one shared instance returned by instance().
 * Request methods register an HxLoading indicator and send an HxMessage with a code and, for some,
 * a JSON text body. The D-prefixed handlers read a reply's code field: 0 updates state and
 * forwards data to the UI, and any other value goes to errorCodeTips. State such as ghostStatu,
 * the leftTime countdown, nodeInfos and passInfos is shared between these handlers, DataReady
 * (which merges loaded config data into the arrays) and event_in (which turns UI events into
 * requests). Every outgoing UI event goes through root's event_out, built by ghostlandsOut or
 * ghostSenceOut.
 */
using System;


public class HxGhostlands : haxe.lang.HxObject
{
	/// <summary>
	/// Creates an instance without running __hx_ctor, so every field keeps its default (ghostStatu
	/// 0, arrays, root and Agains null); __hx_createEmpty uses this path.
	/// </summary>
	public HxGhostlands(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Runs __hx_ctor, which has an empty body, so a new instance also starts with all fields at
	/// their defaults until init or a handler assigns them.
	/// </summary>
	public HxGhostlands()
	{
		global::HxGhostlands.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Holds the construction logic shared by the public constructor; it sets nothing, so no field
	/// gets a starting value here.
	/// </summary>
	public static void __hx_ctor(global::HxGhostlands __temp_me166)
	{
	}
	
	
	/// <summary>
	/// Used by the runtime to get a blank instance: it passes the EMPTY marker so the constructor
	/// body and __hx_ctor are skipped.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxGhostlands(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The argument array is ignored and a plain instance is returned, so no field can be set
	/// through it.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxGhostlands();
	}
	
	
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// root and Agains are not set here, so callers must assign them before any UI event is sent or
	/// a lineup panel is opened.
	/// </summary>
	public static global::HxGhostlands instance()
	{
		if (global::HxGhostlands.m_instance == null)
		{
			global::HxGhostlands.m_instance = new global::HxGhostlands();
		}
		
		return global::HxGhostlands.m_instance;
	}
	
	
	/// <summary>
	/// Shows a localized notice for a failed reply. Each code from -1 to -18 selects one HxTEXT
	/// string id: for example, code -8 shows text 681 and -18 shows text 586. The notice goes
	/// through HxMessageManager.Notice with no extra argument. Codes 0 and above, and anything
	/// below -18, show nothing.
	/// </summary>
	public virtual void errorCodeTips(int errCode)
	{
		{
			int code = ((int) (errCode) );
			switch (code)
			{
				case -1:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(416), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(931), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -3:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(932), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -4:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(933), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -5:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(934), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -6:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(935), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(936), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(681), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -9:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(349), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -10:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(344), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -11:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(106), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -12:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -13:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(937), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -14:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(938), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -15:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(939), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -16:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(940), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -17:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(941), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				case -18:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<object>));
					break;
				}
				
				
				// Unlisted codes are dropped without any notice, so a new failure code needs its
				// own case here before the user sees anything.
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the ranking reply. The loading indicator is released before the code is checked, so
	/// it clears on both success and failure. On success the whole content object is forwarded
	/// unchanged as the Ghostlands "Ranking" event (mark 5).
	/// </summary>
	public virtual void Dranking(object _v)
	{
		// Passes an explicit false, matching the Register call in ranking, where other paths pass
		// no value.
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.ghostlandsOut(((int) (5) ), global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		}
		else
		{
			// The code is read as a double and then cast to int, which truncates toward zero; for
			// example, a code of -3.0 becomes -3 and shows text 932.
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// On success, the RewardResult inside content is handed to a new HxRewardsResult and processed
	/// with Deal before the panel gets the "ReceiveLayerReward" event (mark 9). The panel event
	/// carries no parameter, so the UI learns of the reward only through Deal.
	/// </summary>
	public virtual void DreceiveLayerReward(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::HxRewardsResult reward = new global::HxRewardsResult();
			reward.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "RewardResult", 723124684, true));
			reward.Deal(default(global::haxe.lang.Null<int>));
			this.ghostlandsOut(((int) (9) ), default(object));
		}
		else
		{
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Processes the reply's RewardResult the same way as the layer reward, then sends
	/// content.list, not the whole content, to the panel as the "RewardList" event (mark 6). This
	/// refreshes the list that receiveStarReward changed.
	/// </summary>
	public virtual void DreceiveStarReward(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::HxRewardsResult reward = new global::HxRewardsResult();
			reward.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "RewardResult", 723124684, true));
			reward.Deal(default(global::haxe.lang.Null<int>));
			this.ghostlandsOut(((int) (6) ), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true));
		}
		else
		{
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Sends the same "RewardList" UI event as DreceiveStarReward, but passes the whole content
	/// object rather than its list field.
	/// </summary>
	public virtual void DrewardList(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.ghostlandsOut(((int) (6) ), global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		}
		else
		{
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// On success, copies leftTime and the three countVo values (goldCost, leftenterCount,
	/// leftbuyCount) into fields, refreshes the purse, and sends the panel a "BuyCount" event (mark
	/// 8). leftTime is overwritten here, but HxTimer is not registered, so any countdown depends on
	/// an earlier registration.
	/// </summary>
	public virtual void DbuyEntryCount(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.leftTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "leftTime", 1408765876, true))) );
			// goldCost is kept so that a later "BuyCountTips" event can put the current price into
			// its confirmation text.
			this.goldCost = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "countVo", 492413416, true), "goldCost", 2052410637, true))) );
			this.leftenterCount = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "countVo", 492413416, true), "leftenterCount", 55494494, true))) );
			this.leftbuyCount = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "countVo", 492413416, true), "leftbuyCount", 1827682992, true))) );
			// An empty dynamic object; the next two setField calls give the UI only the two
			// remaining counts, not the cost.
			object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(obj, "leftenterCount", 55494494, ((object) (this.leftenterCount) ));
			global::haxe.lang.Runtime.setField(obj, "leftbuyCount", 1827682992, ((object) (this.leftbuyCount) ));
			// The purse is refreshed before the UI event, so a panel that reads currency on
			// "BuyCount" already sees the new amount.
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
			this.ghostlandsOut(((int) (8) ), obj);
		}
		else
		{
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// On success, calls setPassVO with isRefresh true. That updates starLv and state on the
	/// existing nodeInfos objects instead of replacing the array, so the names and positions that
	/// DataReady added earlier are kept. nodeStar then sends the new stars to the scene, and the
	/// purse is refreshed last.
	/// </summary>
	public virtual void DrefreshToFiveLevel(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.setPassVO(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true), true);
			this.nodeStar();
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		else
		{
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Has the same steps as DrefreshToFiveLevel (in-place pass update, star event, purse refresh);
	/// only the request that produced the reply differs.
	/// </summary>
	public virtual void DrefreshLevel(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.setPassVO(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true), true);
			this.nodeStar();
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		else
		{
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Reduces the leftTime countdown by _time, and once it falls below zero acts on ghostStatu.
	/// Status 1 requests fresh init data. Status 2 leaves the scene and closes the gate. Status 3
	/// becomes 4, so that FightEnd closes the gate after the fight. For example, with leftTime 3
	/// and steps of 2, the first call leaves 1 and the second reaches -1 and acts.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		this.leftTime -= _time;
		// The test is strict, so a countdown that lands exactly on 0.0 does not act until the next
		// call makes it negative.
		if (this.leftTime < 0.0)
		{
			// Status 1 is set by UICreated; ghostlandInit only sends a request here, and the reply
			// reloads leftTime.
			if (this.ghostStatu == 1)
			{
				this.ghostlandInit();
			}
			else if (this.ghostStatu == 2)
			{
				// Status is cleared before the Quit event and closeGate, so code reacting to those
				// events no longer sees status 2.
				this.ghostStatu = 0;
				this.ghostSenceOut(((int) (6) ), default(object));
				this.closeGate();
			}
			else if (this.ghostStatu == 3)
			{
				// The fight is not interrupted; FightEnd checks status 4 and closes the gate once
				// the fight reports back.
				this.ghostStatu = 4;
			}
			
			// Runs after every branch, including status 0 and 4, so expiry always ends the HxTimer
			// registration.
			global::HxTimer.Release(this);
		}
		
	}
	
	
	/// <summary>
	/// Loads a gate's pass data from a passVo object. leftTime, costs, freeCount, item amount,
	/// reward ids and the star-down values are always copied. The reward ids are sent to
	/// HxDataManager for loading. The node list is applied only if it is not empty: with isRefresh
	/// true, starLv and state are copied by index into the existing nodeInfos objects; otherwise
	/// nodeInfos becomes the new array.
	/// </summary>
	public virtual void setPassVO(object passVo, bool isRefresh)
	{
		global::Array nodes = ((global::Array) (global::haxe.lang.Runtime.getField(passVo, "nodeInfos", 1649149667, true)) );
		this.leftTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passVo, "leftTime", 1408765876, true))) );
		// With leftTime zero or below, the timer registration is left as it was, so a pass with no
		// time limit starts no countdown.
		if (this.leftTime > 0.0)
		{
			global::HxTimer.Register(this);
		}
		
		this.currentStarLv = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passVo, "starLv", 100286204, true))) );
		this.refreshGoldCost = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passVo, "goldCost", 2052410637, true))) );
		this.fiveRefreshGoldCost = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passVo, "fiveStarGold", 1739917540, true))) );
		this.freeCount = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passVo, "freeCount", 742041731, true))) );
		this.itemAmount = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(passVo, "amount", 1426264536, true))) );
		// The untyped items array is cast to Array<object> so that its entries can be read by
		// index as item ids.
		this.rewardItem = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(passVo, "items", 1108126720, true))).cast<object>()) );
		global::Array<object> srcIdList = new global::Array<object>(new object[]{});
		{
			int _g1 = 0;
			int _g = this.rewardItem.length;
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// Each id is turned into its string form and wrapped in a one-field object whose
				// hash is the one setField uses for "id" in nodeStar.
				global::haxe.lang.Runtime.callField(((object) (srcIdList) ), "push", 1247875546, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(this.rewardItem[i])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
			}
			
		}
		
		// The request carries a one-field object under the hash that DataReady reads as "Mark",
		// set to "Ghostland", together with the id list.
		global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Ghostland"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), srcIdList);
		// Both star-down values are kept as opaque objects; initGate forwards them to the scene
		// unchanged.
		this.fiveStarDown = global::haxe.lang.Runtime.getField(passVo, "fiveStarDown", 1706651302, true);
		this.starDown = global::haxe.lang.Runtime.getField(passVo, "randomStarDown", 1677554295, true);
		// An empty node list returns here, after the scalar fields and the goods request have been
		// updated, so nodeInfos keeps its previous contents.
		if (((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (nodes) ), "length", 520590566, true))) ) == 0)
		{
			return;
		}
		
		if (isRefresh)
		{
			{
				int _g11 = 0;
				// The loop length comes from the stored nodeInfos, so nodes must have at least as
				// many entries in the same order. For example, stored [A,B] and incoming [A2,B2]
				// give A the starLv and state of A2.
				int _g2 = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (this.nodeInfos) ), "length", 520590566, true))) );
				while (( _g11 < _g2 ))
				{
					int i1 = _g11++;
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "starLv", 100286204, global::haxe.lang.Runtime.getField(((object) (nodes[i1]) ), "starLv", 100286204, true));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "state", 67859985, global::haxe.lang.Runtime.getField(((object) (nodes[i1]) ), "state", 67859985, true));
				}
				
			}
			
		}
		else
		{
			// On first entry the reply's array becomes nodeInfos itself; DataReady later adds
			// display fields to these same objects.
			this.nodeInfos = nodes;
		}
		
	}
	
	
	/// <summary>
	/// Sends the scene a "RefreshStar" event (mark 3) built from current state. It holds the starLv
	/// of each node in nodeInfos order, one item per reward id with that item's goodPoint, and
	/// freeCount, itemAmount and currentStarLv as doubles. The goodPoint comes from
	/// HxDataManager.getItemSO, so the goods requested in setPassVO must already be loaded. For
	/// example, nodes with starLv 2, 5 and 1 give stars [2,5,1].
	/// </summary>
	public virtual void nodeStar()
	{
		global::Array<int> stars = new global::Array<int>(new int[]{});
		{
			int _g1 = 0;
			global::Array _g = this.nodeInfos;
			// The length is read again through dynamic access on each pass, so the loop follows
			// the array's current size.
			while (( _g1 < ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (_g) ), "length", 520590566, true))) ) ))
			{
				object node = _g[_g1];
				++_g1;
				stars.push(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (node) ), "starLv", 100286204, true))) ));
			}
			
		}
		
		global::Array items = new global::Array<object>(new object[]{});
		object item;
		{
			int _g2 = 0;
			global::Array<object> _g3 = this.rewardItem;
			while (( _g2 < _g3.length ))
			{
				string _id = global::haxe.lang.Runtime.toString(_g3[_g2]);
				++_g2;
				// A new object is made on each pass, so each pushed item is distinct even though
				// the variable is declared outside the loop.
				item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(item, "id", 23515, ((object) (_id) ));
				global::haxe.lang.Runtime.setField(item, "point", 1183822928, global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(_id), "goodPoint", 154956243, true));
				global::haxe.lang.Runtime.callField(((object) (items) ), "push", 1247875546, (( new global::Array<object>(new object[]{item}) )));
			}
			
		}
		
		// The three numeric values use the same hashes as this class's freeCount, itemAmount and
		// currentStarLv fields, so the scene can read them by those names.
		object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{339999941, 2032657634}), new global::Array<object>(new object[]{((global::Array) (stars) ), ((global::Array) (items) )}), new global::Array<int>(new int[]{742041731, 1125178187, 1767292949}), new global::Array<double>(new double[]{((double) (this.freeCount) ), ((double) (this.itemAmount) ), ((double) (this.currentStarLv) )}));
		this.ghostSenceOut(((int) (3) ), ((object) (obj) ));
	}
	
	
	/// <summary>
	/// Tells the scene ("CurrentNode", mark 2) the index of the first node whose state is "OPEN".
	/// For example, with states [X, OPEN, OPEN] it sends 1. When no node is open, index keeps its
	/// start value and node 0 is reported.
	/// </summary>
	public virtual void currentNode()
	{
		int index = 0;
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (this.nodeInfos) ), "length", 520590566, true))) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.nodeInfos[i]) ), "state", 67859985, true), ((object) ("OPEN") )))
				{
					index = i;
					break;
				}
				
			}
			
		}
		
		this.ghostSenceOut(((int) (2) ), ((object) (index) ));
	}
	
	
	/// <summary>
	/// Handles the end of a fight after releasing this object from HxFighter. type defaults to 1
	/// when absent. With type 0 the only action is taken when _v equals 0: it leaves the scene and
	/// resets HxDuplicate, without the quit request that closeGate sends. With any other type, _v
	/// equal to 0 closes the gate and deals any stored pass reward. Otherwise, status 4 closes the
	/// gate, and any other status returns to 2.
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type165)
	{
		int type = ( __temp_type165.hasValue ? __temp_type165.value : ((int) (1) ) );
		global::HxFighter.Release(this);
		if (type == 0)
		{
			if (global::haxe.lang.Runtime.eq(_v, ((object) (0) )))
			{
				this.ghostStatu = 0;
				global::HxTimer.Release(this);
				this.ghostSenceOut(((int) (6) ), default(object));
				global::HxDuplicate.instance().setSceneInfo();
				global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<int>));
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(_v, ((object) (0) )))
		{
			this.ghostStatu = 0;
			global::HxTimer.Release(this);
			this.ghostSenceOut(((int) (6) ), default(object));
			this.closeGate();
			// passRewardResult is set by DfightEnemy and is not cleared here; it stays until the
			// next DfightEnemy reply overwrites it.
			if (this.passRewardResult != null)
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(628), default(global::haxe.lang.Null<object>));
				global::HxRewardsResult reward = new global::HxRewardsResult();
				reward.setRewards(this.passRewardResult);
				reward.Deal(default(global::haxe.lang.Null<int>));
			}
			
		}
		else if (this.ghostStatu == 4)
		{
			this.ghostStatu = 0;
			global::HxTimer.Release(this);
			this.ghostSenceOut(((int) (6) ), default(object));
			this.closeGate();
		}
		else
		{
			// Status 2 means the timer's expiry branch will again leave the scene if time runs out
			// after this fight.
			this.ghostStatu = 2;
		}
		
	}
	
	
	/// <summary>
	/// Handles the fight reply. The common loading indicator is not released here on either path;
	/// only the fight indicator is released, on failure, to pair with RegisterFight in fightEnemy.
	/// On success, the pass is refreshed in place, the current node is sent, and the pass reward is
	/// stored. Status becomes 3, the battle report and node rewards are handed to HxFighter, HP is
	/// updated, and the fight starts.
	/// </summary>
	public virtual void DfightEnemy(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			this.setPassVO(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true), true);
			this.currentNode();
			this.passRewardResult = ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "passRewardResult", 215505949, true)) );
			// Status 3 is set before HxFighter.Start, so a countdown that expires during the fight
			// moves to 4 instead of closing the gate straight away.
			this.ghostStatu = 3;
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "nodeRewardResult", 1804338894, true)) ), default(global::haxe.lang.Null<int>));
			global::HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "remainHp", 351167380, true))) ));
			// The second argument is the node count of the reply's passVo, read through dynamic
			// field access.
			global::HxFighter.Register(this, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true), "nodeInfos", 1649149667, true), "length", 520590566, true));
			global::HxFighter.Start();
		}
		else
		{
			global::HxLoading.ReleaseFight(default(object));
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// On success, records the pass id and replaces nodeInfos through setPassVO with isRefresh
	/// false. It then refreshes the purse and asks HxDataManager for node config matching those
	/// nodes, which DataReady merges by index. The common loading indicator stays registered on
	/// success; within this class, initGate is the next place that releases it.
	/// </summary>
	public virtual void DenterGate(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			object passVo = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true);
			this.currentPassId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(passVo, "passId", 1848752908, true));
			this.setPassVO(passVo, false);
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::HxDataManager.instance().loadGhostspacenodeconfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.nodeInfos);
		}
		else
		{
			// Releases with no value, matching the Register call in enterGate, which also passes
			// no value.
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Handles the init reply. It stores pass list, countdown, stars, rank, reward data, chapter id
	/// and entry counters, then requests pass config and chapter reward data. mark is sent with the
	/// pass config request under the "Mark" hash, so DataReady can tell an "init" load from any
	/// other. On success, loading is left for DataReady to release.
	/// </summary>
	public virtual void DghostlandInit(object _v, string mark)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			object vo = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.passInfos = ((global::Array) (global::haxe.lang.Runtime.getField(vo, "passInfos", 1882037684, true)) );
			this.leftTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(vo, "leftTime", 1408765876, true))) );
			// The countdown is registered only when time remains; zero or negative leaves HxTimer
			// untouched.
			if (this.leftTime > 0.0)
			{
				global::HxTimer.Register(this);
			}
			
			this.totalStarLv = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(vo, "starLv", 100286204, true))) );
			this.rank = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(vo, "rank", 1269058988, true))) );
			this.rewardVo = global::haxe.lang.Runtime.getField(vo, "rewardVo", 443244680, true);
			this.chapterId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(vo, "chapterId", 1728641224, true));
			this.goldCost = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(vo, "countVo", 492413416, true), "goldCost", 2052410637, true))) );
			this.leftenterCount = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(vo, "countVo", 492413416, true), "leftenterCount", 55494494, true))) );
			this.leftbuyCount = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(vo, "countVo", 492413416, true), "leftbuyCount", 1827682992, true))) );
			global::HxDataManager.instance().loadGhostspacepassconfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.passInfos);
			global::HxDataManager.instance().loadChapterReward(this.chapterId);
		}
		else
		{
			// The static String.Equals compares by value and returns false for a null mark, so
			// null takes the explicit-false release path.
			if (global::System.String.Equals(mark, ((string) ("init") )))
			{
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			}
			else
			{
				global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			}
			
			this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Enters the gate scene: sets status 2 and releases the common loading indicator. It then
	/// sends star data, the current node, and finally "Init" carrying the gate name and the two
	/// star-down values. The star-down values use the hashes of the starDown and fiveStarDown
	/// fields. The order means the scene receives star and node data before its Init event.
	/// </summary>
	public virtual void initGate()
	{
		this.ghostStatu = 2;
		object data = default(object);
		string gateName = this.getCurrentGateName();
		data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{27589110, 586570068, 1706651302}), new global::Array<object>(new object[]{((object) (gateName) ), ((object) (this.starDown) ), ((object) (this.fiveStarDown) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		this.nodeStar();
		this.currentNode();
		this.ghostSenceOut(((int) (1) ), data);
	}
	
	
	/// <summary>
	/// Finds the passInfos entry whose passId equals currentPassId by calling
	/// HxArraySort.GetArrayIndex, and returns its name. The name is only present after DataReady
	/// has merged pass config names, and currentPassId is only set by DenterGate.
	/// </summary>
	public virtual string getCurrentGateName()
	{
		string gateName = default(string);
		int index = global::HxArraySort.GetArrayIndex(this.passInfos, this.currentPassId, "passId");
		gateName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.passInfos[index]) ), "name", 1224700491, true));
		return gateName;
	}
	
	
	/// <summary>
	/// Sends one node per call to the "MainTaskScence" node, walking nodeInfos from currentIndex
	/// down to 0. Once the index is below 0, it sends a finish event with no parameter and enters
	/// the gate with initGate. For example, with 3 nodes and resetCurrentIndex called first, calls
	/// send nodes 2, 1 and 0, and the fourth call finishes.
	/// </summary>
	public virtual void add_people()
	{
		if (this.currentIndex >= 0)
		{
			object people = ((object) (this.nodeInfos[this.currentIndex]) );
			// The index is decremented after the node is read, so the node at index 0 is sent
			// before the finish branch is reached.
			this.currentIndex--;
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", ((object) (people) ), "add_people_to_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
		}
		else
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", default(object), "add_people_to_scence_finish"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
			this.initGate();
		}
		
	}
	
	
	/// <summary>
	/// Sets currentIndex to the last node index; an empty nodeInfos gives -1, so the next
	/// add_people call finishes straight away.
	/// </summary>
	public virtual void resetCurrentIndex()
	{
		this.currentIndex = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (this.nodeInfos) ), "length", 520590566, true))) ) - 1;
	}
	
	
	/// <summary>
	/// Opens the lineup panel for the node whose PointId equals _p, and returns early unless that
	/// node's state is "OPEN". The node's starLv picks the difficulty key, from EASY at 1 to
	/// NIGHTMARE at 5; for example, starLv 3 gives "HARD". That key selects the entry of the parsed
	/// enemyGroups JSON. The parameter and difficulty are stored under the hashes that fightEnemy
	/// reads as nodeId and diff.
	/// </summary>
	public virtual void OpenLineupPanle(string _p)
	{
		int index = global::HxArraySort.GetArrayIndex(this.nodeInfos, _p, "PointId");
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.nodeInfos[index]) ), "state", 67859985, true), ((object) ("OPEN") )))
		{
			return;
		}
		
		object enemyObj = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.nodeInfos[index]) ), "enemyGroups", 64655548, true)));
		global::Array<object> levelArr = new global::Array<object>(new object[]{"EASY", "NORMAL", "HARD", "DIFFICULT", "NIGHTMARE"});
		// starIdx is starLv minus 1, so this relies on starLv being between 1 and 5 to stay inside
		// levelArr.
		int starIdx = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (this.nodeInfos[index]) ), "starLv", 100286204, true))) ) - 1;
		string levelKey = global::haxe.lang.Runtime.toString(levelArr[starIdx]);
		object obj = default(object);
		object name = global::haxe.lang.Runtime.getField(((object) (this.nodeInfos[index]) ), "name", 1224700491, true);
		object urlArr = ((object) (global::Reflect.field(enemyObj, levelKey)) );
		obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{656559741, 1114201093, 1425525719, 1920782701}), new global::Array<object>(new object[]{((object) (_p) ), global::haxe.lang.Runtime.toString(levelArr[starIdx]), urlArr, name}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.Agains.OpenGhostlands(obj);
	}
	
	
	/// <summary>
	/// Merges results of HxDataManager loads, chosen by the Id inside EventThingsName. For pass
	/// config, names are copied into passInfos by index, and the panel is then updated, or created
	/// first if it is not yet open. For node config, display, position, point id, animation and
	/// enemy fields are written onto each nodeInfos entry by index. For chapter reward, the first
	/// entry's content is kept as text. Each EventParam array must be at least as long as the array
	/// it is merged into.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), ((object) (global::HxDataManager.LOAD_Ghostspacepassconfig) )))
		{
			global::Array names = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (this.passInfos) ), "length", 520590566, true))) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::haxe.lang.Runtime.setField(((object) (this.passInfos[i]) ), "name", 1224700491, global::haxe.lang.Runtime.getField(((object) (names[i]) ), "name", 1224700491, true));
				}
				
			}
			
			// An "init" load with the panel already open (status 1) refreshes it in place with a
			// "TurnPage" event. Otherwise the window is created through MenuOpen, which leads to
			// UICreated.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), ((object) ("init") )))
			{
				if (this.ghostStatu == 1)
				{
					object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(data, "passInfos", 1882037684, ((object) (this.passInfos) ));
					global::haxe.lang.Runtime.setField(data, "rewardVo", 443244680, this.rewardVo);
					// chapter is the integer after the first ':' in chapterId; for example, "a:3"
					// splits into ["a","3"] and gives 3.
					global::haxe.lang.Runtime.setField(data, "chapter", 1311308685, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(this.chapterId, ((string) (":") ))[1])).toDynamic());
					global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
					this.ghostlandsOut(((int) (4) ), ((object) (data) ));
				}
				else
				{
					this.MenuOpen();
				}
				
			}
			else
			{
				// Any mark other than "init" always refreshes the panel with "TurnPage" and
				// releases loading with an explicit false, whatever the status.
				object data1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(data1, "passInfos", 1882037684, ((object) (this.passInfos) ));
				global::haxe.lang.Runtime.setField(data1, "rewardVo", 443244680, this.rewardVo);
				global::haxe.lang.Runtime.setField(data1, "chapter", 1311308685, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(this.chapterId, ((string) (":") ))[1])).toDynamic());
				global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				this.ghostlandsOut(((int) (4) ), ((object) (data1) ));
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), ((object) (global::HxDataManager.LOAD_Ghostspacenodeconfig) )))
		{
			global::Array names1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			{
				int _g11 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((global::Array) (this.nodeInfos) ), "length", 520590566, true))) );
				while (( _g11 < _g2 ))
				{
					int i1 = _g11++;
					// The display Name is the config name with a fixed markup string and
					// HxChat.GREEN placed in front; the plain name is also kept under "name".
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "Name", 869834347, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.048>", global::HxChat.GREEN), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "name", 1224700491, true)))) ));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "LocationX", 1512890467, global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "posX", 1247577156, true));
					// Y is always 0; only X, Z and the rotation come from config.
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "LocationY", 1512890468, ((object) (0) ));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "LocationZ", 1512890469, global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "posZ", 1247577158, true));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "Rotation", 1647835486, global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "rotY", 1269756514, true));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "PointId", 510840875, global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "id", 23515, true));
					// AniName is the part before the first '_' of the EASY entry in the parsed url
					// JSON; for example, "abc_01" gives "abc".
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "AniName", 857759527, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "url", 5843823, true))), "EASY", 768431106, true), "split", 24046298, (( new global::Array<object>(new object[]{((object) ("_") )}) ))), "__get", 1915412854, (( new global::Array<object>(new object[]{((object) (0) )}) ))));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "IsNewly", 50844291, ((object) (false) ));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "enemyGroups", 64655548, global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "enemyGroups", 64655548, true));
					global::haxe.lang.Runtime.setField(((object) (this.nodeInfos[i1]) ), "name", 1224700491, global::haxe.lang.Runtime.getField(((object) (names1[i1]) ), "name", 1224700491, true));
				}
				
			}
			
			// The panel is hidden and HxDuplicate is initialized with 2 after every node has been
			// merged, so nodes read by later steps already have their display fields.
			this.ghostlandsOut(((int) (3) ), default(object));
			global::HxDuplicate.instance().data_init(new global::haxe.lang.Null<int>(2, true));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), ((object) (global::HxDataManager.LOAD_ChapterReward) )))
		{
			global::Array names2 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			// Only the first entry's content is kept; it is the text later sent to the panel for
			// "LayerRewardTips".
			this.chapterRewardStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (names2[0]) ), "content", 427265337, true));
		}
		
	}
	
	
	/// <summary>
	/// Builds the object sent with the panel's "Init" event from the current fields. chapter is
	/// parsed from chapterId the same way as in DataReady, so chapterId must already be set by
	/// DghostlandInit.
	/// </summary>
	public virtual object getinitData()
	{
		object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(data, "rank", 1269058988, ((object) (this.rank) ));
		global::haxe.lang.Runtime.setField(data, "totalStarLv", 1278226912, ((object) (this.totalStarLv) ));
		global::haxe.lang.Runtime.setField(data, "rewardVo", 443244680, this.rewardVo);
		global::haxe.lang.Runtime.setField(data, "chapter", 1311308685, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(this.chapterId, ((string) (":") ))[1])).toDynamic());
		global::haxe.lang.Runtime.setField(data, "leftenterCount", 55494494, ((object) (this.leftenterCount) ));
		global::haxe.lang.Runtime.setField(data, "leftbuyCount", 1827682992, ((object) (this.leftbuyCount) ));
		global::haxe.lang.Runtime.setField(data, "passInfos", 1882037684, ((object) (this.passInfos) ));
		return data;
	}
	
	
	/// <summary>
	/// Marks the panel as open (status 1), sends it the init data, releases the common loading
	/// indicator, and then sends "Show". The Mark argument is not used.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.ghostStatu = 1;
		this.ghostlandsOut(((int) (1) ), ((object) (this.getinitData()) ));
		global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		this.ghostlandsOut(((int) (2) ), default(object));
	}
	
	
	/// <summary>
	/// Asks HxCreate to build the WIN_Ghostlands window, passing this instance in the create data.
	/// </summary>
	public virtual void MenuOpen()
	{
		object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Ghostlands) )}));
		global::HxCreate.Create(data, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Resets HxDuplicate scene info and data, then sends the quit request. The ghostStatu and
	/// timer changes are left to the callers, which make them before calling this.
	/// </summary>
	public virtual void closeGate()
	{
		global::HxDuplicate.instance().setSceneInfo();
		global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<int>));
		this.quitGate();
	}
	
	
	/// <summary>
	/// Sends a ranking request with no body and registers loading with an explicit false, which
	/// Dranking releases with the same value.
	/// </summary>
	public virtual void ranking()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_RANKING;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// The body is {"areaId":"&lt;chapterId&gt;"}, built by joining text around the stored
	/// chapterId.
	/// </summary>
	public virtual void receiveLayerReward()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_RECEIVE_LAYER;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"areaId\":\"", this.chapterId), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// The body is {"id":"&lt;id&gt;"}, built from the caller's id without any change.
	/// </summary>
	public virtual void receiveStarReward(string id)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_RECEIVE_STAT;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", id), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends a reward list request with no body; DrewardList and DreceiveStarReward both send the
	/// result to the panel as "RewardList".
	/// </summary>
	public virtual void rewardList()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_REWARD_LIST;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// sign is written as a bare number, so -1 gives {"sign":-1}.
	/// </summary>
	public virtual void turnPage(int sign)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_TURN_PAGE;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"sign\":", global::haxe.lang.Runtime.toString(((object) (sign) ))), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the purchase request with no body; the returned counts and price are stored by
	/// DbuyEntryCount.
	/// </summary>
	public virtual void buyEntryCount()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_BUY_COUNT;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers loading with no value, like enterGate and ghostlandInit, rather than the explicit
	/// false the panel requests use.
	/// </summary>
	public virtual void quitGate()
	{
		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_QUIT;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Uses currentPassId, so it must follow a successful DenterGate. The reply is handled by the
	/// same steps as a plain refresh.
	/// </summary>
	public virtual void refreshToFiveLevel()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_GOLD_REFRESH;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", this.currentPassId), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the plain refresh request for currentPassId. event_in calls it without asking the user
	/// while freeCount is above 0.
	/// </summary>
	public virtual void refreshLevel()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_REFRESH;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", this.currentPassId), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Uses the fight loading indicator rather than the common one. The body is built from param's
	/// nodeId and diff plus the lineup text. For example, node "n1", diff "HARD" and lineup L give
	/// {"nodeId":"n1","difficulty":"HARD","loc":L}. The lineup text is inserted without quotes, so
	/// it must already be a JSON value.
	/// </summary>
	public virtual void fightEnemy(object param)
	{
		global::HxLoading.RegisterFight(default(object));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_FIGHT;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"nodeId\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(param, "nodeId", 656559741, true))), "\",\"difficulty\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(param, "diff", 1114201093, true))), "\",\"loc\":"), global::HxLineupControl.instance().getLineupStr()), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// The body is {"passId":"&lt;gateId&gt;"}; the reply's passId, not gateId, becomes
	/// currentPassId in DenterGate.
	/// </summary>
	public virtual void enterGate(string gateId)
	{
		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_JOIN;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", gateId), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the init request with no body. It is also sent by TimeRunning when the countdown runs
	/// out while status is 1.
	/// </summary>
	public virtual void ghostlandInit()
	{
		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.GHOSTLANDS_INIT;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Turns UI events into actions, matched on EventNode and EventFrom. Panel events (Ghostlands
	/// from UIGhostlands) map to hide, page, ranking, reward and purchase actions, or to
	/// confirmation texts. Scene events (GhostlandScene from UIGhostlandScene) map to quit, refresh
	/// and five-star actions and their confirmations. Unknown names, nodes or senders are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Ghostlands") )))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIGhostlands") )))
			{
				object eventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(eventName, ((object) ("Hide") )))
				{
					// Hiding the panel clears the status and stops the countdown before the Hide
					// event is sent, so an expiry can no longer trigger a new init request.
					this.ghostStatu = 0;
					global::HxTimer.Release(this);
					this.ghostlandsOut(((int) (3) ), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("TurnPage") )))
				{
					this.turnPage(((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) ));
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("Ranking") )))
				{
					this.ranking();
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("RewardList") )))
				{
					this.rewardList();
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("Enter") )))
				{
					this.enterGate(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("BuyCount") )))
				{
					this.buyEntryCount();
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("BuyCountTips") )))
				{
					// String.Replace changes every "$X" in text 956 to the stored price; for
					// example, goldCost 50 turns each "$X" into "50".
					string txt = global::HxTEXT.OneString(956).Replace("$X", global::Std.@string(((object) (this.goldCost) )));
					this.ghostlandsOut(((int) (10) ), ((object) (txt) ));
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("LayerRewardTips") )))
				{
					// chapterRewardStr stays null until a chapter reward load has arrived, and is
					// forwarded as it is.
					this.ghostlandsOut(((int) (11) ), ((object) (this.chapterRewardStr) ));
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("ReceiveLayerReward") )))
				{
					this.receiveLayerReward();
				}
				else if (global::haxe.lang.Runtime.eq(eventName, ((object) ("ReceiveStarReward") )))
				{
					this.receiveStarReward(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("GhostlandScene") )))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIGhostlandScene") )))
			{
				object sceneEventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(sceneEventName, ((object) ("Quit") )))
				{
					this.closeGate();
				}
				else if (global::haxe.lang.Runtime.eq(sceneEventName, ((object) ("RefreshLevel") )))
				{
					this.refreshLevel();
				}
				else if (global::haxe.lang.Runtime.eq(sceneEventName, ((object) ("FiveStar") )))
				{
					this.refreshToFiveLevel();
				}
				else if (global::haxe.lang.Runtime.eq(sceneEventName, ((object) ("RefreshLevelTips") )))
				{
					// While free refreshes remain, the refresh is sent at once; for example,
					// freeCount 2 skips the prompt. At 0 or below, the scene gets a confirmation
					// text with refreshGoldCost.
					if (this.freeCount <= 0)
					{
						string txt1 = global::HxTEXT.OneString(955).Replace("$X", global::Std.@string(((object) (this.refreshGoldCost) )));
						this.ghostSenceOut(((int) (5) ), ((object) (txt1) ));
					}
					else
					{
						this.refreshLevel();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(sceneEventName, ((object) ("FiveStarTips") )))
				{
					// The five-star refresh always asks for confirmation first, with
					// fiveRefreshGoldCost in text 954.
					string txt2 = global::HxTEXT.OneString(954).Replace("$X", global::Std.@string(((object) (this.fiveRefreshGoldCost) )));
					this.ghostSenceOut(((int) (4) ), ((object) (txt2) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends a scene event: mark 1 is Init, 2 CurrentNode, 3 RefreshStar, 4 FiveStarTips, 5
	/// RefreshLevelTips and 6 Quit; any other mark sends nothing. Each event object has EventFrom
	/// "HxGhostlandScene", EventNode "GhostlandScene", a third field set to "click", EventParam and
	/// EventThingsName, under the hashes event_in reads.
	/// </summary>
	public virtual void ghostSenceOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "CurrentNode"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "RefreshStar"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "FiveStarTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "RefreshLevelTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "Quit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends a panel event with EventFrom "HxGhostlands" and EventNode "Ghostlands". Marks 1 to 6
	/// are Init, Show, Hide, TurnPage, Ranking and RewardList; 8 to 11 are BuyCount,
	/// ReceiveLayerReward, BuyCountTips and LayerRewardTips. Mark 7 and any other value send
	/// nothing.
	/// </summary>
	public virtual void ghostlandsOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "TurnPage"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Ranking"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "RewardList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "BuyCount"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "ReceiveLayerReward"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "BuyCountTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 11:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, (( new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "LayerRewardTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets only ghostStatu to 0; the timer, arrays and counters keep their values.
	/// </summary>
	public virtual void init()
	{
		this.ghostStatu = 0;
	}
	
	
	/// <summary>
	/// Has an empty body: no timer or fighter registration is released here.
	/// </summary>
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Receives the lineup data built by OpenLineupPanle; it must be assigned before that method
	/// runs.
	/// </summary>
	public global::HxAgainstInfo Agains;
	
	/// <summary>
	/// Mode status. It is set to 0 by init, Hide and the close paths, 1 by UICreated, 2 by initGate
	/// and FightEnd, 3 by DfightEnemy, and 4 by TimeRunning when time runs out at 3. TimeRunning,
	/// FightEnd and DataReady choose their branch by it.
	/// </summary>
	public int ghostStatu;
	
	/// <summary>
	/// Pass reward from the last fight reply; FightEnd deals it when the gate is closed after a
	/// fight.
	/// </summary>
	public object passRewardResult;
	
	/// <summary>
	/// Text from the chapter reward load, sent as the parameter of the panel's "LayerRewardTips"
	/// event.
	/// </summary>
	public string chapterRewardStr;
	
	/// <summary>
	/// Pass id from the last DenterGate reply; refresh requests and getCurrentGateName depend on
	/// it.
	/// </summary>
	public string currentPassId;
	
	/// <summary>
	/// Reward item ids from passVo.items; they drive both the goods load request and the items list
	/// in nodeStar.
	/// </summary>
	public global::Array<object> rewardItem;
	
	public int itemAmount;
	
	/// <summary>
	/// Comes from passVo.randomStarDown; initGate forwards it unchanged.
	/// </summary>
	public object starDown;
	
	public object fiveStarDown;
	
	/// <summary>
	/// Price shown in the five-star confirmation text.
	/// </summary>
	public int fiveRefreshGoldCost;
	
	/// <summary>
	/// Price shown in the refresh confirmation text once freeCount has reached 0.
	/// </summary>
	public int refreshGoldCost;
	
	/// <summary>
	/// Free refreshes remaining; at 0 or below, a refresh needs confirmation first.
	/// </summary>
	public int freeCount;
	
	public int currentStarLv;
	
	/// <summary>
	/// Node objects of the current gate. DataReady adds fields to them by index, and refreshes
	/// update starLv and state by index, so their order must match the config and reply arrays.
	/// </summary>
	public global::Array nodeInfos;
	
	/// <summary>
	/// Pass list from the init reply; DataReady merges config names into it by index.
	/// </summary>
	public global::Array passInfos;
	
	/// <summary>
	/// Remaining purchases, sent with the "BuyCount" event and the init data.
	/// </summary>
	public int leftbuyCount;
	
	public int leftenterCount;
	
	/// <summary>
	/// Price for buying entries, placed into text 956.
	/// </summary>
	public int goldCost;
	
	/// <summary>
	/// Chapter key; expected to contain a ':' followed by the chapter number that getinitData and
	/// DataReady parse.
	/// </summary>
	public string chapterId;
	
	public int rank;
	
	public int totalStarLv;
	
	/// <summary>
	/// Countdown loaded from replies and reduced by TimeRunning; when it drops below zero, the
	/// action depends on ghostStatu.
	/// </summary>
	public double leftTime;
	
	public object rewardVo;
	
	/// <summary>
	/// Position in nodeInfos for add_people; resetCurrentIndex must set it before the walk.
	/// </summary>
	public int currentIndex;
	
	/// <summary>
	/// Receiver whose event_out gets every outgoing UI event; it must be set before any event is
	/// sent.
	/// </summary>
	public object root;
	
	
	/// <summary>
	/// Writes a numeric value to a field chosen by its name hash. Integer fields take the double
	/// cast to int, which truncates, and object fields get it boxed. Fields not listed here, such
	/// as chapterId and the arrays, fall through to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return ((double) (this.root = ((object) (value) )) );
				}
				
				
				case 86016025:
				{
					return ((double) (this.currentIndex = ((int) (value) )) );
				}
				
				
				case 443244680:
				{
					return ((double) (this.rewardVo = ((object) (value) )) );
				}
				
				
				case 1408765876:
				{
					return ((double) (this.leftTime = ((double) (value) )) );
				}
				
				
				case 1278226912:
				{
					return ((double) (this.totalStarLv = ((int) (value) )) );
				}
				
				
				case 1269058988:
				{
					return ((double) (this.rank = ((int) (value) )) );
				}
				
				
				case 2052410637:
				{
					return ((double) (this.goldCost = ((int) (value) )) );
				}
				
				
				case 55494494:
				{
					return ((double) (this.leftenterCount = ((int) (value) )) );
				}
				
				
				case 1827682992:
				{
					return ((double) (this.leftbuyCount = ((int) (value) )) );
				}
				
				
				case 1767292949:
				{
					return ((double) (this.currentStarLv = ((int) (value) )) );
				}
				
				
				case 742041731:
				{
					return ((double) (this.freeCount = ((int) (value) )) );
				}
				
				
				case 2007873032:
				{
					return ((double) (this.refreshGoldCost = ((int) (value) )) );
				}
				
				
				case 1490013942:
				{
					return ((double) (this.fiveRefreshGoldCost = ((int) (value) )) );
				}
				
				
				case 1706651302:
				{
					return ((double) (this.fiveStarDown = ((object) (value) )) );
				}
				
				
				case 586570068:
				{
					return ((double) (this.starDown = ((object) (value) )) );
				}
				
				
				case 1125178187:
				{
					return ((double) (this.itemAmount = ((int) (value) )) );
				}
				
				
				case 215505949:
				{
					return ((double) (this.passRewardResult = ((object) (value) )) );
				}
				
				
				case 61569106:
				{
					return ((double) (this.ghostStatu = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = ((object) (value) );
				}
				
				
				case 199619379:
				{
					return this.Agains = ((global::HxAgainstInfo) (value) );
				}
				
				
				case 86016025:
				{
					return this.currentIndex = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 443244680:
				{
					return this.rewardVo = ((object) (value) );
				}
				
				
				case 1408765876:
				{
					return this.leftTime = global::haxe.lang.Runtime.toDouble(value);
				}
				
				
				case 1278226912:
				{
					return this.totalStarLv = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1269058988:
				{
					return this.rank = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1728641224:
				{
					return this.chapterId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2052410637:
				{
					return this.goldCost = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 55494494:
				{
					return this.leftenterCount = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1827682992:
				{
					return this.leftbuyCount = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1882037684:
				{
					return this.passInfos = ((global::Array) (value) );
				}
				
				
				case 1649149667:
				{
					return this.nodeInfos = ((global::Array) (value) );
				}
				
				
				case 1767292949:
				{
					return this.currentStarLv = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 742041731:
				{
					return this.freeCount = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 2007873032:
				{
					return this.refreshGoldCost = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1490013942:
				{
					return this.fiveRefreshGoldCost = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1706651302:
				{
					return this.fiveStarDown = ((object) (value) );
				}
				
				
				case 586570068:
				{
					return this.starDown = ((object) (value) );
				}
				
				
				case 1125178187:
				{
					return this.itemAmount = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 198635554:
				{
					return this.rewardItem = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 1368276005:
				{
					return this.currentPassId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1052598069:
				{
					return this.chapterRewardStr = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 215505949:
				{
					return this.passRewardResult = ((object) (value) );
				}
				
				
				case 61569106:
				{
					return this.ghostStatu = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reads a member by its name hash. Data fields return their current values; method names
	/// return a Closure bound to this instance, so the method can be called later through dynamic
	/// access. Unknown hashes go to the base class with the same flags.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1543286677:
				{
					return new global::haxe.lang.Closure(this, "ghostlandsOut", 1543286677);
				}
				
				
				case 1337840735:
				{
					return new global::haxe.lang.Closure(this, "ghostSenceOut", 1337840735);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1079063786:
				{
					return new global::haxe.lang.Closure(this, "ghostlandInit", 1079063786);
				}
				
				
				case 1503067971:
				{
					return new global::haxe.lang.Closure(this, "enterGate", 1503067971);
				}
				
				
				case 1875008088:
				{
					return new global::haxe.lang.Closure(this, "fightEnemy", 1875008088);
				}
				
				
				case 98898345:
				{
					return new global::haxe.lang.Closure(this, "refreshLevel", 98898345);
				}
				
				
				case 1225257436:
				{
					return new global::haxe.lang.Closure(this, "refreshToFiveLevel", 1225257436);
				}
				
				
				case 901773690:
				{
					return new global::haxe.lang.Closure(this, "quitGate", 901773690);
				}
				
				
				case 1329936867:
				{
					return new global::haxe.lang.Closure(this, "buyEntryCount", 1329936867);
				}
				
				
				case 202962028:
				{
					return new global::haxe.lang.Closure(this, "turnPage", 202962028);
				}
				
				
				case 231360365:
				{
					return new global::haxe.lang.Closure(this, "rewardList", 231360365);
				}
				
				
				case 1914166436:
				{
					return new global::haxe.lang.Closure(this, "receiveStarReward", 1914166436);
				}
				
				
				case 1097715453:
				{
					return new global::haxe.lang.Closure(this, "receiveLayerReward", 1097715453);
				}
				
				
				case 1783272118:
				{
					return new global::haxe.lang.Closure(this, "ranking", 1783272118);
				}
				
				
				case 237861347:
				{
					return new global::haxe.lang.Closure(this, "closeGate", 237861347);
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 324832240:
				{
					return new global::haxe.lang.Closure(this, "getinitData", 324832240);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 199619379:
				{
					return this.Agains;
				}
				
				
				case 1504324477:
				{
					return new global::haxe.lang.Closure(this, "OpenLineupPanle", 1504324477);
				}
				
				
				case 86016025:
				{
					return this.currentIndex;
				}
				
				
				case 174723208:
				{
					return new global::haxe.lang.Closure(this, "resetCurrentIndex", 174723208);
				}
				
				
				case 1104486381:
				{
					return new global::haxe.lang.Closure(this, "add_people", 1104486381);
				}
				
				
				case 146559833:
				{
					return new global::haxe.lang.Closure(this, "getCurrentGateName", 146559833);
				}
				
				
				case 1226189115:
				{
					return new global::haxe.lang.Closure(this, "initGate", 1226189115);
				}
				
				
				case 443244680:
				{
					return this.rewardVo;
				}
				
				
				case 1408765876:
				{
					return this.leftTime;
				}
				
				
				case 1278226912:
				{
					return this.totalStarLv;
				}
				
				
				case 1269058988:
				{
					return this.rank;
				}
				
				
				case 1728641224:
				{
					return this.chapterId;
				}
				
				
				case 2052410637:
				{
					return this.goldCost;
				}
				
				
				case 55494494:
				{
					return this.leftenterCount;
				}
				
				
				case 1827682992:
				{
					return this.leftbuyCount;
				}
				
				
				case 1882037684:
				{
					return this.passInfos;
				}
				
				
				case 1649149667:
				{
					return this.nodeInfos;
				}
				
				
				case 1767292949:
				{
					return this.currentStarLv;
				}
				
				
				case 742041731:
				{
					return this.freeCount;
				}
				
				
				case 2007873032:
				{
					return this.refreshGoldCost;
				}
				
				
				case 1490013942:
				{
					return this.fiveRefreshGoldCost;
				}
				
				
				case 1706651302:
				{
					return this.fiveStarDown;
				}
				
				
				case 586570068:
				{
					return this.starDown;
				}
				
				
				case 1125178187:
				{
					return this.itemAmount;
				}
				
				
				case 198635554:
				{
					return this.rewardItem;
				}
				
				
				case 1368276005:
				{
					return this.currentPassId;
				}
				
				
				case 1052598069:
				{
					return this.chapterRewardStr;
				}
				
				
				case 1985698342:
				{
					return new global::haxe.lang.Closure(this, "DghostlandInit", 1985698342);
				}
				
				
				case 1834931839:
				{
					return new global::haxe.lang.Closure(this, "DenterGate", 1834931839);
				}
				
				
				case 215505949:
				{
					return this.passRewardResult;
				}
				
				
				case 718722972:
				{
					return new global::haxe.lang.Closure(this, "DfightEnemy", 718722972);
				}
				
				
				case 258532363:
				{
					return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
				}
				
				
				case 26993371:
				{
					return new global::haxe.lang.Closure(this, "currentNode", 26993371);
				}
				
				
				case 1977172724:
				{
					return new global::haxe.lang.Closure(this, "nodeStar", 1977172724);
				}
				
				
				case 1306082188:
				{
					return new global::haxe.lang.Closure(this, "setPassVO", 1306082188);
				}
				
				
				case 61569106:
				{
					return this.ghostStatu;
				}
				
				
				case 1106357586:
				{
					return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
				}
				
				
				case 218523629:
				{
					return new global::haxe.lang.Closure(this, "DrefreshLevel", 218523629);
				}
				
				
				case 545346336:
				{
					return new global::haxe.lang.Closure(this, "DrefreshToFiveLevel", 545346336);
				}
				
				
				case 89087775:
				{
					return new global::haxe.lang.Closure(this, "DbuyEntryCount", 89087775);
				}
				
				
				case 1222558897:
				{
					return new global::haxe.lang.Closure(this, "DrewardList", 1222558897);
				}
				
				
				case 1419988960:
				{
					return new global::haxe.lang.Closure(this, "DreceiveStarReward", 1419988960);
				}
				
				
				case 417804353:
				{
					return new global::haxe.lang.Closure(this, "DreceiveLayerReward", 417804353);
				}
				
				
				case 464577266:
				{
					return new global::haxe.lang.Closure(this, "Dranking", 464577266);
				}
				
				
				case 1510463085:
				{
					return new global::haxe.lang.Closure(this, "errorCodeTips", 1510463085);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 86016025:
				{
					return ((double) (this.currentIndex) );
				}
				
				
				case 443244680:
				{
					return global::haxe.lang.Runtime.toDouble(this.rewardVo);
				}
				
				
				case 1408765876:
				{
					return ((double) (this.leftTime) );
				}
				
				
				case 1278226912:
				{
					return ((double) (this.totalStarLv) );
				}
				
				
				case 1269058988:
				{
					return ((double) (this.rank) );
				}
				
				
				case 2052410637:
				{
					return ((double) (this.goldCost) );
				}
				
				
				case 55494494:
				{
					return ((double) (this.leftenterCount) );
				}
				
				
				case 1827682992:
				{
					return ((double) (this.leftbuyCount) );
				}
				
				
				case 1767292949:
				{
					return ((double) (this.currentStarLv) );
				}
				
				
				case 742041731:
				{
					return ((double) (this.freeCount) );
				}
				
				
				case 2007873032:
				{
					return ((double) (this.refreshGoldCost) );
				}
				
				
				case 1490013942:
				{
					return ((double) (this.fiveRefreshGoldCost) );
				}
				
				
				case 1706651302:
				{
					return global::haxe.lang.Runtime.toDouble(this.fiveStarDown);
				}
				
				
				case 586570068:
				{
					return global::haxe.lang.Runtime.toDouble(this.starDown);
				}
				
				
				case 1125178187:
				{
					return ((double) (this.itemAmount) );
				}
				
				
				case 215505949:
				{
					return global::haxe.lang.Runtime.toDouble(this.passRewardResult);
				}
				
				
				case 61569106:
				{
					return ((double) (this.ghostStatu) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked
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
				
				
				case 1543286677:
				{
					this.ghostlandsOut(((int) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1337840735:
				{
					this.ghostSenceOut(((int) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1079063786:
				{
					this.ghostlandInit();
					break;
				}
				
				
				case 1503067971:
				{
					this.enterGate(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1875008088:
				{
					this.fightEnemy(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 98898345:
				{
					this.refreshLevel();
					break;
				}
				
				
				case 1225257436:
				{
					this.refreshToFiveLevel();
					break;
				}
				
				
				case 901773690:
				{
					this.quitGate();
					break;
				}
				
				
				case 1329936867:
				{
					this.buyEntryCount();
					break;
				}
				
				
				case 202962028:
				{
					this.turnPage(((int) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 231360365:
				{
					this.rewardList();
					break;
				}
				
				
				case 1914166436:
				{
					this.receiveStarReward(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1097715453:
				{
					this.receiveLayerReward();
					break;
				}
				
				
				case 1783272118:
				{
					this.ranking();
					break;
				}
				
				
				case 237861347:
				{
					this.closeGate();
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 324832240:
				{
					return this.getinitData();
				}
				
				
				case 1316815289:
				{
					this.DataReady(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1504324477:
				{
					this.OpenLineupPanle(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 174723208:
				{
					this.resetCurrentIndex();
					break;
				}
				
				
				case 1104486381:
				{
					this.add_people();
					break;
				}
				
				
				case 146559833:
				{
					return this.getCurrentGateName();
				}
				
				
				case 1226189115:
				{
					this.initGate();
					break;
				}
				
				
				case 1985698342:
				{
					this.DghostlandInit(((object) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1834931839:
				{
					this.DenterGate(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 718722972:
				{
					this.DfightEnemy(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 258532363:
				{
					// Null.ofDynamic turns a missing second argument into an empty nullable, so
					// FightEnd uses its default type 1.
					this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 26993371:
				{
					this.currentNode();
					break;
				}
				
				
				case 1977172724:
				{
					this.nodeStar();
					break;
				}
				
				
				case 1306082188:
				{
					// The flag is unboxed directly, so the second argument must be a bool; a
					// number here would throw.
					this.setPassVO(((object) (dynargs[0]) ), ((bool) (dynargs[1]) ));
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 218523629:
				{
					this.DrefreshLevel(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 545346336:
				{
					this.DrefreshToFiveLevel(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 89087775:
				{
					this.DbuyEntryCount(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1222558897:
				{
					this.DrewardList(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1419988960:
				{
					this.DreceiveStarReward(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 417804353:
				{
					this.DreceiveLayerReward(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 464577266:
				{
					this.Dranking(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1510463085:
				{
					this.errorCodeTips(((int) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds every instance field name to baseArr, then appends the base class's names. The static
	/// m_instance is not listed, so reflection over instance fields does not include it.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("Agains");
		baseArr.push("currentIndex");
		baseArr.push("rewardVo");
		baseArr.push("leftTime");
		baseArr.push("totalStarLv");
		baseArr.push("rank");
		baseArr.push("chapterId");
		baseArr.push("goldCost");
		baseArr.push("leftenterCount");
		baseArr.push("leftbuyCount");
		baseArr.push("passInfos");
		baseArr.push("nodeInfos");
		baseArr.push("currentStarLv");
		baseArr.push("freeCount");
		baseArr.push("refreshGoldCost");
		baseArr.push("fiveRefreshGoldCost");
		baseArr.push("fiveStarDown");
		baseArr.push("starDown");
		baseArr.push("itemAmount");
		baseArr.push("rewardItem");
		baseArr.push("currentPassId");
		baseArr.push("chapterRewardStr");
		baseArr.push("passRewardResult");
		baseArr.push("ghostStatu");
		{
			base.__hx_getFields(baseArr);
		}
	}
	
	
	/// <summary>
	/// Holds the single instance created lazily by instance(); it stays null until that method is
	/// first called.
	/// </summary>
	public static global::HxGhostlands m_instance;
}
