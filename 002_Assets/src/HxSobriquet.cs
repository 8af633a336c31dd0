/*
 * Runs the sobriquet window from one shared, lazily made instance. initNickname sends the init
 * request. Each reply handler keeps the reply's content in nickname and sends it to one view: the
 * main window's Init, the inherit view or the upgrade view. UICreated shows the window and inits
 * it with the stored nickname, which is null until a reply has arrived. setHeroAddAttr copies a
 * property map into an int array.
 */
using System;
using haxe.lang;

public class HxSobriquet : global::haxe.lang.HxObject
{
	public static global::HxSobriquet m_instance;
	public object root;
	public global::Array config;
	public object nickname;
	public HxSobriquet()
	{
		global::HxSobriquet.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxSobriquet __temp_me)
	{
	}
	public static global::HxSobriquet instance()
	{
		if (global::HxSobriquet.m_instance == null)
		{
			global::HxSobriquet.m_instance = new global::HxSobriquet();
		}
		return global::HxSobriquet.m_instance;
	}
	public virtual void DataReady(global::Array rows)
	{
		this.config = rows;
	}
	public virtual void initNickname(global::haxe.lang.Null<bool> isInit)
	{
		// isInit is not read, so every call sends the same request.
		global::HxMessage.send(global::HxMessageCode.U_INIT_KNIGHTHOOD, null);
	}
	public virtual void MenuOpen()
	{
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Sobriquet})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxSobriquet", "Show", null);
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxSobriquet", "Init", this.nickname);
	}
	public virtual void DinitNickname(object _v)
	{
		this.nickname = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxSobriquet", "Init", this.nickname);
	}
	public virtual void DactivityNickname(object _v)
	{
		this.nickname = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxSobriquet", "Init", this.nickname);
	}
	public virtual void DinheritNickname(object _v)
	{
		this.nickname = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Inherit and upgrade replies go to their own views; the other replies all redraw the main
		// window.
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxInherit", "RefreshInfo", this.nickname);
	}
	public virtual void DupgradeNickname(object _v)
	{
		this.nickname = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxUpgrade", "Init", this.nickname);
	}
	public virtual void DuseHunmingdan(object _v)
	{
		this.nickname = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Sobriquet", "HxSobriquet", "Init", this.nickname);
	}
	public static void setHeroAddAttr(object propMap, global::Array<int> attrs)
	{
		for (int i = 0; i < attrs.length; i++)
		{
			// Keys are the slot indexes as strings: for a map {"0":5,"2":3} and three slots, attrs
			// becomes 5, 0, 3.
			object v = global::Reflect.field(propMap, global::Std.@string(i));
			// A missing key gives 0, and map keys at or past attrs.length are never read.
			attrs[i] = (v == null) ? 0 : global::haxe.lang.Runtime.toInt(v);
		}
	}
}
