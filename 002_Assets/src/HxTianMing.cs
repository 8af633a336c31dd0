/*
 * Keeps one shared copy of a player progression record (Level, current and max progress, two gem
 * percentages, CurTM) and connects a UI root, the message server and the bag and loading helpers.
 * A UI event reaches event_in. "Show" opens the panel, and UICreated then sets isChuShiHua and
 * asks the server for data. D_TianMingInfo stores the reply and, on the first reply after
 * creation, sends Init and then Show events to root. "Upgrade" sends a count to the server, and
 * D_TianMingUpdate applies the returned backpack values, refreshes the bag and emits the new
 * snapshot. The __hx_ overrides let dynamic code read, write and call these members by field hash.
 */
using System;

using haxe.lang;

/// <summary>
/// Inherits the dynamic field protocol from HxObject; the overrides below extend it with this
/// class's own fields and methods.
/// </summary>
public class HxTianMing : HxObject
{
	/// <summary>
	/// Skips __hx_ctor, so TianMing_Init, Hide, UPGRADE and TianMing_Show all stay 0;
	/// __hx_createEmpty builds instances this way.
	/// </summary>
	public HxTianMing(EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Runs __hx_ctor, so the four mark codes get their distinct values.
	/// </summary>
	public HxTianMing()
	{
		unchecked
		{
			HxTianMing.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Gives the mark codes the values 1, 4, 3 and 2. tianMingOut and upgradeOut compare their
	/// argument against these fields, so each one must stay unique and non-zero for its branch to
	/// be picked.
	/// </summary>
	public static   void __hx_ctor(HxTianMing self)
	{
		unchecked
		{
			self.TianMing_Init = 1;
			self.Hide = 4;
			self.UPGRADE = 3;
			self.TianMing_Show = 2;
		}
	}
	
	public static object WinId = null;
	
	/// <summary>
	/// Backing store for instance(); it stays null until the first call.
	/// </summary>
	public static HxTianMing tianMing;
	
	/// <summary>
	/// The first call creates the object through the full constructor and every later call returns
	/// that same object. init() is not called here, so callers must run it themselves.
	/// </summary>
	public static   HxTianMing instance()
	{
		unchecked
		{
			if (HxTianMing.tianMing == null)
			{
				HxTianMing.tianMing = new HxTianMing();
			}
			
			return HxTianMing.tianMing;
		}
	}
	
	public static object __hx_createEmpty()
	{
		return new HxTianMing(EmptyObject.EMPTY);
	}
	
	public static object __hx_create(Array arr)
	{
		return new HxTianMing();
	}
	
	/// <summary>
	/// Set to 1 by UICreated and cleared by D_TianMingInfo, so the Init and Show events and the
	/// loading release happen once per panel creation and not on every info reply.
	/// </summary>
	public  int isChuShiHua;
	
	public  int CurTM;
	
	public virtual   void setCurTM(int param)
	{
		unchecked
		{
			this.CurTM = param;
		}
	}
	
	public virtual   int getCurTM()
	{
		unchecked
		{
			return this.CurTM;
		}
	}
	
	public virtual   void setNextGemPro(double param)
	{
		unchecked
		{
			this.NextGemPro = param;
		}
	}
	
	public virtual   double getNextGemPro()
	{
		unchecked
		{
			return this.NextGemPro;
		}
	}
	
	public virtual   void setCurGemPro(double param)
	{
		unchecked
		{
			this.CurGemPro = param;
		}
	}
	
	public virtual   double getCurGemPro()
	{
		unchecked
		{
			return this.CurGemPro;
		}
	}
	
	public virtual   void setMaxPro(int param)
	{
		unchecked
		{
			this.MaxPro = param;
		}
	}
	
	public virtual   int getMaxPro()
	{
		unchecked
		{
			return this.MaxPro;
		}
	}
	
	public virtual   void setCurPro(int param)
	{
		unchecked
		{
			this.CurPro = param;
		}
	}
	
	public virtual   int getCurPro()
	{
		unchecked
		{
			return this.CurPro;
		}
	}
	
	/// <summary>
	/// The refresh runs only when the level really changes; setting 3 when Level is already 3 does
	/// nothing. ResetStatus(true) and ResetStatus(false) wrap refreshUserInfo, so that order must
	/// be kept.
	/// </summary>
	public virtual   void setLevel(int param1)
	{
		unchecked
		{
			if (this.Level != param1)
			{
				this.Level = param1;
				Hx_Hero_HeroModel.ResetStatus(true);
				HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
				Hx_Hero_HeroModel.ResetStatus(false);
			}
			
		}
	}
	
	/// <summary>
	/// Raw gem value; getTianMingInfo turns it into a percentage only in the snapshot it builds.
	/// </summary>
	public double CurGemPro;
	
	public double NextGemPro;
	
	public int MaxPro;
	
	public int CurPro;
	
	public int Level;
	
	public virtual   int getLevel()
	{
		unchecked
		{
			return this.Level;
		}
	}
	
	public int TianMing_Init;
	
	public int Hide;
	
	public int UPGRADE;
	
	public int TianMing_Show;
	
	/// <summary>
	/// Target of every event_out call made by upgradeOut and tianMingOut; it is reached only
	/// through the dynamic field protocol.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Copies the six values from msg.content only when msg has a code equal to 0. The isChuShiHua
	/// block below is checked whatever the code, so a failed reply still releases loading and emits
	/// Init with the values already held.
	/// </summary>
	public virtual   void D_TianMingInfo(object msg)
	{
		unchecked
		{
			if (Reflect.hasField(msg, "code") && Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0))
			{
				object content = Runtime.getField(msg, "content", 427265337, true);
				// setLevel goes first and may refresh user info before the progress fields are
				// updated.
				this.setLevel(Runtime.toInt(Runtime.getField(content, "Level", 93357412, true)));
				this.setCurPro(Runtime.toInt(Runtime.getField(content, "CurPro", 1935832749, true)));
				this.setMaxPro(Runtime.toInt(Runtime.getField(content, "MaxPro", 1927790601, true)));
				this.setCurGemPro(Runtime.toDouble(Runtime.getField(content, "CurGemPro", 820253790, true)));
				this.setNextGemPro(Runtime.toDouble(Runtime.getField(content, "NextGemPro", 1248251985, true)));
				this.setCurTM(Runtime.toInt(Runtime.getField(content, "CurTM", 1636146905, true)));
			}
			
			if (this.isChuShiHua == 1)
			{
				this.isChuShiHua = 0;
				// Releases the loading indicator that event_in registered before panelOpen.
				HxLoading.Release(HxLoading.Common, default(Null<bool>));
				// Init carries a fresh snapshot and must come before Show, which carries null.
				// With the constructor values these calls use marks 1 and 2.
				this.tianMingOut(new Null<int>(this.TianMing_Init, true), this.getTianMingInfo());
				this.tianMingOut(new Null<int>(this.TianMing_Show, true), null);
			}
			
		}
	}
	
	/// <summary>
	/// Always releases the loading indicator that the Upgrade branch of event_in registered, with
	/// the same false argument, before looking at the reply. Code 0 with content applies the
	/// update. Codes -1, -2 and -3 each show their own text. Any other code, or code 0 without
	/// content, changes nothing.
	/// </summary>
	public virtual   void D_TianMingUpdate(object msg)
	{
		unchecked
		{
			HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
			if (Reflect.hasField(msg, "code"))
			{
				object code = Runtime.getField(msg, "code", 1103409453, true);
				if (Runtime.eq(code, 0))
				{
					if (Reflect.hasField(msg, "content"))
					{
						// The values sit two "content" levels down under gemBackpack and use
						// buff-prefixed names, unlike the flat names read in D_TianMingInfo.
						object gemBackpack = Runtime.getField(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "content", 427265337, true), "gemBackpack", 64107567, true);
						this.setLevel(Runtime.toInt(Runtime.getField(gemBackpack, "buffLevel", 1140653745, true)));
						this.setCurPro(Runtime.toInt(Runtime.getField(gemBackpack, "buffExp", 829972618, true)));
						this.setCurGemPro(Runtime.toDouble(Runtime.getField(gemBackpack, "buffGemPro", 865483025, true)));
						this.setNextGemPro(Runtime.toDouble(Runtime.getField(gemBackpack, "buffNextGemPro", 1017020388, true)));
						this.setMaxPro(Runtime.toInt(Runtime.getField(gemBackpack, "buffMaxExp", 1398609548, true)));
						this.setCurTM(Runtime.toInt(Runtime.getField(gemBackpack, "buffTM", 1351921164, true)));
						// The "vos" array from the same nested content replaces the bag listing
						// through HxBagControl.
						Array propBagList = ((Array) (Runtime.getField(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "content", 427265337, true), "vos", 5892890, true)) );
						HxBagControl.instance().updateBagList(propBagList);
						HxMessageManager.Notice(HxTEXT.OneString(800), null);
						// Emits only after every field has been updated, so the snapshot reflects
						// the new values.
						this.upgradeOut(new Null<int>(this.UPGRADE, true), this.getTianMingInfo());
					}
					
				}
				else if (Runtime.eq(code, -1))
				{
					HxMessageManager.Notice(HxTEXT.OneString(802), null);
				}
				else if (Runtime.eq(code, -2))
				{
					HxMessageManager.Notice(HxTEXT.OneString(799), null);
				}
				else if (Runtime.eq(code, -3))
				{
					HxMessageManager.Notice(HxTEXT.OneString(801), null);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Builds a new dynamic object on each call, so the result is never shared. The two gem values
	/// go through HxPercentage.integerToPercentage, while the other four are copied as they are.
	/// </summary>
	public virtual   object getTianMingInfo()
	{
		unchecked
		{
			object info = ((object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  );
			Runtime.setField(info, "Level", 93357412, this.getLevel());
			Runtime.setField(info, "CurPro", 1935832749, this.getCurPro());
			Runtime.setField(info, "MaxPro", 1927790601, this.getMaxPro());
			Runtime.setField(info, "CurGemPro", 820253790, HxPercentage.integerToPercentage(this.getCurGemPro()));
			Runtime.setField(info, "NextGemPro", 1248251985, HxPercentage.integerToPercentage(this.getNextGemPro()));
			Runtime.setField(info, "CurTM", 1636146905, this.getCurTM());
			return info;
		}
	}
	
	/// <summary>
	/// Builds the JSON body by string concatenation from _v.num. For num 5 the body is {
	/// "count":5}. Fields change only when the reply reaches D_TianMingUpdate.
	/// </summary>
	public virtual   void upgrade(object _v)
	{
		unchecked
		{
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_UP_TIANMING;
			msg.serverData = Runtime.concat(Runtime.concat("{ \"count\":", Std.@string(Runtime.getField(_v, "num", 5496390, true))), "}");
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
		}
	}
	
	/// <summary>
	/// Sends a request with no body; the fields stay as they are until D_TianMingInfo handles a
	/// reply.
	/// </summary>
	public virtual   void sendCodeTianInit()
	{
		unchecked
		{
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_GET_TIANMING;
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
		}
	}
	
	/// <summary>
	/// The flag is set before the request goes out, so the reply handled by D_TianMingInfo will
	/// emit Init and Show.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			this.isChuShiHua = 1;
			this.sendCodeTianInit();
		}
	}
	
	/// <summary>
	/// The descriptor holds this object in an object slot and HxWinIds.WIN_Tianming in a double
	/// slot, and HxCreate.Create is given it.
	/// </summary>
	public virtual   void panelOpen()
	{
		unchecked
		{
			object _v = ((object) (new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Tianming})))  );
			HxCreate.Create(_v, default(Null<bool>));
		}
	}
	
