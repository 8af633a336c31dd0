/*
 * Keeps the skill rows handed to DataReady on one shared, lazily made instance; the load id is not
 * read.
 */
using System;
using haxe.lang;

public class HxSkillManager : global::haxe.lang.HxObject
{
	public static global::HxSkillManager m_instance;
	public global::Array skills;
	public HxSkillManager()
	{
		global::HxSkillManager.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSkillManager __temp_me)
	{
	}
	public static global::HxSkillManager instance()
	{
		if (global::HxSkillManager.m_instance == null)
		{
			global::HxSkillManager.m_instance = new global::HxSkillManager();
		}
		return global::HxSkillManager.m_instance;
	}
	public virtual void DataReady(int loadId, object rows)
	{
		// Each call replaces the earlier rows.
		this.skills = ((global::Array) (rows) );
	}
}
