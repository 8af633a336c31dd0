/*
 * Holds the role's state in one lazily made instance that other controllers read and change.
 * Server replies arrive through the D-prefixed methods. DinitUserInfo stores the tokens, VIP level
 * and HP packs. DRolePurse and refreshPurse store gold, copper and geste, then redraw the main
 * info box. setLevel asks the data manager for the level's exp data, and DataReady stores the exp
 * that level needs; setexp redraws the exp bar through HxExp. The remaining setters only store
 * their value.
 */
using System;
using haxe.lang;

public class HxRoleUser : global::haxe.lang.HxObject
{
	public static global::HxRoleUser m_instance;
	public string userId;
	public string nickName;
	public string sign;
	public int side;
	public int level;
	public int exp;
	/// <summary>
	/// The exp the current level needs; it stays 0 until DataReady first runs.
	/// </summary>
	public int levelExp;
	public int sex;
	public int viplevel;
	public int gold;
	public int copper;
	public int geste;
	public int pveToken;
	public int pvpToken;
	public int hpPack;
	public string gangId;
	/// <summary>
	/// The target of InfoOut's HxMain.Out call; nothing in this class sets it.
	/// </summary>
	public object root;
	public HxRoleUser()
	{
		global::HxRoleUser.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxRoleUser __temp_me)
	{
	}
	public static global::HxRoleUser instance()
	{
		if (global::HxRoleUser.m_instance == null)
		{
			global::HxRoleUser.m_instance = new global::HxRoleUser();
		}
		return global::HxRoleUser.m_instance;
	}
	public static string getUserId()
	{
		return global::HxRoleUser.instance().userId;
	}
	public virtual void init()
	{
	}
	public virtual void initUserInfo()
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_USER_TOKEN, null);
	}
	public virtual void sendCodeRefreshPurse()
	{
		global::HxMessage.send(global::HxMessageCode.U_ROLE_PURSE, null);
	}
	/// <summary>
	/// Only content is passed on, and UIrefreshState reads four fields from it.
	/// </summary>
	public virtual void DinitUserInfo(object msg)
	{
		this.UIrefreshState(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
	}
	public virtual void DRolePurse(object msg)
	{
		this.refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
	}
	public virtual void UIrefreshPurse(object purse)
	{
		this.refreshPurse(purse);
	}
	/// <summary>
	/// Each field is read with toInt. Unlike refreshPurse, this does not redraw the info box.
	/// </summary>
	public virtual void UIrefreshState(object state)
	{
		this.pveToken = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "pveToken", 979046106, true));
		this.pvpToken = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "pvpToken", 541591279, true));
		this.viplevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "vipLevel", 957824615, true));
		this.hpPack = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "hpPack", 1193902593, true));
	}
	/// <summary>
	/// geste is stored, but InfoOut does not show it.
	/// </summary>
	public virtual void refreshPurse(object purse)
	{
		this.gold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(purse, "gold", 1147769504, true));
		this.copper = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(purse, "copper", 1227642649, true));
		this.geste = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(purse, "geste", 291501382, true));
		this.InfoOut();
	}
	// The main scene's info box: name, level and money.
	public virtual void InfoOut()
	{
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(info, "Name", global::haxe.lang.FieldLookup.hash("Name"), this.nickName);
		global::haxe.lang.Runtime.setField(info, "Level", global::haxe.lang.FieldLookup.hash("Level"), this.level);
		global::haxe.lang.Runtime.setField(info, "Gold", global::haxe.lang.FieldLookup.hash("Gold"), this.gold);
		global::haxe.lang.Runtime.setField(info, "Copper", global::haxe.lang.FieldLookup.hash("Copper"), this.copper);
		global::haxe.root.HxMain.Out(this.root, "Main_Scence_Init", "HxRoleUser", "Init", info);
	}
	public virtual void DataReady(int _levelExp)
	{
		this.levelExp = _levelExp;
	}
	public virtual int getSumFightPower(global::haxe.lang.Null<bool> isLineup)
	{
		// Sums getHeroPoint over every hero that getLineUpHerosAll returns. Heroes with 1200 and
		// 800 give 2000, and an empty list gives 0.
		global::Array heros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
		int sum = 0;
		int i = 0;
		while (i < heros.length)
		{
			sum += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(heros[i], "getHeroPoint", 305749632, null));
			i++;
		}
		return sum;
	}
	public virtual int getLevel()
	{
		return this.level;
	}
	/// <summary>
	/// level changes at once, but levelExp keeps its old value until DataReady stores the new one.
	/// </summary>
	public virtual void setLevel(int _level)
	{
		this.level = _level;
		global::HxDataManager.instance().loadPlayerLevelExp(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_PlayerLevelExp_ID) )})), _level);
	}
	/// <summary>
	/// The new exp is not compared with levelExp, so no level change happens here.
	/// </summary>
	public virtual void setexp(int _exp)
	{
		this.exp = _exp;
		global::HxExp.instance().ExpInit();
	}
	public virtual int getsex()
	{
		return this.sex;
	}
	public virtual void setsex(int _sex)
	{
		this.sex = _sex;
	}
	public virtual int getviplevel()
	{
		return this.viplevel;
	}
	public virtual int getgold()
	{
		return this.gold;
	}
	public virtual void setgold(int _gold)
	{
		this.gold = _gold;
	}
	public virtual int getcopper()
	{
		return this.copper;
	}
	public virtual void setcopper(int _copper)
	{
		this.copper = _copper;
	}
	public virtual int getGeste()
	{
		return this.geste;
	}
	public virtual void setGeste(int _geste)
	{
		this.geste = _geste;
	}
	public virtual int getpvpToken()
	{
		return this.pvpToken;
	}
	public virtual void setpvpToken(int _pvpToken)
	{
		this.pvpToken = _pvpToken;
	}
	public virtual void setpveToken(int _pveToken)
	{
		this.pveToken = _pveToken;
	}
	public virtual void sethpPack(int _hpPack)
	{
		this.hpPack = _hpPack;
	}
	public virtual string getgangId()
	{
		return this.gangId;
	}
	public virtual void setgangId(string _gangId)
	{
		this.gangId = _gangId;
	}
}
