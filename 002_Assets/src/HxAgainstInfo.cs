using System;
using haxe.lang;

// The before-battle window (WIN_Battle_Prepare): who is fought, who passed first, both sides' heroes and power, and the
// button that starts the fight.
// HxDuplicate (Control) and HxGhostlands (Agains) open it through this one.
public class HxAgainstInfo : global::haxe.lang.HxObject
{
	public static global::HxAgainstInfo m_instance;
	public object root;
	public object report;
	public object against;
	public object chapter;
	public global::Array<object> enemies;
	public HxAgainstInfo()
	{
		global::HxAgainstInfo.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxAgainstInfo __temp_me)
	{
	}
	public static global::HxAgainstInfo instance()
	{
		if (global::HxAgainstInfo.m_instance == null)
		{
			global::HxAgainstInfo.m_instance = new global::HxAgainstInfo();
		}
		return global::HxAgainstInfo.m_instance;
	}
	public virtual void init()
	{
		global::HxDuplicate.instance().Control = this;
		global::HxGhostlands.instance().Agains = this;
	}
	public virtual void setBattleReport(object report)
	{
		this.report = report;
	}
	// A map point: the window names the point and the player who passed it first.
	public virtual void OpenDuplicate(object obj)
	{
		global::haxe.lang.Runtime.setField(obj, "Report", 991473876, this.report);
		object point = global::HxDataManager.instance().getPointSO(global::Std.@string(global::haxe.lang.Runtime.getField(obj, "point", 1183822928, true)));
		this.Open(obj, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("ChapterPraise"), global::haxe.lang.FieldLookup.hash("FirstPassPlayer")}), new global::Array<object>(new object[]{global::Std.@string(global::haxe.lang.Runtime.getField(point, "name", 1224700491, true)), global::Std.@string(global::haxe.lang.Runtime.getField(obj, "playerName", 734088780, true))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	// A ghost node: the enemy group of its star level.
	public virtual void OpenGhostlands(object obj)
	{
		global::haxe.lang.Runtime.setField(obj, "point", 1183822928, global::haxe.lang.Runtime.getField(obj, "enemyGroup", 1425525719, true));
		this.Open(obj, null);
	}
	// A gathered hero's strengthening (HxGatherHero): the enemies of its legend (the enemy group of its sample).
	public virtual void OpenQiangHua(string sampleId)
	{
		this.Open(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 1183822928}), new global::Array<object>(new object[]{sampleId, sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), null);
	}
	public virtual void Open(object obj, object chapter)
	{
		this.against = obj;
		this.chapter = chapter;
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Battle_Prepare})), default(global::haxe.lang.Null<bool>));
	}
	// The window is made: the role's line-up on the left, a map point's enemies (rr.sql sh_enemygroup, sh_enemy) on the
	// right, as native arrays, the way the window reads them, and both sides' power. Without chapter info the window
	// shows the ghost-land page.
	public virtual void UICreated(object Mark)
	{
		this.enemies = new global::Array<object>();
		object point = global::Reflect.field(this.against, "point");
		if (point != null)
		{
			global::HxDataManager.instance().loadEnemyGroupById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EnemyGroup_ID})), global::Std.@string(point));
			this.enemies = ((global::Array) (global::HxEnemyManager.instance().enemies)).cast<object>();
		}
		object[] enemyTable = new object[this.enemies.length];
		int enemyPower = 0;
		for (int i = 0; i < this.enemies.length; i++)
		{
			object enemy = this.getEnemyInfo(this.enemies[i]);
			enemyTable[i] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("TableId"), global::haxe.lang.FieldLookup.hash("EquipHeroInfo")}), new global::Array<object>(new object[]{i + 1, enemy}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			enemyPower += global::haxe.lang.Runtime.toInt(global::Reflect.field(this.enemies[i], "hp")) + global::haxe.lang.Runtime.toInt(global::Reflect.field(this.enemies[i], "attack"));
		}
		object info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("MyHeroInfo"), global::haxe.lang.FieldLookup.hash("EnemyHeroInfo"), global::haxe.lang.FieldLookup.hash("MyPower"), global::haxe.lang.FieldLookup.hash("EnemyPower"), global::haxe.lang.FieldLookup.hash("ChapterInfo")}), new global::Array<object>(new object[]{global::HxLineupControl.instance().getTableInfo(), enemyTable, global::Std.@string(global::HxRoleUser.instance().getSumFightPower(default(global::haxe.lang.Null<bool>))), global::Std.@string(enemyPower), this.chapter}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.Out("Show", null);
		this.Out("Before_Battle_Prepare_PageInfoInit", info);
	}
	// What a head map and the enemy info page show of an enemy: its name, level, health and attack.
	public virtual object getEnemyInfo(object enemy)
	{
		string text = global::Std.@string(global::Reflect.field(enemy, "name")) + "<n>" + global::HxTEXT.OneString(53) + ": " + global::Std.@string(global::Reflect.field(enemy, "hp")) + "<n>" + global::HxTEXT.OneString(51) + ": " + global::Std.@string(global::Reflect.field(enemy, "attack"));
		object head = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89}), new global::Array<object>(new object[]{0, 0}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{global::haxe.lang.FieldLookup.hash("HeroId"), global::haxe.lang.FieldLookup.hash("HeroName"), global::haxe.lang.FieldLookup.hash("HeroType"), global::haxe.lang.FieldLookup.hash("HeadMap"), global::haxe.lang.FieldLookup.hash("Color"), global::haxe.lang.FieldLookup.hash("info")}), new global::Array<object>(new object[]{global::Reflect.field(enemy, "id"), global::Reflect.field(enemy, "name"), "Enemy", head, "Red", text}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	// The Fight button starts the fight, the close button closes the window unfought; a head map tapped shows that
	// hero's or enemy's info (HxLineupControl takes the heroes moved on the role's table).
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Battle_Array_Before_Battle_Prepare"))
		{
			return;
		}
		object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (global::haxe.lang.Runtime.eq(things, "DuplicateFight"))
		{
			this.Out("Hide", null);
			if (global::Reflect.field(this.against, "SampleId") != null) global::HxGatherHeroControl.instance().sendCodeHeroStrength(global::Std.@string(global::Reflect.field(this.against, "SampleId")));
			else if (global::HxDuplicate.instance().isDuplicate == 2) global::HxGhostlands.instance().fightEnemy(this.against);
			else global::HxDuplicate.instance().duplicateFight(this.against);
		}
		else if (global::haxe.lang.Runtime.eq(things, "Hide"))
		{
			this.Out("Hide", null);
		}
		else if (global::haxe.lang.Runtime.eq(things, "GetHeroInfo") && global::haxe.lang.Runtime.eq(global::Reflect.field(param, "HeroType"), "Me"))
		{
			this.Out("GetHeroInfo", global::HxLineupControl.instance().getHeroInfo(global::Hx_Hero_HeroManager.instance().getHeroById(global::Std.@string(global::Reflect.field(param, "HeroId")))));
		}
		else if (global::haxe.lang.Runtime.eq(things, "GetHeroInfo"))
		{
			int i = 0;
			while (!global::haxe.lang.Runtime.eq(global::Reflect.field(this.enemies[i], "id"), global::Reflect.field(param, "HeroId")))
			{
				i++;
			}
			this.Out("GetHeroInfo", this.getEnemyInfo(this.enemies[i]));
		}
	}
	public virtual void Out(string things, object param)
	{
		global::haxe.root.HxMain.Out(global::HxMessageManager.instance().root, "Battle_Array_Before_Battle_Prepare", "HxBattle_Array_Before_Battle_Prepare", things, param);
	}
}
