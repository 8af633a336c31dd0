/*
 * Runs a shared controller for a card-flop screen with a chest-reward list and a buy-more-tries
 * page. UI events come in through event_in, which either sends a request message to the server or,
 * when a prompt is still needed, emits an event back through root so the UI can ask for
 * confirmation. Server replies go to the D_Code handlers: each one releases the common loading
 * lock, stops early when getCodeStatus reports an error code, reshapes the reply content with
 * getItemList or getChestList, and passes the result to the UI through artOfWarOut,
 * ArtOfWarRewardOut or BuyVisitNumPageOut. Every send method registers the same common loading
 * lock before sending. The no-prompt flags and FirstShow are instance state shared between the
 * event routing and the handlers. The field and invoke overrides at the end expose the same fields
 * and methods to the dynamic runtime by hash.
 */
using System;
using haxe.lang;

public class HxArtOfWar : global::haxe.lang.HxObject
{
	
	/// <summary>
	/// Single shared instance, created lazily by instance(). Callers that go through instance()
	/// share one set of flags, FirstShow and reward for the life of the process.
	/// </summary>
	public static  global::HxArtOfWar m_instance;
	
	
	/// <summary>
	/// Holds the rewards result built by the latest successful D_CodeOneKeyToEnd reply. Each such
	/// reply replaces it.
	/// </summary>
	public  global::HxRewardsResult reward;
	
	/// <summary>
	/// When one of these five flags is true, event_in sends the matching request at once and skips
	/// the confirmation event. setNoPrompt toggles them, and __hx_ctor starts them all as false.
	/// </summary>
	public  bool onceAgainNoprompt;
	
	public  bool randNoprompt;
	
	public  bool oneKeyNoprompt;
	
	public  bool addTimesNoprompt;
	
	public  bool backNoprompt;
	
	/// <summary>
	/// Set to 5 by __hx_ctor and readable or writable through the dynamic field accessors. The send
	/// and handler methods here do not read it.
	/// </summary>
	public  int flopNum;
	
	/// <summary>
	/// True after construction and after each UICreated. D_CodeStartInit emits the Show event while
	/// it is true and then clears it, so each panel creation shows the panel once, after its first
	/// successful init reply.
	/// </summary>
	public  bool FirstShow;
	
	
	/// <summary>
	/// Receiver of every outgoing UI event: each ...Out method calls event_out on it through the
	/// dynamic runtime. It must be assigned, directly or through __hx_setField, before any handler
	/// or event path reaches those methods.
	/// </summary>
	public  object root;
	
	
	public HxArtOfWar()
	{
		// Field defaults are set in the static __hx_ctor, not in field initializers, so
		// __hx_create also gets them and the empty constructor can skip them.
		global::HxArtOfWar.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor, so every field keeps its C# default: the flags are false, flopNum is 0 and
	/// FirstShow is false, unlike the normal constructor.
	/// </summary>
	public HxArtOfWar(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Sets the starting state: all no-prompt flags off, flopNum 5, and FirstShow on so that the
	/// first successful init reply also emits Show.
	/// </summary>
	public static void __hx_ctor(global::HxArtOfWar __temp_me21)
	{
		__temp_me21.onceAgainNoprompt = false;
		__temp_me21.randNoprompt = false;
		__temp_me21.oneKeyNoprompt = false;
		__temp_me21.addTimesNoprompt = false;
		__temp_me21.backNoprompt = false;
		__temp_me21.flopNum = ( (int) (5) );
		__temp_me21.FirstShow = true;
	}
	
	
	/// <summary>
	/// The first call builds the object through the normal constructor, so it gets the __hx_ctor
	/// defaults. Every later call returns that same object.
	/// </summary>
	public static global::HxArtOfWar instance()
	{
		if (( global::HxArtOfWar.m_instance == null ))
		{
			global::HxArtOfWar.m_instance = new global::HxArtOfWar();
		}
		
		return global::HxArtOfWar.m_instance;
	}
	
	
	public static object __hx_createEmpty()
	{
		// Used by the runtime to allocate without running __hx_ctor, so the caller is responsible
		// for setting any state it needs.
		return new global::HxArtOfWar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		// The argument array is ignored; the result is always a default-initialised instance.
		return new global::HxArtOfWar();
	}
	
	
	/// <summary>
	/// Returns true for result codes -1 through -12, after showing a notice built from
	/// HxTEXT.OneString with the number chosen for that case. Any other code, including 0, positive
	/// values and values below -12, shows nothing and returns false. For example, code -5 shows one
	/// notice and returns true, while code 0 returns false. The reply handlers call this first and
	/// return early on true.
	/// </summary>
	public virtual  bool getCodeStatus(int code)
	{
		 bool res = default(global::System.Boolean);
		int __temp_stmt11 = 0;
		int __temp_stmt12 = code;
		// Every listed case sets the flag to 1 and the default case sets it to 0, so the result
		// below depends only on whether the code matched a case.
		switch (__temp_stmt12)
		{
			case - 1
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(130)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 2
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(972)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 3
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(973)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 4
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(974)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 5
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(385)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 6
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(976)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 7
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(977)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 8
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(978)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 9
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(979)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 10
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(980)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 11
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(981)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			case - 12
			:
			{
				{
					global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(982)) ), default(global::haxe.lang.Null<int>));
					__temp_stmt11 = 1;
				}
				
				break;
			}
			
			
			default:
			{
				__temp_stmt11 = 0;
				break;
			}
			
		}
		
