using System;
using haxe.lang;

public class HxMoneyTree : global::haxe.lang.HxObject
{
	public static global::HxMoneyTree m_instance;
	public object root;
	public object tree;
	public HxMoneyTree()
	{
		global::HxMoneyTree.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxMoneyTree __temp_me)
	{
	}
	public static global::HxMoneyTree instance()
	{
		if (global::HxMoneyTree.m_instance == null)
		{
			global::HxMoneyTree.m_instance = new global::HxMoneyTree();
		}
		return global::HxMoneyTree.m_instance;
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_MoneyTree})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_MONEYTREE, null);
		global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "Show", null);
	}
	public virtual void DrefreshMoneyTree(object _v)
	{
		this.tree = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "Init", this.tree);
	}
	public virtual void DbeginMoneyTree(object _v)
	{
		this.tree = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(this.tree, "purse", 1250808991, true));
		global::haxe.root.HxMain.Out(this.root, "MoneyTree", "HxMoneyTree", "HangSuccess", this.tree);
	}
}
