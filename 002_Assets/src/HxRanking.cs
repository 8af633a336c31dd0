using System;
using haxe.lang;

public class HxRanking : global::haxe.lang.HxObject
{
	public static global::HxRanking m_instance;
	public object root;
	public object rank;
	public HxRanking()
	{
		global::HxRanking.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxRanking __temp_me)
	{
	}
	public static global::HxRanking instance()
	{
		if (global::HxRanking.m_instance == null)
		{
			global::HxRanking.m_instance = new global::HxRanking();
		}
		return global::HxRanking.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Ranking})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::HxMessage.send(global::HxMessageCode.U_LEVEL_RANK, null);
	}
	public virtual void CodeReceive(object rank)
	{
		this.rank = rank;
		global::haxe.root.HxMain.Out(this.root, "Ranking", "HxRankingAceept", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rank, "Tag", 4198970, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(rank, "content", 427265337, true), "content", 427265337, true));
	}
}
