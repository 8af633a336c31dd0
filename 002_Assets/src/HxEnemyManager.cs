/*
 * Holds the enemy group that was asked for and the enemy data that arrives for it.
 */
using System;
using haxe.lang;

public class HxEnemyManager : global::haxe.lang.HxObject
{
	public static global::HxEnemyManager m_instance;
	public global::Array enemySkill;
	public global::Array enemyGroup;
	public object enemies;
	public HxEnemyManager()
	{
		global::HxEnemyManager.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxEnemyManager __temp_me)
	{
	}
	public static global::HxEnemyManager instance()
	{
		if (global::HxEnemyManager.m_instance == null)
		{
			global::HxEnemyManager.m_instance = new global::HxEnemyManager();
		}
		return global::HxEnemyManager.m_instance;
	}
	/// <summary>
	/// Keeps the given array as enemyGroup, then asks HxDataManager to load those enemies by id,
	/// tagging the request with LOAD_Enemy_ID.
	/// </summary>
	public virtual void getEnemyGroup(global::Array enemies)
	{
		this.enemyGroup = enemies;
		global::HxDataManager.instance().loadEnemyById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_Enemy_ID})), enemies.cast<object>());
	}
	/// <summary>
	/// Stores the EventParam of the given event as enemies, replacing any earlier value.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		this.enemies = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
}