		// Converts the 0/1 flag into the bool result.
		res = ( __temp_stmt11 != 0 );
		return res;
	}
	
	
	/// <summary>
	/// Builds a new array with one entry per input element and leaves the input untouched. An
	/// element equal to the string "1" is copied through as it is. Any other element becomes a new
	/// object with id, Name (from name) and Point. An empty input gives an empty array. D_CodeFlop
	/// and D_CodeStartInit use this for both their card lists.
	/// </summary>
	public virtual  global::Array getItemList(global::Array itemList)
	{
		global::Array res = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			// The length is read once through the dynamic runtime before the loop, so the loop
			// runs exactly that many times over the input.
			int _g1 = ( (int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) );
			while (( _g < _g1 ))
			{
				int i = _g++;
				object v = itemList[i];
				object rewardsGoodsInfo;
				// Placeholder entries pass through unchanged. For example, ["1", item] gives ["1",
				// converted item], which keeps the positions lined up with the input.
				if (global::haxe.lang.Runtime.eq(v, "1"))
				{
					rewardsGoodsInfo = v;
				}
				else
				{
					 object goodsInfo = global::haxe.lang.Runtime.getField(v, "id", 23515, true);
					// Asks HxDataManager to load goods data for this id before GetGoods is called
					// on the same id below.
					global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{goodsInfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					 object descId = global::haxe.lang.Runtime.getField(v, "descSimpleId", 1853261854, true);
					// descSimpleId is optional, and a second load request is issued only when the
					// element carries a non-null value.
					if (( descId != default(object) ))
					{
						global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{descId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					}
					
					 object goods = global::Hx_Goods_GoodsParser.GetGoods(goodsInfo);
					 object rewardsGoodsInfo1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					// The output keeps id under the same key but renames name to Name, so
					// consumers read Name, not name.
					global::haxe.lang.Runtime.setField(rewardsGoodsInfo1, "id", 23515, global::haxe.lang.Runtime.getField(v, "id", 23515, true));
					global::haxe.lang.Runtime.setField(rewardsGoodsInfo1, "Name", 869834347, global::haxe.lang.Runtime.getField(v, "name", 1224700491, true));
					// Point comes from the parsed goods' getPoint when GetGoods returns something.
					// Otherwise it is a fixed object built from constant numbers, so every entry
					// always has a Point.
					if (( goods != default(object) ))
					{
						global::haxe.lang.Runtime.setField(rewardsGoodsInfo1, "Point", 1505567792, global::haxe.lang.Runtime.callField(goods, "getPoint", 644269018, default(global::Array)));
					}
					else
					{
						global::haxe.lang.Runtime.setField(rewardsGoodsInfo1, "Point", 1505567792, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{649, 1539})));
					}
					
					rewardsGoodsInfo = rewardsGoodsInfo1;
				}
				
				// Appends through a dynamic push call, so output order matches input order.
				global::haxe.lang.Runtime.callField(res, "push", 1247875546, new global::Array<object>(new object[]{rewardsGoodsInfo}));
			}
			
		}
		
		return res;
	}
	
	
	/// <summary>
	/// Same load-then-parse steps as getItemList, but with no pass-through for "1" entries, so
	/// every element must be an object. It copies nums into Num and takes Name from the goods'
	/// getName. When no goods is found, Name falls back to "jiangli" followed by the 1-based
	/// position; for example, the third element gives "jiangli3".
	/// </summary>
	public virtual  global::Array getItemList2(global::Array itemList)
	{
		global::Array res = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			int _g1 = ( (int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) );
			while (( _g < _g1 ))
			{
				int i = _g++;
				object v = itemList[i];
				object rewardsGoodsInfo;
				 object goodsInfo = global::haxe.lang.Runtime.getField(v, "id", 23515, true);
				global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{goodsInfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				 object descId = global::haxe.lang.Runtime.getField(v, "descSimpleId", 1853261854, true);
				if (( descId != default(object) ))
				{
					global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{descId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				 object goods = global::Hx_Goods_GoodsParser.GetGoods(goodsInfo);
				 object rewardsGoodsInfo2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(rewardsGoodsInfo2, "id", 23515, global::haxe.lang.Runtime.getField(v, "id", 23515, true));
				global::haxe.lang.Runtime.setField(rewardsGoodsInfo2, "Num", 3905062, global::haxe.lang.Runtime.getField(v, "nums", 1225695085, true));
				if (( goods != default(object) ))
				{
					global::haxe.lang.Runtime.setField(rewardsGoodsInfo2, "Name", 869834347, global::haxe.lang.Runtime.callField(goods, "getName", 461513217, default(global::Array)));
				}
				else
				{
					// i is zero-based, so i + 1 makes the fallback name start at 1.
					global::haxe.lang.Runtime.setField(rewardsGoodsInfo2, "Name", 869834347, ( "jiangli" + global::haxe.lang.Runtime.toString(( i + 1 ))));
				}
				
				rewardsGoodsInfo = rewardsGoodsInfo2;
				global::haxe.lang.Runtime.callField(res, "push", 1247875546, new global::Array<object>(new object[]{rewardsGoodsInfo}));
			}
			
		}
		
		return res;
	}
	
	
	/// <summary>
	/// Converts a box list in which each element holds a nested itemInfo object. id and name come
	/// from itemInfo, while needPoints, boxStatus and descSimpleId are read from the outer element.
	/// Each output entry has id, Name, NeedPoints, Point and Status. Point follows the same
	/// goods-or-fixed-fallback rule as getItemList.
	/// </summary>
	public virtual  global::Array getChestList(global::Array itemList)
	{
		global::Array res = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			int _g1 = ( (int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) );
			while (( _g < _g1 ))
			{
				int i = _g++;
				object v = itemList[i];
				 // Reads the same element as v; itemInfo must be present, because its id and name
				 // are read unconditionally below.
				 object itemInfo = global::haxe.lang.Runtime.getField(itemList[i], "itemInfo", 582463265, true);
				object rewardsGoodsInfo;
				 object goodsInfo = global::haxe.lang.Runtime.getField(itemInfo, "id", 23515, true);
				global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{goodsInfo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				 object descId = global::haxe.lang.Runtime.getField(v, "descSimpleId", 1853261854, true);
				if (( descId != default(object) ))
				{
					global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{descId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				 object goods = global::Hx_Goods_GoodsParser.GetGoods(goodsInfo);
				 object rewardsGoodsInfo3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(rewardsGoodsInfo3, "id", 23515, global::haxe.lang.Runtime.getField(itemInfo, "id", 23515, true));
				global::haxe.lang.Runtime.setField(rewardsGoodsInfo3, "Name", 869834347, global::haxe.lang.Runtime.getField(itemInfo, "name", 1224700491, true));
				// NeedPoints comes from the outer element, not from itemInfo.
				global::haxe.lang.Runtime.setField(rewardsGoodsInfo3, "NeedPoints", 1257956153, global::haxe.lang.Runtime.getField(v, "needPoints", 1414127385, true));
				if (( goods != default(object) ))
				{
					global::haxe.lang.Runtime.setField(rewardsGoodsInfo3, "Point", 1505567792, global::haxe.lang.Runtime.callField(goods, "getPoint", 644269018, default(global::Array)));
				}
				else
				{
					global::haxe.lang.Runtime.setField(rewardsGoodsInfo3, "Point", 1505567792, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{649, 1539})));
				}
				
				// The outer boxStatus is copied unchanged into Status for the reward list UI.
				global::haxe.lang.Runtime.setField(rewardsGoodsInfo3, "Status", 982539090, global::haxe.lang.Runtime.getField(v, "boxStatus", 1172943773, true));
				rewardsGoodsInfo = rewardsGoodsInfo3;
				global::haxe.lang.Runtime.callField(res, "push", 1247875546, new global::Array<object>(new object[]{rewardsGoodsInfo}));
			}
			
		}
		
		return res;
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeReceiveChest. The loading lock is released first, so it is
	/// freed even when the code is an error. On success it converts content.boxList, emits
	/// RewardListInit through ArtOfWarRewardOut, and only then updates the bag from content.vos. On
	/// an error code neither the UI event nor the bag update happens.
	/// </summary>
	public virtual  void D_CodeReceiveChest(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		 int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (this.getCodeStatus(code))
		{
			return;
		}
		
		 global::Array chestList = this.getChestList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "boxList", 393635849, true)) ));
		 // The keys are the same hashes used above to read boxList and content, so the UI receives
		 // the converted list under boxList next to the untouched raw content.
		 object rewardResultObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{393635849, 427265337}), new global::Array<object>(new object[]{chestList, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.ArtOfWarRewardOut(1, rewardResultObj);
		global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeResultListInit. It follows the same steps as
	/// D_CodeReceiveChest, converting boxList and emitting RewardListInit, but does not touch the
	/// bag.
	/// </summary>
	public virtual  void D_CodeResultList(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		 int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (this.getCodeStatus(code))
		{
			return;
		}
		
		 global::Array chestList = this.getChestList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "boxList", 393635849, true)) ));
		 object rewardResultObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{393635849, 427265337}), new global::Array<object>(new object[]{chestList, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.ArtOfWarRewardOut(1, rewardResultObj);
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeOneKey. After the error check it refreshes the purse from
	/// content.purse and replaces the reward field with a fresh HxRewardsResult filled from
	/// content.rewardResult. It then emits OneKey_Back with that result's goods array.
	/// </summary>
	public virtual  void D_CodeOneKeyToEnd(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		 int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (this.getCodeStatus(code))
		{
			return;
		}
		
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.reward = new global::HxRewardsResult();
		this.reward.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardResult", 1661449644, true));
		 global::Array goods = this.reward.getGoods();
		this.artOfWarOut(13, goods);
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeAddTimes. It passes content.residue to the buy-tries page as
	/// AddTimes_Back first and refreshes the purse afterwards.
	/// </summary>
	public virtual  void D_CodeAddSearchtimes(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		 int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (this.getCodeStatus(code))
		{
			return;
		}
		
		 object residue = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "residue", 1667414091, true);
		this.BuyVisitNumPageOut(2, residue);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeFlop and the other flop-style requests. It converts both
	/// content.bfRand and content.bfList with getItemList and emits Flop with both lists and the
	/// raw content. The purse and bag are refreshed after the UI event, and only on success.
	/// </summary>
	public virtual  void D_CodeFlop(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		 int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (this.getCodeStatus(code))
		{
			return;
		}
		
		 global::Array itemList = this.getItemList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bfRand", 542507401, true)) ));
		 global::Array itemList1 = this.getItemList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bfList", 476368962, true)) ));
		 // One key is the content hash used in the reads above; the other two carry the converted
		 // bfRand and bfList lists. D_CodeStartInit builds the same shape for StartInit.
		 object artOfWarObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{148397980, 427265337, 442728109}), new global::Array<object>(new object[]{itemList, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), itemList1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.artOfWarOut(6, artOfWarObj);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
	}
	
	
	/// <summary>
	/// Handles the init reply. The two optional flags default to false when they carry no value, so
	/// the bag and purse are refreshed only when the caller asks. After the error check, it reads
	/// mapIndex, cardResidue and residue from content. residue is read but not used below.
	/// </summary>
	public virtual  void D_CodeStartInit(object _v, global::haxe.lang.Null<bool> __temp_RefreshBag19, global::haxe.lang.Null<bool> __temp_RefreshPurse20)
	{
		 bool RefreshPurse = ((bool) (( __temp_RefreshPurse20.hasValue ? __temp_RefreshPurse20.value : false )) );
		 bool RefreshBag = ((bool) (( __temp_RefreshBag19.hasValue ? __temp_RefreshBag19.value : false )) );
		global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		 int code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true));
		if (this.getCodeStatus(code))
		{
			return;
		}
		
		 int mapIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "mapIndex", 894896854, true));
		 int cardResidue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "cardResidue", 707009627, true));
		 int residue = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "residue", 1667414091, true));
		// A negative cardResidue shows a notice but does not stop processing; the init events
		// below are still emitted.
		if (( cardResidue < 0 ))
		{
			global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(987)) ), default(global::haxe.lang.Null<int>));
		}
		
		// Special case for mapIndex 10 with exactly 5 cards left, run before the normal init
		// events. If content.vos is non-empty, the first entry's sampleId is loaded and parsed,
		// and Windfall is emitted with its sampleId, name and point when goods is found. The bag
		// is then updated from vos whether or not goods was found, regardless of RefreshBag.
		if ((( mapIndex == 10 ) && ( cardResidue == 5 )))
		{
			 global::Array itemList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) );
			// compare(0, length) < 0 means the length is greater than zero, so an empty vos skips
			// both the Windfall event and the bag update.
			if (( global::haxe.lang.Runtime.compare(0, ( (int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) )) < 0 ))
			{
				 object item = itemList[0];
				 object sampleId = global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true);
				global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				 object goods = global::Hx_Goods_GoodsParser.GetGoods(sampleId);
				if (( goods != default(object) ))
				{
					 object goodObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 1505567792}), new global::Array<object>(new object[]{sampleId, global::haxe.lang.Runtime.callField(goods, "getName", 461513217, default(global::Array)), global::haxe.lang.Runtime.callField(goods, "getPoint", 644269018, default(global::Array))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.artOfWarOut(14, goodObj);
				}
				
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
			}
			
		}
		
		// mapIndex 0 emits Init with no data. Any other value emits StartInit with converted card
		// lists.
		if (( mapIndex == 0 ))
		{
			this.artOfWarOut(1, default(object));
		}
		else
		{
			 global::Array itemList;
			// Picks which list feeds the first card list: with exactly 5 cards left it uses
			// content.mapInfo.items, otherwise content.bfRand. For example, cardResidue 3 reads
			// bfRand. content.bfList is always used for the second list.
			if (( cardResidue == 5 ))
			{
				itemList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "mapInfo", 716631338, true), "items", 1108126720, true)) );
			}
			else
			{
				itemList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bfRand", 542507401, true)) );
			}
			
			 global::Array itemList1 = this.getItemList(itemList);
			 global::Array itemList2 = this.getItemList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bfList", 476368962, true)) ));
			// These optional refreshes happen only on the non-zero mapIndex path, and they run
			// before the StartInit event is emitted.
			if (RefreshBag)
			{
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
			}
			
			if (RefreshPurse)
			{
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			}
			
			 object artOfWarObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{148397980, 427265337, 442728109}), new global::Array<object>(new object[]{itemList1, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), itemList2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.artOfWarOut(4, artOfWarObj);
		}
		
		// Runs after Init or StartInit, so on the first reply the panel gets its data event before
		// the Show event. Clearing the flag stops later init replies from showing the panel again
		// until UICreated sets it back.
		if (this.FirstShow)
		{
			this.artOfWarOut(2, default(object));
			this.FirstShow = false;
		}
		
	}
	
	
	/// <summary>
	/// Each send method follows the same pattern: register the common loading lock, build an
	/// HxMessage with the request's message code, and send its gcontent. The matching reply handler
	/// releases the lock. This one requests the reward list and carries no payload.
	/// </summary>
	public virtual  void sendCodeResultListInit()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_REWARDLIST;
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// The payload is a small JSON string with param placed between quotes as it is; for example,
	/// "2" gives { "index":"2"}. param comes from the reward UI's Receive event.
	/// </summary>
	public virtual  void sendCodeReceiveChest(string param)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_GETREWARD;
		obj.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"index\":\"", param), "\"}");
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests more search tries; no payload. The reply goes through D_CodeAddSearchtimes to the
	/// buy-tries page.
	/// </summary>
	public virtual  void sendCodeAddTimes()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_ADDSEARCHTIMES;
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests the one-key-to-end action; no payload. event_in calls it only after a confirmation
	/// or when oneKeyNoprompt is set.
	/// </summary>
	public virtual  void sendCodeOneKey()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_ONEKEYTOEND;
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests going back to the beginning; no payload. event_in guards it with backNoprompt or a
	/// confirmation event.
	/// </summary>
	public virtual  void sendCodeBackTobeginning()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_BACKTOBEGINNING;
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the chosen type as a quoted string; for example, "1" gives { "type":"1"}.
	/// </summary>
	public virtual  void sendCodeOnceAgain(string param)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_ONEMORETIME;
		obj.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"type\":\"", param), "\"}");
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests a random flop; no payload.
	/// </summary>
	public virtual  void sendCodeRandFlop()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_RANDFLOP;
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests advancing to the next stage; no payload.
	/// </summary>
	public virtual  void sendCodeGoNext()
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_ADVANCE;
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Builds the index payload from an int. Both branches end up with the index value itself, so 0
	/// gives { "index":"0"} and 4 gives { "index":"4"}.
	/// </summary>
	public virtual  void sendCodeFlop(int index)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_FLOP;
		string __temp_stmt290 = default(string);
		{
			 string s = default(string);
			int __temp_stmt291 = 0;
			if (( 0 != index ))
			{
				__temp_stmt291 = index;
			}
			else
			{
				__temp_stmt291 = 0;
			}
			
			s = ( __temp_stmt291 + "" );
			__temp_stmt290 = s;
		}
		
		obj.serverData = ( ( "{ \"index\":\"" + __temp_stmt290 ) + "\"}" );
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual  void sendCodeStartInit(bool StartInit)
	{
		global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage obj = new global::HxMessage();
		obj.code = global::HxMessageCode.D_ARTOFWAR_STARTINIT;
		// Std.string turns the bool into text, so the payload is { "StartInit":"true"} from the
		// Start event and { "StartInit":"false"} from Init and UICreated.
		obj.serverData = ( ( "{ \"StartInit\":\"" + global::Std.@string(StartInit) ) + "\"}" );
		global::HxMessageManager.instance().sendMessage(obj.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Local check before the one-key confirmation. A residue of 0 shows a notice and sends
	/// nothing; any other value, including negatives, emits the OneKey prompt event. The UI answers
	/// that prompt with OneKey_Confirm, which sends the request.
	/// </summary>
	public virtual  void OneKey(int residue)
	{
		if (( residue == 0 ))
		{
			global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(987)) ), default(global::haxe.lang.Null<int>));
		}
		else
		{
			this.artOfWarOut(8, default(object));
		}
		
	}
	
	
	/// <summary>
	/// Same check as OneKey for going back to the start: 0 shows the notice, and any other value
	/// emits the BackTobeginning prompt, which is answered with BackTobeginning_Confirm.
	/// </summary>
	public virtual  void BackTobeginning(int residue)
	{
		if (( residue == 0 ))
		{
			global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(987)) ), default(global::haxe.lang.Null<int>));
		}
		else
		{
			this.artOfWarOut(7, default(object));
		}
		
	}
	
	
	/// <summary>
	/// Each known type flips one flag, so calling it twice with the same type restores the earlier
	/// setting. Unknown types, including null, fall to the default case and change nothing.
	/// </summary>
	public virtual  void setNoPrompt(string type)
	{
		switch (type)
		{
			case "back":
			{
				if (this.backNoprompt)
				{
					this.backNoprompt = false;
				}
				else
				{
					this.backNoprompt = true;
				}
				
				break;
			}
			
			
			case "addTimes":
			{
				if (this.addTimesNoprompt)
				{
					this.addTimesNoprompt = false;
				}
				else
				{
					this.addTimesNoprompt = true;
				}
				
				break;
			}
			
			
			case "oneKey":
			{
				if (this.oneKeyNoprompt)
				{
					this.oneKeyNoprompt = false;
				}
				else
				{
					this.oneKeyNoprompt = true;
				}
				
				break;
			}
			
			
			case "rand":
			{
				if (this.randNoprompt)
				{
					this.randNoprompt = false;
				}
				else
				{
					this.randNoprompt = true;
				}
				
				break;
			}
			
			
			case "onceAgain":
			{
				if (this.onceAgainNoprompt)
				{
					this.onceAgainNoprompt = false;
				}
				else
				{
					this.onceAgainNoprompt = true;
				}
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles only events whose EventNode is "ArtOfWar". It then routes by EventFrom (the main
	/// panel, the buy-tries page or the reward panel) and by EventThingsName. Unmatched sources or
	/// names are ignored without any effect.
	/// </summary>
	public virtual  void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "ArtOfWar"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIArtOfWar"))
			{
				 object __temp_evtvar90 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				 // The event name is turned into a string, so a non-string name is compared by its
				 // string form.
				 string __temp_switchexpr80 = global::haxe.lang.Runtime.toString(__temp_evtvar90);
				if (( __temp_switchexpr80 == "Hide" ))
				{
					this.artOfWarOut(3, default(object));
				}
				else if (( __temp_switchexpr80 == "Init" ))
				{
					// Init and Start both request initialisation; they differ only in the
					// StartInit flag sent.
					this.sendCodeStartInit(false);
				}
				else if (( __temp_switchexpr80 == "Start" ))
				{
					this.sendCodeStartInit(true);
				}
				else if (( __temp_switchexpr80 == "Shuffle" ))
				{
					this.artOfWarOut(5, default(object));
				}
				else if (( __temp_switchexpr80 == "Flop" ))
				{
					// EventParam is converted to an int card index for the flop request.
					this.sendCodeFlop(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (( __temp_switchexpr80 == "BackTobeginning" ))
				{
					// With backNoprompt set the request goes out directly. Otherwise the residue
					// from EventParam is checked first and the UI is asked to confirm.
					if (this.backNoprompt)
					{
						this.sendCodeBackTobeginning();
					}
					else
					{
						this.BackTobeginning(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
				}
				else if (( __temp_switchexpr80 == "BackTobeginning_Confirm" ))
				{
					this.sendCodeBackTobeginning();
				}
				else if (( __temp_switchexpr80 == "OneKey" ))
				{
					if (this.oneKeyNoprompt)
					{
						this.sendCodeOneKey();
					}
					else
					{
						this.OneKey(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
				}
				else if (( __temp_switchexpr80 == "OneKey_Confirm" ))
				{
					this.sendCodeOneKey();
				}
				else if (( __temp_switchexpr80 == "AddTimes" ))
				{
					// Unlike BackTobeginning and OneKey, this has no local residue check: it
					// either sends the request or emits the AddTimes prompt.
					if (this.addTimesNoprompt)
					{
						this.sendCodeAddTimes();
					}
					else
					{
						this.artOfWarOut(9, default(object));
					}
					
				}
				else if (( __temp_switchexpr80 == "AddTimes_Confirm" ))
				{
					this.sendCodeAddTimes();
				}
				else if (( __temp_switchexpr80 == "GoNext" ))
				{
					this.sendCodeGoNext();
				}
				else if (( __temp_switchexpr80 == "RandFlop" ))
				{
					// With randNoprompt off, it emits RandFlop with no data so the UI can ask for
					// confirmation; RandFlop_Confirm then sends the request.
					if (this.randNoprompt)
					{
						this.sendCodeRandFlop();
					}
					else
					{
						this.artOfWarOut(11, default(object));
					}
					
				}
				else if (( __temp_switchexpr80 == "RandFlop_Confirm" ))
				{
					this.sendCodeRandFlop();
				}
				else if (( __temp_switchexpr80 == "OnceAgain" ))
				{
					if (this.onceAgainNoprompt)
					{
						this.sendCodeOnceAgain(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else
					{
						// The raw EventParam goes out with the prompt so that the later
						// OnceAgain_Confirm event can carry the same type back.
						this.artOfWarOut(12, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (( __temp_switchexpr80 == "OnceAgain_Confirm" ))
				{
					this.sendCodeOnceAgain(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (( __temp_switchexpr80 == "CheckInfo" ))
				{
					 // Parses EventParam as goods data and opens a tip for it; no server request
					 // is made.
					 object goodsInfo = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					global::HxDes.CreateTips(goodsInfo, default(global::haxe.lang.Null<int>), null);
				}
				else if (( __temp_switchexpr80 == "Noprompt" ))
				{
					this.setNoPrompt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBuyVisitNumPage"))
			{
				 object __temp_evtvar91 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				 string __temp_switchexpr81 = global::haxe.lang.Runtime.toString(__temp_evtvar91);
				if (( __temp_switchexpr81 == "Hide" ))
				{
					// Only Hide is handled for the buy-tries page; it is sent straight back out to
					// close that page.
					this.BuyVisitNumPageOut(1, default(object));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIArtOfWarReward"))
			{
				 object __temp_evtvar92 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				 string __temp_switchexpr82 = global::haxe.lang.Runtime.toString(__temp_evtvar92);
				if (( __temp_switchexpr82 == "Hide" ))
				{
					this.ArtOfWarRewardOut(2, default(object));
				}
				else if (( __temp_switchexpr82 == "RewardList" ))
				{
					// The request is sent and ResultListInit is emitted right away, without
					// waiting for the reply. The list content follows later through
					// D_CodeResultList as RewardListInit.
					this.sendCodeResultListInit();
					this.artOfWarOut(10, default(object));
				}
				else if (( __temp_switchexpr82 == "Receive" ))
				{
					// EventParam is passed to sendCodeReceiveChest as a string for its index
					// payload.
					this.sendCodeReceiveChest(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (( __temp_switchexpr82 == "CheckInfo" ))
				{
					 object goodsInfo = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					global::HxDes.CreateTips(goodsInfo, default(global::haxe.lang.Null<int>), null);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Releases the ArtOfWar loading lock registered by OpenPanel, sets FirstShow so the coming
	/// init reply shows the panel, and requests initialisation without the start flag. Mark is not
	/// read.
	/// </summary>
	public virtual  void UICreated(object Mark)
	{
		global::HxLoading.Release(global::HxLoading.ArtOfWar, default(global::haxe.lang.Null<bool>));
		this.FirstShow = true;
		this.sendCodeStartInit(false);
	}
	
	
	/// <summary>
	/// Registers the ArtOfWar loading lock, then asks HxCreate to build the window. The data object
	/// passes this controller together with the HxWinIds.WIN_ArtOfWar window id, so the created UI
	/// can reach this object. UICreated later releases the same lock.
	/// </summary>
	public virtual  void OpenPanel()
	{
		global::HxLoading.Register(global::HxLoading.ArtOfWar, default(global::haxe.lang.Null<bool>));
		global::haxe.lang.DynamicObject data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_ArtOfWar}));
		global::HxCreate.Create(data, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends events to the reward panel: mark 1 is RewardListInit carrying param, and mark 2 is
	/// Hide with no data. Other marks do nothing. Each event object uses the same keys that
	/// event_in reads (EventFrom, EventNode, EventParam, EventThingsName), plus a fifth field set
	/// to "click".
	/// </summary>
	public virtual  void ArtOfWarRewardOut(int mark, object param)
	{
		int __temp_stmt14 = mark;
		switch (__temp_stmt14)
		{
			case 1
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWarReward", "ArtOfWar", "click", param, "RewardListInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 2
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWarReward", "ArtOfWar", "click", default(object), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends events to the buy-tries page: mark 1 is Hide, and mark 2 is AddTimes_Back carrying the
	/// residue from D_CodeAddSearchtimes. Other marks do nothing.
	/// </summary>
	public virtual  void BuyVisitNumPageOut(int mark, object param)
	{
		int __temp_stmt16 = mark;
		switch (__temp_stmt16)
		{
			case 1
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBuyVisitNumPage", "ArtOfWar", "click", default(object), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 2
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBuyVisitNumPage", "ArtOfWar", "click", param, "AddTimes_Back"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a mark to a main-panel event: 1 Init, 2 Show, 3 Hide, 4 StartInit, 5 ShuffleInit, 6
	/// Flop, 7 BackTobeginning, 8 OneKey, 9 AddTimes, 10 ResultListInit, 11 RandFlop, 12 OnceAgain,
	/// 13 OneKey_Back, 14 Windfall. Marks 2, 3, 5, 7, 8, 9 and 10 always send null data whatever
	/// param is. Unknown marks send nothing.
	/// </summary>
	public virtual  void artOfWarOut(int mark, object param)
	{
		int __temp_stmt18 = mark;
		switch (__temp_stmt18)
		{
			case 1
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 2
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 3
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 4
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "StartInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 5
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "ShuffleInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 6
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "Flop"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 7
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "BackTobeginning"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 8
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "OneKey"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 9
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "AddTimes"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 10
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", default(object), "ResultListInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 11
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "RandFlop"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 12
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "OnceAgain"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 13
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "OneKey_Back"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			case 14
			:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtOfWar", "ArtOfWar", "click", param, "Windfall"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Empty hook, reachable by name through __hx_invokeField.
	/// </summary>
	public virtual  void init()
	{
	}
	
	
	/// <summary>
	/// Empty hook, reachable by name through __hx_invokeField.
	/// </summary>
	public virtual  void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter used by the dynamic runtime. Only root and flopNum are handled here. flopNum
	/// is truncated by the int cast, so 3.9 stores 3, and root stores the boxed double itself. Any
	/// other hash goes to the base class.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		#pragma warning disable 162
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 1943414943:
			{
				return ( this.flopNum = ( (int) (value) ) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		#pragma warning restore 162
	}
	
	
	/// <summary>
	/// Dynamic setter by hash. The bool fields use a direct cast, so a value that is not a boxed
	/// bool throws InvalidCastException. flopNum goes through Runtime.toInt, and reward must be an
	/// HxRewardsResult or null. Any other hash goes to the base class.
	/// </summary>
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		#pragma warning disable 162
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 619983149:
			{
				return this.FirstShow = ((bool) (value) );
			}
			
			
			case 1943414943:
			{
				return this.flopNum = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 835153388:
			{
				return this.backNoprompt = ((bool) (value) );
			}
			
			
			case 989357994:
			{
				return this.addTimesNoprompt = ((bool) (value) );
			}
			
			
			case 1334722718:
			{
				return this.oneKeyNoprompt = ((bool) (value) );
			}
			
			
			case 1280806762:
			{
				return this.randNoprompt = ((bool) (value) );
			}
			
			
			case 1964105700:
			{
				return this.onceAgainNoprompt = ((bool) (value) );
			}
			
			
			case 186260335:
			{
				return this.reward = ((global::HxRewardsResult) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		#pragma warning restore 162
	}
	
	
	/// <summary>
	/// Dynamic getter by hash. Data fields return their current value, and each method name returns
	/// a new Closure bound to this object, which the runtime can call later. Any other hash goes to
	/// the base class with the same flags.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		#pragma warning disable 162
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
			
			
			case 619983149:
			{
				return this.FirstShow;
			}
			
			
			case 829650496:
			{
				return new global::haxe.lang.Closure(this, "artOfWarOut", 829650496);
			}
			
			
			case 108112126:
			{
				return new global::haxe.lang.Closure(this, "BuyVisitNumPageOut", 108112126);
			}
			
			
			case 1180873585:
			{
				return new global::haxe.lang.Closure(this, "ArtOfWarRewardOut", 1180873585);
			}
			
			
			case 1380633274:
			{
				return new global::haxe.lang.Closure(this, "OpenPanel", 1380633274);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1943414943:
			{
				return this.flopNum;
			}
			
			
			case 835153388:
			{
				return this.backNoprompt;
			}
			
			
			case 989357994:
			{
				return this.addTimesNoprompt;
			}
			
			
			case 1334722718:
			{
				return this.oneKeyNoprompt;
			}
			
			
			case 1280806762:
			{
				return this.randNoprompt;
			}
			
			
			case 1964105700:
			{
				return this.onceAgainNoprompt;
			}
			
			
			case 902370951:
			{
				return new global::haxe.lang.Closure(this, "setNoPrompt", 902370951);
			}
			
			
			case 1900708859:
			{
				return new global::haxe.lang.Closure(this, "BackTobeginning", 1900708859);
			}
			
			
			case 792796921:
			{
				return new global::haxe.lang.Closure(this, "OneKey", 792796921);
			}
			
			
			case 293661501:
			{
				return new global::haxe.lang.Closure(this, "sendCodeStartInit", 293661501);
			}
			
			
			case 952983836:
			{
				return new global::haxe.lang.Closure(this, "sendCodeFlop", 952983836);
			}
			
			
			case 443809712:
			{
				return new global::haxe.lang.Closure(this, "sendCodeGoNext", 443809712);
			}
			
			
			case 1697140705:
			{
				return new global::haxe.lang.Closure(this, "sendCodeRandFlop", 1697140705);
			}
			
			
			case 1164888778:
			{
				return new global::haxe.lang.Closure(this, "sendCodeOnceAgain", 1164888778);
			}
			
			
			case 1525908742:
			{
				return new global::haxe.lang.Closure(this, "sendCodeBackTobeginning", 1525908742);
			}
			
			
			case 1225288526:
			{
				return new global::haxe.lang.Closure(this, "sendCodeOneKey", 1225288526);
			}
			
			
			case 1991732634:
			{
				return new global::haxe.lang.Closure(this, "sendCodeAddTimes", 1991732634);
			}
			
			
			case 797574163:
			{
				return new global::haxe.lang.Closure(this, "sendCodeReceiveChest", 797574163);
			}
			
			
			case 1902547456:
			{
				return new global::haxe.lang.Closure(this, "sendCodeResultListInit", 1902547456);
			}
			
			
			case 1766753546:
			{
				return new global::haxe.lang.Closure(this, "D_CodeStartInit", 1766753546);
			}
			
			
			case 757078639:
			{
				return new global::haxe.lang.Closure(this, "D_CodeFlop", 757078639);
			}
			
			
			case 1645464389:
			{
				return new global::haxe.lang.Closure(this, "D_CodeAddSearchtimes", 1645464389);
			}
			
			
			case 186260335:
			{
				return this.reward;
			}
			
			
			case 442983935:
			{
				return new global::haxe.lang.Closure(this, "D_CodeOneKeyToEnd", 442983935);
			}
			
			
			case 438926435:
			{
				return new global::haxe.lang.Closure(this, "D_CodeResultList", 438926435);
			}
			
			
			case 520276070:
			{
				return new global::haxe.lang.Closure(this, "D_CodeReceiveChest", 520276070);
			}
			
			
			case 1060798537:
			{
				return new global::haxe.lang.Closure(this, "getChestList", 1060798537);
			}
			
			
			case 71809163:
			{
				return new global::haxe.lang.Closure(this, "getItemList2", 71809163);
			}
			
			
			case 1252218311:
			{
				return new global::haxe.lang.Closure(this, "getItemList", 1252218311);
			}
			
			
			case 707266677:
			{
				return new global::haxe.lang.Closure(this, "getCodeStatus", 707266677);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
		#pragma warning restore 162
	}
	
	
	/// <summary>
	/// Numeric getter: root is converted to a double by the runtime, flopNum is widened from int,
	/// and anything else goes to the base class.
	/// </summary>
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		#pragma warning disable 162
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1943414943:
			{
				return ( this.flopNum );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
		#pragma warning restore 162
	}
	
	
	/// <summary>
	/// Dynamic call by hash. Arguments are taken from dynargs by position and converted to the
	/// parameter types. Void methods break out and the method returns null, while the four
	/// value-returning methods return their result directly. Missing elements in dynargs are not
	/// checked here.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		#pragma warning disable 162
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
			
			
			case 829650496:
			{
				this.artOfWarOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 108112126:
			{
				this.BuyVisitNumPageOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1180873585:
			{
				this.ArtOfWarRewardOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1380633274:
			{
				this.OpenPanel();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 902370951:
			{
				this.setNoPrompt(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1900708859:
			{
				this.BackTobeginning(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 792796921:
			{
				this.OneKey(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 293661501:
			{
				this.sendCodeStartInit(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 952983836:
			{
				this.sendCodeFlop(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 443809712:
			{
				this.sendCodeGoNext();
				break;
			}
			
			
			case 1697140705:
			{
				this.sendCodeRandFlop();
				break;
			}
			
			
			case 1164888778:
			{
				this.sendCodeOnceAgain(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1525908742:
			{
				this.sendCodeBackTobeginning();
				break;
			}
			
			
			case 1225288526:
			{
				this.sendCodeOneKey();
				break;
			}
			
			
			case 1991732634:
			{
				this.sendCodeAddTimes();
				break;
			}
			
			
			case 797574163:
			{
				this.sendCodeReceiveChest(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1902547456:
			{
				this.sendCodeResultListInit();
				break;
			}
			
			
			case 1766753546:
			{
				// The two optional flags are turned into Null<bool> from the dynamic arguments, so
				// a missing or null value leaves them without a value and D_CodeStartInit treats
				// them as false.
				this.D_CodeStartInit(dynargs[0], global::haxe.lang.Null< object >.ofDynamic<bool>(dynargs[1]), global::haxe.lang.Null< object >.ofDynamic<bool>(dynargs[2]));
				break;
			}
			
			
			case 757078639:
			{
				this.D_CodeFlop(dynargs[0]);
				break;
			}
			
			
			case 1645464389:
			{
				this.D_CodeAddSearchtimes(dynargs[0]);
				break;
			}
			
			
			case 442983935:
			{
				this.D_CodeOneKeyToEnd(dynargs[0]);
				break;
			}
			
			
			case 438926435:
			{
				this.D_CodeResultList(dynargs[0]);
				break;
			}
			
			
			case 520276070:
			{
				this.D_CodeReceiveChest(dynargs[0]);
				break;
			}
			
			
			case 1060798537:
			{
				return this.getChestList(((global::Array) (dynargs[0]) ));
			}
			
			
			case 71809163:
			{
				return this.getItemList2(((global::Array) (dynargs[0]) ));
			}
			
			
			case 1252218311:
			{
				return this.getItemList(((global::Array) (dynargs[0]) ));
			}
			
			
			case 707266677:
			{
				return this.getCodeStatus(global::haxe.lang.Runtime.toInt(dynargs[0]));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached by every void branch above, so a dynamic call to a void method always yields
		// null.
		return null;
		#pragma warning restore 162
	}
	
	
	/// <summary>
	/// Adds this class's field names to the list before the base class adds its own, for runtime
	/// field listing. Method names are not included.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("FirstShow");
		baseArr.push("flopNum");
		baseArr.push("backNoprompt");
		baseArr.push("addTimesNoprompt");
		baseArr.push("oneKeyNoprompt");
		baseArr.push("randNoprompt");
		baseArr.push("onceAgainNoprompt");
		baseArr.push("reward");
		base.__hx_getFields(baseArr);
	}
}
