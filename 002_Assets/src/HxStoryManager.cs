/*
 * Keeps the story row that the last data load picked, and decides whether its dialogue plays when
 * a fight condition comes up. DataReady stores the first returned row as currentStory and storyId.
 * checkStory matches that row's condition and pointId against the caller's condition and the point
 * set through setPoint, and opens the dialogue through MenuOpen on a match. For the gatherHero
 * mark, a failed check starts the hero legend through HxGatherHeroControl instead. fightType is a
 * static that checkStory writes for other code to read.
 */
using System;
using haxe.lang;

public class HxStoryManager : global::haxe.lang.HxObject
{
	public static global::HxStoryManager m_instance;
	/// <summary>
	/// Condition codes that checkStory compares with the story row's condition field.
	/// </summary>
	public static int CONDITION_OPEN_FIGHT_COMPENT = 1;
	public static int CONDITION_KILL_MONSTER = 2;
	public static int CONDITION_HERO_LEGEND_START = 3;
	public static int CONDITION_HERO_LEGEND_FIGHT_COMPENT = 4;
	/// <summary>
	/// Set before the story is matched, so it changes even when checkStory returns false; other
	/// conditions leave the previous value.
	/// </summary>
	public static int fightType;
	public object root;
	public string storyId;
	public object currentStory;
	/// <summary>
	/// When null, the story's pointId is not checked at all.
	/// </summary>
	public object point;
	public HxStoryManager()
	{
		global::HxStoryManager.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxStoryManager __temp_me)
	{
	}
	public static global::HxStoryManager instance()
	{
		if (global::HxStoryManager.m_instance == null)
		{
			global::HxStoryManager.m_instance = new global::HxStoryManager();
		}
		return global::HxStoryManager.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		// A null or empty row list leaves the previous currentStory and storyId in place.
		if (rows != null && rows.length > 0)
		{
			this.currentStory = rows[0];
			this.storyId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[0], "id", 23515, true));
		}
		// A hero's legend (HxGatherHero's Gather, the mark gatherHero): its story plays first if it has one to start
		// with, else its fight begins.
		object mark = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		// The mark's Type is passed as the condition, so one call both records fightType and tries
		// the story.
		if (rows != null && rows.length > 0 && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(mark, "Mark", 858745901, true), "gatherHero") && !this.checkStory(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(mark, "Type", 937565914, true))))
		{
			global::HxGatherHeroControl.instance().sendCodeHeroLegend(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[0], "conditionParams", 2098659137, true)));
		}
	}
	public virtual void setCurrentStoryId(string id)
	{
		this.storyId = id;
	}
	public virtual object getCurrentStory()
	{
		return this.currentStory;
	}
	public virtual void setPoint(object point)
	{
		this.point = point;
	}
	public virtual bool checkStory(int condition)
	{
		// The fight that begins here: a main task map fight (1) or a hero legend fight (2).
		if (condition == global::HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT) global::HxStoryManager.fightType = 1;
		else if (condition == global::HxStoryManager.CONDITION_HERO_LEGEND_START) global::HxStoryManager.fightType = 2;
		// There is no story, or its condition differs: for example, a row with condition 2 never
		// matches a call with 3.
		if (this.currentStory == null || global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.currentStory, "condition", 2083776923, true)) != condition)
		{
			return false;
		}
		object storyPoint = global::haxe.lang.Runtime.getField(this.currentStory, "pointId", 1361160267, true);
		// Filters only when both sides are set: pointId "5" against point "7" rejects, while null
		// on either side passes.
		if (storyPoint != null && this.point != null && !global::haxe.lang.Runtime.eq(storyPoint, this.point))
		{
			return false;
		}
		this.MenuOpen();
		return true;
	}
	public virtual void MenuOpen()
	{
		// The whole story row goes to the dialogue frame as its parameter.
		global::haxe.root.HxMain.Out(this.root, "SenceDialogue", "HxSenceDialogueAccept", "Show", this.currentStory);
	}
}
