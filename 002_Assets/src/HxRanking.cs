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
		this.Send(global::HxMessageCode.U_LEVEL_RANK, null);
	}
	public virtual void CodeReceive(object rank)
	{
		this.rank = rank;
		this.Out("Ranking", "HxRankingAceept", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rank, "Tag", 4198970, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(rank, "content", 427265337, true), "content", 427265337, true));
	}
	public virtual void Out(string node, string from, string things, object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	public virtual void Send(string code, string serverData)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = code;
		message.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
}