	/// <summary>
	/// Ignores any event unless EventNode is "TianMing" and EventFrom is "UITianMing". Names other
	/// than the four handled below fall through silently.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "TianMing") && Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UITianMing"))
			{
				object EventThingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (Runtime.eq(EventThingsName, "Show"))
				{
					// When HxMainMenu.gembuffOpen is false, only a notice is shown and no loading
					// indicator is registered, so none needs releasing.
					if (HxMainMenu.gembuffOpen)
					{
						HxLoading.Register(HxLoading.Common, default(Null<bool>));
						this.panelOpen();
					}
					else
					{
						HxMessageManager.Notice(HxTEXT.OneString(41), null);
					}
					
				}
				else if (Runtime.eq(EventThingsName, "Upgrade"))
				{
					// The false argument matches the Release call in D_TianMingUpdate.
					HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
					this.upgrade(Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (Runtime.eq(EventThingsName, "Hide"))
				{
					// Hiding is local: it emits the Hide event and sends nothing to the server.
					this.tianMingOut(new Null<int>(this.Hide, true), null);
				}
				else if (Runtime.eq(EventThingsName, "CheckInfo"))
				{
					// Shows tips for the goods id "it:tianmingcanpian", the same id that init asks
					// HxDataManager to load.
					object propBagGoods = Hx_Goods_GoodsParser.GetGoods("it:tianmingcanpian");
					HxDes.CreateTips(propBagGoods, default(Null<int>), null);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Emits only when the mark equals UPGRADE, which is 3 after the constructor. A missing mark
	/// becomes 0 and emits nothing. The event it sends has EventThingsName "Init" and carries
	/// param, just like the Init event from tianMingOut.
	/// </summary>
	public virtual   void upgradeOut(Null<int> markArg, object param)
	{
		unchecked
		{
			int mark = markArg.hasValue ? markArg.@value : 0;
			if (mark == this.UPGRADE)
			{
				object _v = ((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTianMing", "TianMing", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  );
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{_v}));
			}
			
		}
	}
	
	/// <summary>
	/// A missing mark becomes 0, which matches none of 1, 2 or 4, so nothing is emitted. Only the
	/// Init branch sends param; Show and Hide send null whatever param is given.
	/// </summary>
	public virtual   void tianMingOut(Null<int> markArg, object param)
	{
		unchecked
		{
			int mark = markArg.hasValue ? markArg.@value : 0;
			if (mark == this.TianMing_Init)
			{
				object _v = ((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTianMing", "TianMing", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  );
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{_v}));
			}
			else if (mark == this.TianMing_Show)
			{
				object _v = ((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTianMing", "TianMing", "click", null, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  );
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{_v}));
			}
			else if (mark == this.Hide)
			{
				object _v = ((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTianMing", "TianMing", "click", null, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  );
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{_v}));
			}
			
		}
	}
	
	/// <summary>
	/// Clears the progress fields and the isChuShiHua flag. It leaves root and the mark codes
	/// alone. It also asks HxDataManager to load the sample for "it:tianmingcanpian" that
	/// event_in's CheckInfo branch reads.
	/// </summary>
	public virtual   void init()
	{
		unchecked
		{
			this.isChuShiHua = 0;
			this.Level = 0;
			this.CurPro = 0;
			this.MaxPro = 0;
			this.CurGemPro = 0;
			this.NextGemPro = 0;
			this.CurTM = 0;
			HxDataManager.instance().loadGoodByIds(((object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_ItemSample_ID})))  ), new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:tianmingcanpian"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  )}));
		}
	}
	
	/// <summary>
	/// The body is empty, so calling it releases nothing and resets nothing.
	/// </summary>
	public virtual   void destory()
	{
		unchecked
		{
		}
	}
	
	/// <summary>
	/// Used for numeric writes. Int fields take the value through a cast that drops the fraction,
	/// so 2.9 stores 2, while the gem fields keep the full double. Unknown hashes go to the base
	/// class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return Runtime.toDouble(this.root = value);
				}
				
				
				case 779680805:
				{
					return this.TianMing_Show = ((int) (value) );
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE = ((int) (value) );
				}
				
				
				case 803692770:
				{
					return this.Hide = ((int) (value) );
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init = ((int) (value) );
				}
				
				
				case 93357412:
				{
					return this.Level = ((int) (value) );
				}
				
				
				case 1935832749:
				{
					return this.CurPro = ((int) (value) );
				}
				
				
				case 1927790601:
				{
					return this.MaxPro = ((int) (value) );
				}
				
				
				case 820253790:
				{
					return this.CurGemPro = ((double) (value) );
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro = ((double) (value) );
				}
				
				
				case 1636146905:
				{
					return this.CurTM = ((int) (value) );
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 779680805:
				{
					return this.TianMing_Show = Runtime.toInt(value);
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE = Runtime.toInt(value);
				}
				
				
				case 803692770:
				{
					return this.Hide = Runtime.toInt(value);
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init = Runtime.toInt(value);
				}
				
				
				case 93357412:
				{
					return this.Level = Runtime.toInt(value);
				}
				
				
				case 1935832749:
				{
					return this.CurPro = Runtime.toInt(value);
				}
				
				
				case 1927790601:
				{
					return this.MaxPro = Runtime.toInt(value);
				}
				
				
				case 820253790:
				{
					return this.CurGemPro = Runtime.toDouble(value);
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro = Runtime.toDouble(value);
				}
				
				
				case 1636146905:
				{
					return this.CurTM = Runtime.toInt(value);
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua = Runtime.toInt(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Each instance field returns its current value. Each method returns a new Closure bound to
	/// this, which is built afresh on every lookup. Hashes that match none of these go to the base
	/// class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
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
				
				
				case 779680805:
				{
					return this.TianMing_Show;
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE;
				}
				
				
				case 803692770:
				{
					return this.Hide;
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init;
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				case 1935832749:
				{
					return this.CurPro;
				}
				
				
				case 1927790601:
				{
					return this.MaxPro;
				}
				
				
				case 820253790:
				{
					return this.CurGemPro;
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro;
				}
				
				
				case 1636146905:
				{
					return this.CurTM;
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua;
				}
				
				
				case 1548505975:
				{
					return new Closure(this, "tianMingOut", 1548505975);
				}
				
				
				case 1395682642:
				{
					return new Closure(this, "upgradeOut", 1395682642);
				}
				
				
				case 1088435754:
				{
					return new Closure(this, "event_in", 1088435754);
				}
				
				
				case 433290478:
				{
					return new Closure(this, "panelOpen", 433290478);
				}
				
				
				case 944129524:
				{
					return new Closure(this, "UICreated", 944129524);
				}
				
				
				case 898902407:
				{
					return new Closure(this, "sendCodeTianInit", 898902407);
				}
				
				
				case 1664201884:
				{
					return new Closure(this, "upgrade", 1664201884);
				}
				
				
				case 90859291:
				{
					return new Closure(this, "getTianMingInfo", 90859291);
				}
				
				
				case 1575785403:
				{
					return new Closure(this, "D_TianMingUpdate", 1575785403);
				}
				
				
				case 1124799904:
				{
					return new Closure(this, "D_TianMingInfo", 1124799904);
				}
				
				
				case 1379542286:
				{
					return new Closure(this, "getLevel", 1379542286);
				}
				
				
				case 9928322:
				{
					return new Closure(this, "setLevel", 9928322);
				}
				
				
				case 992250819:
				{
					return new Closure(this, "getCurPro", 992250819);
				}
				
				
				case 511014863:
				{
					return new Closure(this, "setCurPro", 511014863);
				}
				
				
				case 984208671:
				{
					return new Closure(this, "getMaxPro", 984208671);
				}
				
				
				case 502972715:
				{
					return new Closure(this, "setMaxPro", 502972715);
				}
				
				
				case 510120200:
				{
					return new Closure(this, "getCurGemPro", 510120200);
				}
				
				
				case 861992060:
				{
					return new Closure(this, "setCurGemPro", 861992060);
				}
				
				
				case 807938151:
				{
					return new Closure(this, "getNextGemPro", 807938151);
				}
				
				
				case 1965951603:
				{
					return new Closure(this, "setNextGemPro", 1965951603);
				}
				
				
				case 774848131:
				{
					return new Closure(this, "getCurTM", 774848131);
				}
				
				
				case 1552717815:
				{
					return new Closure(this, "setCurTM", 1552717815);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Same field set as the object getter but without the methods, since a method has no numeric
	/// value.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return Runtime.toDouble(this.root);
				}
				
				
				case 779680805:
				{
					return this.TianMing_Show;
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE;
				}
				
				
				case 803692770:
				{
					return this.Hide;
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init;
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				case 1935832749:
				{
					return this.CurPro;
				}
				
				
				case 1927790601:
				{
					return this.MaxPro;
				}
				
				
				case 820253790:
				{
					return this.CurGemPro;
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro;
				}
				
				
				case 1636146905:
				{
					return this.CurTM;
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Methods without a result leave the switch and return null at the end. Getters and
	/// getTianMingInfo return their value directly. Arguments are converted from dynargs to the
	/// parameter types before the call.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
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
				
				
				case 1548505975:
				{
					// Null<object>.ofDynamic<int> turns a missing or null first argument into a
					// Null<int> with no value, which tianMingOut then treats as mark 0.
					this.tianMingOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1395682642:
				{
					this.upgradeOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 433290478:
				{
					this.panelOpen();
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 898902407:
				{
					this.sendCodeTianInit();
					break;
				}
				
				
				case 1664201884:
				{
					this.upgrade(dynargs[0]);
					break;
				}
				
				
				case 90859291:
				{
					return this.getTianMingInfo();
				}
				
				
				case 1575785403:
				{
					this.D_TianMingUpdate(dynargs[0]);
					break;
				}
				
				
				case 1124799904:
				{
					this.D_TianMingInfo(dynargs[0]);
					break;
				}
				
				
				case 1379542286:
				{
					return this.getLevel();
				}
				
				
				case 9928322:
				{
					// The argument is converted with Runtime.toInt, so setLevel still refreshes
					// only when the converted level differs from Level.
					this.setLevel(Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 992250819:
				{
					return this.getCurPro();
				}
				
				
				case 511014863:
				{
					this.setCurPro(Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 984208671:
				{
					return this.getMaxPro();
				}
				
				
				case 502972715:
				{
					this.setMaxPro(Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 510120200:
				{
					return this.getCurGemPro();
				}
				
				
				case 861992060:
				{
					this.setCurGemPro(Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 807938151:
				{
					return this.getNextGemPro();
				}
				
				
				case 1965951603:
				{
					this.setNextGemPro(Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 774848131:
				{
					return this.getCurTM();
				}
				
				
				case 1552717815:
				{
					this.setCurTM(Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Shared result for every method above that returns nothing.
			return null;
		}
	}
	
	/// <summary>
	/// Adds the twelve instance field names before the base class adds its own. The statics WinId
	/// and tianMing are left out.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("TianMing_Show");
			baseArr.push("UPGRADE");
			baseArr.push("Hide");
			baseArr.push("TianMing_Init");
			baseArr.push("Level");
			baseArr.push("CurPro");
			baseArr.push("MaxPro");
			baseArr.push("CurGemPro");
			baseArr.push("NextGemPro");
			baseArr.push("CurTM");
			baseArr.push("isChuShiHua");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
