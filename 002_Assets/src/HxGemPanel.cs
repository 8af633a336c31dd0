using System;
using haxe.lang;

public class HxGemPanel : global::haxe.lang.HxObject
{
	public static global::HxGemPanel m_instance;
	public object root;
	public object config;
	public object equip;
	public object pack;
	public HxGemPanel()
	{
		global::HxGemPanel.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGemPanel __temp_me)
	{
	}
	public static global::HxGemPanel instance()
	{
		if (global::HxGemPanel.m_instance == null)
		{
			global::HxGemPanel.m_instance = new global::HxGemPanel();
		}
		return global::HxGemPanel.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void MainLoad()
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_GEM_BAG, null);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GemPanel})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "Show", null);
		global::HxMessage.send(global::HxMessageCode.U_GET_ALL_GEM, null);
	}
	public virtual void D_GemEquiped(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "GemEquip", this.equip);
	}
	public virtual void D_GemPack(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "GemPack", this.pack);
	}
	public virtual void D_WearGem(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "GemEquip", this.equip);
	}
	public virtual void D_TakeOffGem(object _v)
	{
		this.equip = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemPanel", "GemEquip", this.equip);
	}
	public virtual void D_SellGem(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GemPanel", "HxGemSell", "GemPack", this.pack);
	}
}
