/*
 * Keeps the player's hero collection in a lazily created singleton. DgetAllHero takes a server
 * reply listing heroes, starts loading their sample data and grow values, and counts the entries
 * whose isNicknameOpen equals 1. On its second call DataReady hands data to updateHeroData, which
 * re-parses held heroes matched by id and creates the rest through heroParser and insertArrBykey.
 * Lookups, lineup and role-hero queries read m_all_heros, and legend totals stay cached until
 * IsLegendChange is raised. init must run first, because it creates m_all_heros and resets mark,
 * the caches and the text tables.
 */
using System;
using haxe.lang;

public class Hx_Hero_HeroManager : global::haxe.lang.HxObject
{
	#region Fields

	/// <summary>
	/// Singleton slot filled by instance(); creating the instance does not call init, so
	/// m_all_heros stays null until init runs.
	/// </summary>
	public static global::Hx_Hero_HeroManager m_instance;

	/// <summary>
	/// Localized text table built by init: slot 0 holds an empty string and slots 1 to 14 hold
	/// strings from HxTEXT.OneString.
	/// </summary>
	public static global::Array<object> m_carrerType;

	/// <summary>
	/// Number of entries in the last DgetAllHero content whose isNicknameOpen equals 1; init resets
	/// it to 0.
	/// </summary>
	public static int gatherHeroNum;

	/// <summary>
	/// Second 15-slot text table built by init, with an empty string in slot 0, like m_carrerType.
	/// </summary>
	public static global::Array<object> m_SkillType;

	#endregion

	#region Constructors

	public Hx_Hero_HeroManager()
	{
		// Shared setup that runs for normal construction but not for the EmptyObject constructor.
		global::Hx_Hero_HeroManager.__hx_ctor(this);
	}

	public Hx_Hero_HeroManager(global::haxe.lang.EmptyObject empty)
	{
	}

	public static void __hx_ctor(global::Hx_Hero_HeroManager __temp_me344)
	{
		__temp_me344.roleHero = default(global::Hx_Hero_Hero);
	}

