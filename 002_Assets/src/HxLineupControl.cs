using System;
using haxe.lang;

// The line-up: the role's heroes on the nine places of the battle array (loc: a hero id, or "" for an empty place) and
// how many places are open (open, the first ones). It takes the moves of the battle-array window — place a hero
// (LeftToRight), swap two (RightToRight), take one off (RightToLeft) — and its yell words, and the first two of the
// before-battle window; saves them, and makes the hero infos that both windows show.
public class HxLineupControl : global::haxe.lang.HxObject
{
	public static global::HxLineupControl m_instance;
	public static string[] Colors = new string[]{"Green", "Blue", "Purple", "Orange", "Red", "Gold"};
	public object root;
	public object lineup;
	public object yell;
	public HxLineupControl()
	{
		global::HxLineupControl.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxLineupControl __temp_me)
	{
	}
	public static global::HxLineupControl instance()
	{
		if (global::HxLineupControl.m_instance == null)
		{
			global::HxLineupControl.m_instance = new global::HxLineupControl();
		}
		return global::HxLineupControl.m_instance;
	}
	public virtual void event_in(object _v)
	{
		object node = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
		if (!global::haxe.lang.Runtime.eq(node, "Battle_Array") && !global::haxe.lang.Runtime.eq(node, "Battle_Array_Before_Battle_Prepare"))
		{
			return;
		}
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (global::haxe.lang.Runtime.eq(things, "LeftToRight"))
		{
			this.equip(global::Std.@string(global::Reflect.field(param, "HeroToEquipId")), global::haxe.lang.Runtime.toInt(global::Reflect.field(param, "EquipPos")));
		}
		else if (global::haxe.lang.Runtime.eq(things, "RightToRight"))
		{
			this.exchange(global::Std.@string(global::Reflect.field(param, "EquipPos1")), global::Std.@string(global::Reflect.field(param, "EquipPos2")));
		}
		else if (global::haxe.lang.Runtime.eq(things, "RightToLeft"))
		{
			global::Array<object> loc = this.getLoc();
			loc[loc.indexOf(global::Std.@string(global::Reflect.field(param, "DeleteHeroId")), default(global::haxe.lang.Null<int>))] = "";
			this.save(loc);
		}
		else if (global::haxe.lang.Runtime.eq(things, "Change_Yell_Words"))
		{
			string words = global::Std.@string(global::Reflect.field(param, "YellWord"));
			global::HxMessage.send(global::HxMessageCode.U_HAN_HUA, "{\"yell\":\"" + words.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}");
		}
	}
	// A hero onto a place (0 the first): one already standing elsewhere swaps with the place's hero, a new one takes its place.
	public virtual void equip(string heroId, int pos)
	{
		global::Array<object> loc = this.getLoc();
		int from = loc.indexOf(heroId, default(global::haxe.lang.Null<int>));
		if (from >= 0)
		{
			loc[from] = loc[pos];
		}
		loc[pos] = heroId;
		this.save(loc);
	}
	public virtual void exchange(string heroId1, string heroId2)
	{
		global::Array<object> loc = this.getLoc();
		int i = loc.indexOf(heroId1, default(global::haxe.lang.Null<int>));
		int j = loc.indexOf(heroId2, default(global::haxe.lang.Null<int>));
		loc[i] = heroId2;
		loc[j] = heroId1;
		this.save(loc);
	}
	public virtual global::Array<object> getLoc()
	{
		global::Array<object> loc = new global::Array<object>();
		global::Array now = ((global::Array) (global::haxe.lang.Runtime.getField(this.lineup, "loc", 5395584, true)) );
		for (int i = 0; i < now.length; i++)
		{
			loc.push(global::Std.@string(now[i]));
		}
		return loc;
	}
	public virtual void save(global::Array<object> loc)
	{
		global::HxMessage.send(global::HxMessageCode.U_SAVE_LINEUP, "{\"loc\":" + global::HxLineupControl.locString(loc) + "}");
	}
	public virtual void UgetLineupData()
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_LINEUP, null);
	}
	// The line-up as the server keeps it; an open window shows the places anew.
	public virtual void DgetLineupData(object _v)
	{
		this.lineup = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ServerData", 1739910829, true), "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Battle_Array", "HxBattle_Array", "Update", this.getTableInfo());
		global::HxAgainstInfo.instance().Out("Update", this.getTableInfo());
	}
	public virtual void D_YellWordUp(object _v)
	{
		this.yell = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "yell", 1346884428, true);
		global::HxRoleUser.instance().sign = global::Std.@string(this.yell);
	}
	public virtual string getLineupStr()
	{
		return global::HxLineupControl.locString((global::Array) (global::haxe.lang.Runtime.getField(this.lineup, "loc", 5395584, true)));
	}
	public static string locString(global::Array loc)
	{
		string str = "[";
		int i = 0;
		while (loc != null && i < loc.length)
		{
			str = str + ((i > 0) ? "," : "") + "\"" + global::Std.@string(loc[i]) + "\"";
			i++;
		}
		return str + "]";
	}
	// The nine places: TableId (1 the first), IsUnlock, and the hero standing there (EquipHeroInfo, null when empty).
	public virtual object[] getTableInfo()
	{
		global::Array<object> loc = this.getLoc();
		int open = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.lineup, "open", 1236534218, true));
		object[] table = new object[9];
		for (int i = 0; i < 9; i++)
		{
			global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(global::Std.@string(loc[i]));
			table[i] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("TableId"), global::haxe.lang.FieldLookup.hash("IsUnlock"), global::haxe.lang.FieldLookup.hash("EquipHeroInfo")}), new global::Array<object>(new object[]{i + 1, i < open, (hero == null) ? null : this.getHeroInfo(hero)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		return table;
	}
	// What a head map and the hero info page show of a hero of the role.
	public virtual object getHeroInfo(global::Hx_Hero_Hero hero)
	{
		object proto = hero.hmodel.proto;
		string info = global::Std.@string(global::haxe.lang.Runtime.getField(proto, "des", 4995538, true));
		int[] values = new int[]{51, 52, 53, 57};
		string[] keys = new string[]{"attack", "armor", "health", "speed"};
		for (int i = 0; i < 4; i++)
		{
			info = info + "<n>" + global::HxTEXT.OneString(values[i]) + ": " + global::Std.@string(global::Reflect.field(proto, keys[i]));
		}
		object head = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89}), new global::Array<object>(new object[]{global::Reflect.field(proto, "headX"), global::Reflect.field(proto, "headY")}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		string[] names = new string[]{"HeroId", "HeroName", "HeroType", "HeadMap", "HeroStarLevel", "Career", "Color", "StrengthenLevel", "Info", "IsEquip"};
		object[] fields = new object[]{hero.id, global::Std.@string(global::Reflect.field(proto, "name")), "Me", head, hero.hmodel.star, global::Reflect.field(proto, "career"), global::HxLineupControl.Colors[global::haxe.lang.Runtime.toInt(global::Reflect.field(proto, "quality")) - 1], hero.hmodel.strengthenPro, info, hero.hmodel.getLineupPos() >= 0};
		int[] hashes = new int[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			hashes[i] = global::haxe.lang.FieldLookup.hash(names[i]);
		}
		return new global::haxe.lang.DynamicObject(new global::Array<int>(hashes), new global::Array<object>(fields), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	// The battle-array page: all heroes of the role, whether the matrix method is open (modules.bfpoint), the places, how
	// many may stand, and the yell words.
	public virtual object getPageInfo()
	{
		global::Array<object> heros = global::Hx_Hero_HeroManager.instance().getAllHero();
		object[] all = new object[heros.length];
		for (int i = 0; i < heros.length; i++)
		{
			all[i] = this.getHeroInfo((global::Hx_Hero_Hero) (heros[i]));
		}
		string[] names = new string[]{"AllHeroInfo", "artOfWarOpen", "HeroTableInfo", "HeroTotalNum", "MaxEquipHeroNum", "UserYellWords"};
		object[] fields = new object[]{all, global::HxMainMenu.instance().artOfWarOpen, this.getTableInfo(), global::HxDataManager.instance().herosample.length, global::haxe.lang.Runtime.getField(this.lineup, "open", 1236534218, true), global::HxRoleUser.instance().sign};
		int[] hashes = new int[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			hashes[i] = global::haxe.lang.FieldLookup.hash(names[i]);
		}
		return new global::haxe.lang.DynamicObject(new global::Array<int>(hashes), new global::Array<object>(fields), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
}
