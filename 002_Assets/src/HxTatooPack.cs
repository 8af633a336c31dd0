/*
 * Runs the tattoo bag window and owns the tattoo shop object. OpenWindow creates the window,
 * UICreated requests the bag contents and shows the frame, and InitHeroTatoo asks for the heroes'
 * tattoos. Each D_ handler stores the reply's content as pack and forwards it. Most go to
 * HxTattooFrameAccept as Init, hero replies go as Hero, upgrades as Upgrade, and activation goes
 * to HxTattooActivate. Exception turns a refusal code into a notice.
 */
using System;
using haxe.lang;

public class HxTatooPack : global::haxe.lang.HxObject
{
	public static global::HxTatooPack m_instance;
	public object root;
	public object config;
	public object pack;
	/// <summary>
	/// Created once in __hx_ctor, so it lives as long as the singleton; HxTattooShop posts its buy
	/// replies through this singleton's root.
	/// </summary>
	public global::HxTattooShop TattooShop;
	public HxTatooPack()
	{
		global::HxTatooPack.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxTatooPack __temp_me)
	{
		__temp_me.TattooShop = new global::HxTattooShop();
	}
	public static global::HxTatooPack instance()
	{
		if (global::HxTatooPack.m_instance == null)
		{
			global::HxTatooPack.m_instance = new global::HxTatooPack();
		}
		return global::HxTatooPack.m_instance;
	}
	public virtual void DataReady(object _v)
	{
		this.config = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
	}
	public virtual void OpenWindow()
	{
		// Hands HxCreate a dynamic object that holds this instance and the WIN_TattooPack window
		// id.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_TattooPack})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_TATTOO_BAG, null);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooPack", "Show", null);
	}
	public virtual void InitHeroTatoo()
	{
		global::HxMessage.send(global::HxMessageCode.U_REFRESH_HERO_TATTOO, null);
	}
	// A refused request's notice: -1 is too little gold.
	public virtual void Exception(int code)
	{
		// Code -1 gives text 131 alone, and any other code gives text 41 with the code appended: 3
		// gives text 41 followed by " (3)".
		global::HxMessageManager.Notice((code == -1) ? global::HxTEXT.OneString(131) : global::HxTEXT.OneString(41) + " (" + code + ")", null);
	}
	public virtual void D_PackTatoo(object _v)
	{
		// pack is overwritten by every reply, so it holds only the latest reply's content.
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooFrameAccept", "Init", this.pack);
	}
	public virtual void D_HeroTatoo(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooFrameAccept", "Hero", this.pack);
	}
	public virtual void D_WearTattoo(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooFrameAccept", "Init", this.pack);
	}
	public virtual void D_RemoveTattoo(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooFrameAccept", "Init", this.pack);
	}
	public virtual void D_SellTattoo(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooFrameAccept", "Init", this.pack);
	}
	public virtual void D_UpgradeTattoo(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooFrameAccept", "Upgrade", this.pack);
	}
	public virtual void D_ActivateTatoo(object _v)
	{
		this.pack = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "TattooPack", "HxTattooActivate", "Init", this.pack);
	}
}