	/// <summary>
	/// Builds an instance without running __hx_ctor, so roleHero keeps the field default.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::Hx_Hero_HeroManager(global::haxe.lang.EmptyObject.EMPTY);
	}

	/// <summary>
	/// The argument array is ignored, so the result is the same as a plain constructor call.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::Hx_Hero_HeroManager();
	}

	#endregion

	/// <summary>
	/// Cached legend totals, five slots, where slot 0 stays 0 and slots 1 to 4 hold sums;
	/// getAllHeroLegendAttrs rebuilds it only when IsLegendChange is true.
	/// </summary>
	public global::Array<int> LegendArrsum;

	#region Fields

	/// <summary>
	/// Counts DataReady calls since the last init; only the call that brings it to exactly 2
	/// triggers updateHeroData.
	/// </summary>
	public int mark;

	public static global::Hx_Hero_HeroManager instance()
	{
		// Creates the instance on first use and returns the same object afterwards.
		if (global::Hx_Hero_HeroManager.m_instance == null)
		{
			global::Hx_Hero_HeroManager.m_instance = new global::Hx_Hero_HeroManager();
		}
        
		return global::Hx_Hero_HeroManager.m_instance;
	}

	/// <summary>
	/// Copies one server hero record into _hero, reading each field by name. Both updateHeroData,
	/// for known heroes, and creatHero, for new ones, use it, so a field added here applies to both
	/// paths.
	/// </summary>
	public static void heroParser(object _hdata, global::Hx_Hero_Hero _hero)
	{
		_hero.hmodel.prototypeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_hdata, "sampleId", 1287814821, true));
		_hero.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_hdata, "id", 23515, true));
		_hero.hmodel.userId = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_hdata, "playerId", 1213433244, true));
		_hero.hmodel.setStar(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_hdata, "star", 1281090514, true)));
		_hero.hmodel.setGrowth(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_hdata, "qualityLevel", 2036329541, true)));
		_hero.hmodel.setSoul(global::haxe.lang.Runtime.getField(_hdata, "issoul", 2128986845, true));
		// isBuy and isLegend are true only when the raw field equals 1; any other value, including
		// a missing field, gives false.
		_hero.hmodel.isBuy = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_hdata, "isBuy", 1095298428, true), ((int) (1) ));
		_hero.hmodel.isLegend = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_hdata, "isNicknameOpen", 1611356514, true), ((int) (1) ));
		_hero.hmodel.strengthenPro = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_hdata, "strengthLevel", 2047999811, true));
		// setProto is called with null after prototypeId has been assigned above.
		_hero.hmodel.setProto(default(string));
	}

	#endregion

	#region Methods

	/// <summary>
	/// Returns the area's reward heroes, replacing each one with the owned hero of the same
	/// prototypeId when there is one. A reward without an owned match is returned as its
	/// placeholder hero, locked through SetLock(true). Null entries are skipped, so the result can
	/// be shorter than HerosByAreaId's list.
	/// </summary>
	public virtual global::Array getHerosByAreaId(int areaId)
	{
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		global::Hx_Hero_Hero hanH_hero = default(global::Hx_Hero_Hero);
		global::Array herosAll = ((global::Array) (this.HerosByAreaId(((int) (areaId) ))) );
		global::Array heroArr = ((global::Array) (new global::Array<object>(new object[]{})) );
		{
			int _g1 = 0;
			// The length is read through the dynamic runtime on each pass, so the bound follows
			// herosAll as it is now.
			while (( global::haxe.lang.Runtime.compare(_g1, ((int) (global::haxe.lang.Runtime.getField_f(herosAll, "length", 520590566, true)) )) < 0 ))
			{
				int i = _g1++;
				hero = ((global::Hx_Hero_Hero) (herosAll[i]) );
				if (( hero == null ))
				{
					continue;
				}
				
				// getHeroByProtoId scans m_all_heros, so init must have run before this call.
				hanH_hero = this.getHeroByProtoId(hero.hmodel.prototypeId);
				if (( hanH_hero == null ))
				{
					hanH_hero = hero;
					hanH_hero.hmodel.SetLock(true);
				}
				global::haxe.lang.Runtime.callField(heroArr, "push", 1247875546, new global::Array<object>(new object[]{((global::Hx_Hero_Hero) (hanH_hero) )}));
			}
		}
		
		return heroArr;
	}
    ///<summary>
    /// 获取关卡奖励英雄
    ///</summary>
    public virtual global::Array HerosByAreaId(int areaId)
	{
		// Each entry from getFixedByAreaId is itself indexable. Element 0 of each entry supplies
		// the "code" field that becomes the new hero's prototype.
		global::Array heroIds = ((global::Array) (global::HxRewardManager.instance().getFixedByAreaId(((int) (areaId) ))) );
		object charterHero = ((object) (((object) (global::HxRewardManager.instance().CharterRewardIds[((int) (areaId) )])) ) );
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		global::Array herosArr = ((global::Array) (new global::Array<object>(new object[]{})) );
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(heroIds, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// A fresh Hero is built for every id and is not added to m_all_heros; these are
				// display objects only.
				hero = new global::Hx_Hero_Hero();
				hero.hmodel.setProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(heroIds[i], "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )})), "code", 1103409453, true)));
				global::haxe.lang.Runtime.callField(herosArr, "push", 1247875546, new global::Array<object>(new object[]{((global::Hx_Hero_Hero) (hero) )}));
			}
		}
		
		return herosArr;
	}

    ///<summary>
    /// 获取冒险英雄
    ///</summary>
    public virtual global::Array getHerosByTollgate()
	{
		// The gate reward list holds values that are turned into strings and passed to setProto,
		// one new Hero per value.
		global::Array<object> heroList = ((global::Array<object>) (global::HxRewardManager.instance().getGateHeroReward()) );
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		global::Array herosArr = ((global::Array) (new global::Array<object>(new object[]{})) );
		{
			int _g1 = 0;
			int _g = ((int) (heroList.length) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				hero = new global::Hx_Hero_Hero();
				hero.hmodel.setProto(global::haxe.lang.Runtime.toString(heroList[i]));
				global::haxe.lang.Runtime.callField(herosArr, "push", 1247875546, new global::Array<object>(new object[]{((global::Hx_Hero_Hero) (hero) )}));
			}
		}
		
		// Sorts ascending, numerically, first by hmodel.proto.quality and then by
		// hmodel.proto.legendCount. For example, qualities 3, 1, 3 with legendCounts 2, 0, 1 come
		// out in the order 1/0, 3/1, 3/2.
		herosArr = global::HxArraySort.sortArrayByKeys(herosArr, ((global::Array) (new global::Array<object>(new object[]{"hmodel.proto.quality", "hmodel.proto.legendCount"})) ), ((global::Array) (new global::Array<int>(new int[]{((int) (global::HxArraySort.NUMERIC) | (int) (global::HxArraySort.ASC) ), ((int) (global::HxArraySort.NUMERIC) | (int) (global::HxArraySort.ASC) )})) ));
		return herosArr;
	}

	/// <summary>
	/// Clears the equipment list, by setting it to null, only for heroes currently in the lineup
	/// (getLineupPos() &gt;= 0); other heroes keep theirs.
	/// </summary>
	public virtual void clearAllheroEqus()
	{
		global::Array allHero = ((global::Array) (this.getLineUpHerosAll()) );
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(allHero, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (allHero[i]) );
				hero.hmodel.SetEquipList(default(object));
			}
		}
		
	}

	/// <summary>
	/// Triggers start-up work in several other singleton managers, one call after another; none of
	/// them reads hero data here.
	/// </summary>
	public virtual void initLeftCode()
	{
		global::HxBlackShop.instance().initBlackShop();
		global::HxHungUp.instance().refreshHungUp();
		// Null<bool> built with hasValue false passes no value, so OpenFire uses its own default
		// for the argument.
		global::HxFireFighting.instance().OpenFire(new global::haxe.lang.Null<bool>(default(bool), false));
		global::HxStrengthen.instance().sendCodeAskCoolTime();
		global::HxMainPromptBean.instance().initCatchChicken();
	}

	/// <summary>
	/// The incoming array is used only on the second call after init. A first call, or any call
	/// after the second, only increments mark and drops _v.
	/// </summary>
	public virtual void DataReady(global::Array _v)
	{
		this.mark++;
		if (( global::haxe.lang.Runtime.compare(this.mark, 2) == 0 ))
		{
			this.updateHeroData(_v);
		}
	}

	/// <summary>
	/// Handles the full hero list reply. It collects every entry's sampleId, counts nicknamed
	/// entries into gatherHeroNum and asks HxDataManager to load hero samples and grow values. Each
	/// load request carries a dynamic object holding "Init", the raw content array and a load id.
	/// </summary>
	public virtual void DgetAllHero(object msg)
	{
		global::Array<object> sampleIds = new global::Array<object>();
		global::Array initCont = ((global::Array) (new global::Array<object>(new object[]{})) );
		int i = ((int) (0) );
		int num = ((int) (0) );
		// A reply without content leaves initCont empty, so no ids are requested and gatherHeroNum
		// becomes 0.
		if (( global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) != null ))
		{
			initCont = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
		}
		
		for (; ( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(initCont, "length", 520590566, true)) )) < 0 ); i++)
		{
			sampleIds.push(global::haxe.lang.Runtime.getField(initCont[i], "sampleId", 1287814821, true));
			// Example: three entries with isNicknameOpen values 1, 0 and 1 give num = 2.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(initCont[i], "isNicknameOpen", 1611356514, true), ((int) (1) )) ))
			{
				num++;
			}
			
		}
		
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"Init", initCont}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID})), sampleIds);
		global::Hx_Hero_HeroManager.gatherHeroNum = num;
		// The grow values are requested for the current role level from HxRoleUser.
		global::HxDataManager.instance().loadGrowValueByLv(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"Init", initCont}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_GROWVALUE_ID})), ((int) (global::HxRoleUser.instance().getLevel()) ));
	}

	/// <summary>
	/// Sends the U_GET_ALL_HEROS request. The second argument passes no value, so sendMessage
	/// applies its own default.
	/// </summary>
	public virtual void UgetAllHero()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_GET_ALL_HEROS;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), new global::haxe.lang.Null<bool>(default(bool), false));
	}

	/// <summary>
	/// Linear scan of m_all_heros that returns the first hero whose prototypeId equals _protoId, or
	/// null when there is none. The comparison is ordinal and case-sensitive, and two null ids
	/// count as equal.
	/// </summary>
	public virtual global::Hx_Hero_Hero getHeroByProtoId(string _protoId)
	{
		int i = 0;
		global::Hx_Hero_Hero h = default(global::Hx_Hero_Hero);
		for (; ( i < this.m_all_heros.length ); i++)
		{
			h = ((global::Hx_Hero_Hero) (this.m_all_heros[i]) );
			if (global::System.String.Equals(h.hmodel.prototypeId, _protoId))
			{
				return h;
			}
			
		}
		
		return default(global::Hx_Hero_Hero);
	}

	/// <summary>
	/// Same first-match scan as getHeroByProtoId, but on the hero's instance id; it returns null
	/// when no hero matches.
	/// </summary>
	public virtual global::Hx_Hero_Hero getHeroById(string id)
	{
		int i = 0;
		global::Hx_Hero_Hero h = default(global::Hx_Hero_Hero);
		i = 0;
		for (; ( i < this.m_all_heros.length ); i++)
		{
			h = ((global::Hx_Hero_Hero) (this.m_all_heros[i]) );
			if (global::System.String.Equals(h.id, id))
			{
				return h;
			}
		}
		
		return default(global::Hx_Hero_Hero);
	}

	/// <summary>
	/// Inserts data so that an array ordered by quality, highest first, then by legendCount,
	/// highest first, stays in that order. i ends just after the last element that outranks data,
	/// so data goes before equal-ranked ones. Example: qualities [5, 4(legend 1), 3] and data 4
	/// with legend 2 give i = 1, so data lands before the existing 4.
	/// </summary>
	public virtual void insertArrBykey(global::Array arr, object data)
	{
		int i = 0;
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int _g2 = _g1++;
				// Runtime.compare below 0 means data's quality is lower than this element's, so
				// this element outranks data and data must go after it.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(data, "hmodel", 561359425, true), "proto", 1217391336, true), "quality", 1145832639, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr[_g2], "hmodel", 561359425, true), "proto", 1217391336, true), "quality", 1145832639, true)) < 0 ))
				{
					i = _g2 + 1;
				}
				else
				{
					// On equal quality, a lower legendCount for data also places it after this
					// element.
					if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(data, "hmodel", 561359425, true), "proto", 1217391336, true), "quality", 1145832639, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr[_g2], "hmodel", 561359425, true), "proto", 1217391336, true), "quality", 1145832639, true)) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(data, "hmodel", 561359425, true), "proto", 1217391336, true), "legendCount", 1656266946, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr[_g2], "hmodel", 561359425, true), "proto", 1217391336, true), "legendCount", 1656266946, true)) < 0 )) )
					{
						i = _g2 + 1;
					}
					
				}
				
			}
		}
		
		// With an empty array i stays 0, so data becomes the first element.
		global::haxe.lang.Runtime.callField(arr, "insert", 501039929, new global::Array<object>(new object[]{i, data}));
	}

	/// <summary>
	/// Parses each raw record into a new Hero and places it in m_all_heros with insertArrBykey,
	/// which keeps the quality and legendCount order.
	/// </summary>
	public virtual void creatHero(global::Array heroArr)
	{
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(heroArr, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				object data = ((object) (heroArr[i]) );
				global::Hx_Hero_Hero hero = new global::Hx_Hero_Hero();
				global::Hx_Hero_HeroManager.heroParser(data, hero);
				this.insertArrBykey(this.m_all_heros, hero);
			}
		}
		
	}

	/// <summary>
	/// Splits the incoming records with HxJadeUtils.sieveOut. Mode 1 results are matched by id
	/// against held heroes and re-parsed in place; mode 0 results go through creatHero. Either path
	/// raises IsLegendChange, so the next legend query recomputes the totals.
	/// </summary>
	public virtual void updateHeroData(global::Array arr)
	{
		global::Array arrAdd = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.m_all_heros, new global::haxe.lang.Null<int>(1, true), null, null)) );
		global::Array arrCreate = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.m_all_heros, new global::haxe.lang.Null<int>(0, true), null, null)) );
		if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(arrAdd, "length", 520590566, true)) ), 0) > 0 ))
		{
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(arrAdd, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					object data = ((object) (arrAdd[i]) );
					{
						int _g3 = 0;
						int _g2 = this.m_all_heros.length;
						while (( _g3 < _g2 ))
						{
							// The scan goes on after a match, so every held hero sharing the id is
							// re-parsed.
							int j = _g3++;
							object item = ((object) (this.m_all_heros[j]) );
							if (( item == null ))
							{
								return ;
							}
							
							if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "id", 23515, true), global::haxe.lang.Runtime.getField(data, "id", 23515, true)) ))
							{
								global::Hx_Hero_HeroManager.heroParser(data, ((global::Hx_Hero_Hero) (item) ));
							}
							
						}
						
					}
					
				}
				
			}
			
			this.IsLegendChange = true;
		}
		
		if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(arrCreate, "length", 520590566, true)) ), 0) > 0 ))
		{
			this.creatHero(arrCreate);
			this.IsLegendChange = true;
		}
		
	}

	/// <summary>
	/// Returns the live list itself, so any change a caller makes alters the manager's state.
	/// </summary>
	public virtual global::Array<object> getAllHero()
	{
		return this.m_all_heros;
	}

    public global::Array<object> m_all_heros;

    /// <summary>
    /// Lazily caches the first hero whose model has isRoleUser set. If none is found the cache
    /// stays null and the next call scans again; init clears the cache.
    /// </summary>
    public virtual global::Hx_Hero_Hero getRoleHero()
	{
		if (( this.roleHero == null ))
		{
			{
				int _g = 0;
				int _g1 = this.m_all_heros.length;
				while (( _g < _g1 ))
				{
					int i = _g++;
					if (((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.isRoleUser)
					{
						this.roleHero = ((global::Hx_Hero_Hero) (this.m_all_heros[i]) );
						break;
					}
					
				}
				
			}
			
		}
		
		return this.roleHero;
	}

    public global::Hx_Hero_Hero roleHero;

    /// <summary>
    /// Collects the heroes with a lineup position of 0 or more into a new array. It then sorts them
    /// by isRoleUser in descending boolean order, which puts the role hero first.
    /// </summary>
    public virtual global::Array getLineUpHerosAll()
	{
		global::Array lineUpHeros = ((global::Array) (new global::Array<object>(new object[]{})) );
		{
			int _g = 0;
			int _g1 = this.m_all_heros.length;
			while (( _g < _g1 ))
			{
				int i = _g++;
				if (( ((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.getLineupPos() >= 0 ))
				{
					global::haxe.lang.Runtime.callField(lineUpHeros, "push", 1247875546, new global::Array<object>(new object[]{((global::Hx_Hero_Hero) (this.m_all_heros[i]) )}));
				}
				
			}
			
		}
		
		lineUpHeros = global::HxArraySort.sortByKey(lineUpHeros, "hmodel.isRoleUser", new global::haxe.lang.Null<int>(global::HxArraySort.DESC, true), new global::haxe.lang.Null<int>(global::HxArraySort.BOOLEAN, true));
		return lineUpHeros;
	}

	/// <summary>
	/// An omitted argument (hasValue false) counts as true, so calling with no value marks the
	/// legend totals stale.
	/// </summary>
	public virtual void SetLegendChanged(global::haxe.lang.Null<bool> __temp_b343)
	{
		bool bChanged = __temp_b343.hasValue ? __temp_b343.value : true;
		this.IsLegendChange = bChanged;
	}

    public bool IsLegendChange;

	public virtual bool IsLegendChanged()
	{
		return this.IsLegendChange;
	}

	/// <summary>
	/// Recomputes only when IsLegendChange is set, then clears the flag. The same LegendArrsum
	/// instance is returned until the next recompute. Slots 1 to 4 each add getLegendByKey(k) over
	/// heroes with isLegend; for example, two legend heroes giving 3 and 5 for key 1 make slot 1
	/// equal 8.
	/// </summary>
	public virtual global::Array<int> getAllHeroLegendAttrs()
	{
		if (( this.IsLegendChange == false ))
		{
			return this.LegendArrsum;
		}
		
		this.IsLegendChange = false;
		// A fresh array is built on each recompute, so an array a caller got earlier keeps the old
		// totals.
		this.LegendArrsum = new global::Array<int>(new int[]{0, 0, 0, 0, 0});
		{
			int _g = 0;
			int _g1 = this.m_all_heros.length;
			while (( _g < _g1 ))
			{
				int i = _g++;
				if (((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel.isLegend)
				{
					object hmodel = ((global::Hx_Hero_Hero) (this.m_all_heros[i]) ).hmodel;
					this.LegendArrsum[1] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hmodel, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{1})));
					this.LegendArrsum[2] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hmodel, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{2})));
					this.LegendArrsum[3] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hmodel, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{3})));
					this.LegendArrsum[4] += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hmodel, "getLegendByKey", 1567398661, new global::Array<object>(new object[]{4})));
				}
				
			}
			
		}
		
		return this.LegendArrsum;
	}

	/// <summary>
	/// Reads one slot of the cached totals and recomputes first when they are stale; attid 0 always
	/// gives 0.
	/// </summary>
	public virtual int getAllHeroLegendAttr(int attid)
	{
		return this.getAllHeroLegendAttrs()[attid];
	}

	/// <summary>
	/// Resets all manager state. It rebuilds both text tables, empties m_all_heros, clears
	/// roleHero, zeroes gatherHeroNum and mark, and marks the legend totals stale with zero sums.
	/// This must run before the lookup methods, since they read m_all_heros without a null check.
	/// </summary>
	public virtual void init()
	{
		global::Hx_Hero_HeroManager.m_carrerType = new global::Array<object>(new object[]{"", global::HxTEXT.OneString(359), global::HxTEXT.OneString(360), global::HxTEXT.OneString(361), global::HxTEXT.OneString(362), global::HxTEXT.OneString(363), global::HxTEXT.OneString(364), global::HxTEXT.OneString(365), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(990)});
		global::Hx_Hero_HeroManager.m_SkillType = new global::Array<object>(new object[]{"", global::HxTEXT.OneString(716), global::HxTEXT.OneString(717), global::HxTEXT.OneString(718), global::HxTEXT.OneString(719), global::HxTEXT.OneString(720), global::HxTEXT.OneString(721), global::HxTEXT.OneString(722), global::HxTEXT.OneString(723), global::HxTEXT.OneString(724), global::HxTEXT.OneString(74), global::HxTEXT.OneString(82), global::HxTEXT.OneString(991), global::HxTEXT.OneString(992), global::HxTEXT.OneString(993)});
		this.roleHero = default(global::Hx_Hero_Hero);
		this.m_all_heros = new global::Array<object>();
		global::Hx_Hero_HeroManager.gatherHeroNum = ((int) (0) );
		this.mark = ((int) (0) );
		this.IsLegendChange = true;
		this.LegendArrsum = new global::Array<int>(new int[]{0, 0, 0, 0, 0});
		global::Hx_Hero_HeroModel.ResetStatus(true);
	}

	#endregion

	/// <summary>
	/// Numeric dynamic write. Only mark is handled here, truncating the double to int; any other
	/// field goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1213612045:
				{
					return this.mark = ((int) (@value) );
				}
			
			}
			
		}
		
		return base.__hx_setField_f(@field, hash, @value, handleProperties);
	}
	
	/// <summary>
	/// Dynamic write matched on the field-name hash. Array values are converted with cast to the
	/// typed element, and unmatched hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1959934153:
				{
					this.m_all_heros = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 180690247:
				{
					this.IsLegendChange = ((bool) (@value) );
					return @value;
				}
				
				
				case 845906583:
				{
					this.LegendArrsum = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) );
					return @value;
				}
				
				
				case 103629456:
				{
					this.roleHero = ((global::Hx_Hero_Hero) (@value) );
					return @value;
				}
				
				
				case 1213612045:
				{
					this.mark = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
			}
			
		}
		
		return base.__hx_setField(@field, hash, @value, handleProperties);
	}
	
	/// <summary>
	/// Dynamic read. Fields return their current value, while methods return a Closure bound to
	/// this instance and carrying the same name and hash, for later invocation.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1959934153:
				{
					return this.m_all_heros;
				}
				
				
				case 180690247:
				{
					return this.IsLegendChange;
				}
				
				
				case 183604419:
				{
					return new global::haxe.lang.Closure(this, "getAllHeroLegendAttr", 183604419);
				}
				
				
				case 845906583:
				{
					return this.LegendArrsum;
				}
				
				
				case 141596240:
				{
					return new global::haxe.lang.Closure(this, "getAllHeroLegendAttrs", 141596240);
				}
				
				
				case 1639219517:
				{
					return new global::haxe.lang.Closure(this, "IsLegendChanged", 1639219517);
				}
				
				
				case 75801285:
				{
					return new global::haxe.lang.Closure(this, "SetLegendChanged", 75801285);
				}
				
				
				case 845558061:
				{
					return new global::haxe.lang.Closure(this, "getLineUpHerosAll", 845558061);
				}
				
				
				case 103629456:
				{
					return this.roleHero;
				}
				
				
				case 740361542:
				{
					return new global::haxe.lang.Closure(this, "getRoleHero", 740361542);
				}
				
				
				case 515475397:
				{
					return new global::haxe.lang.Closure(this, "getAllHero", 515475397);
				}
				
				
				case 84292205:
				{
					return new global::haxe.lang.Closure(this, "updateHeroData", 84292205);
				}
				
				
				case 919074275:
				{
					return new global::haxe.lang.Closure(this, "creatHero", 919074275);
				}
				
				
				case 1491355232:
				{
					return new global::haxe.lang.Closure(this, "insertArrBykey", 1491355232);
				}
				
				
				case 1955571042:
				{
					return new global::haxe.lang.Closure(this, "getHeroById", 1955571042);
				}
				
				
				case 690258428:
				{
					return new global::haxe.lang.Closure(this, "getHeroByProtoId", 690258428);
				}
				
				
				case 1754473562:
				{
					return new global::haxe.lang.Closure(this, "UgetAllHero", 1754473562);
				}
				
				
				case 1506673929:
				{
					return new global::haxe.lang.Closure(this, "DgetAllHero", 1506673929);
				}
				
				
				case 1213612045:
				{
					return this.mark;
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 1836481540:
				{
					return new global::haxe.lang.Closure(this, "initLeftCode", 1836481540);
				}
				
				
				case 195380344:
				{
					return new global::haxe.lang.Closure(this, "clearAllheroEqus", 195380344);
				}
				
				
				case 853349856:
				{
					return new global::haxe.lang.Closure(this, "getHerosByTollgate", 853349856);
				}
				
				
				case 1594162744:
				{
					return new global::haxe.lang.Closure(this, "HerosByAreaId", 1594162744);
				}
				
				
				case 20273122:
				{
					return new global::haxe.lang.Closure(this, "getHerosByAreaId", 20273122);
				}
				
			}
			
		}
		
		return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
	}
	
	/// <summary>
	/// Numeric dynamic read, again only for mark; other fields fall back to the base class.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1213612045:
				{
					return this.mark;
				}
			
			}
			
		}
		
		return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
	}
	
	/// <summary>
	/// Dynamic call dispatch by hash. Arguments are converted from dynargs to the parameter types,
	/// void methods return null, and unknown hashes go to the base class.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					return null;
				}
				
				
				case 183604419:
				{
					return this.getAllHeroLegendAttr(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 141596240:
				{
					return this.getAllHeroLegendAttrs();
				}
				
				
				case 1639219517:
				{
					return this.IsLegendChanged();
				}
				
				
				case 75801285:
				{
					// ofDynamic turns the raw argument into a Null<bool>, so a missing value
					// reaches SetLegendChanged as "no value" and counts as true there.
					this.SetLegendChanged(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					return null;
				}
				
				
				case 845558061:
				{
					return this.getLineUpHerosAll();
				}
				
				
				case 740361542:
				{
					return this.getRoleHero();
				}
				
				
				case 515475397:
				{
					return this.getAllHero();
				}
				
				
				case 84292205:
				{
					this.updateHeroData(((global::Array) (dynargs[0]) ));
					return null;
				}
				
				
				case 919074275:
				{
					this.creatHero(((global::Array) (dynargs[0]) ));
					return null;
				}
				
				
				case 1491355232:
				{
					this.insertArrBykey(((global::Array) (dynargs[0]) ), dynargs[1]);
					return null;
				}
				
				
				case 1955571042:
				{
					return this.getHeroById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 690258428:
				{
					return this.getHeroByProtoId(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1754473562:
				{
					this.UgetAllHero();
					return null;
				}
				
				
				case 1506673929:
				{
					this.DgetAllHero(dynargs[0]);
					return null;
				}
				
				
				case 1316815289:
				{
					this.DataReady(((global::Array) (dynargs[0]) ));
					return null;
				}
				
				
				case 1836481540:
				{
					this.initLeftCode();
					return null;
				}
				
				
				case 195380344:
				{
					this.clearAllheroEqus();
					return null;
				}
				
				
				case 853349856:
				{
					return this.getHerosByTollgate();
				}
				
				
				case 1594162744:
				{
					return this.HerosByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 20273122:
				{
					return this.getHerosByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
			}
			
		}
		
		return base.__hx_invokeField(@field, hash, dynargs);
	}
	
	/// <summary>
	/// Lists the five instance fields for reflection; static fields such as gatherHeroNum are not
	/// included.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("m_all_heros");
		baseArr.push("IsLegendChange");
		baseArr.push("LegendArrsum");
		baseArr.push("roleHero");
		baseArr.push("mark");
		base.__hx_getFields(baseArr);
	}
	
}
