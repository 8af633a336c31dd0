/*
 * Caches the server's mail replies and forwards each one to its part of the Mail window or to the
 * game menu. MenuOpen asks for the mail list and creates the window, and UICreated shows the
 * cached list. Every D_ handler stores its reply's content in one field and sends it on: the list
 * to HxMailAccept, a mail's detail and rewards to HxMailGetAccept, a send result to
 * HxMailWriteAccept, and new-mail tips to GameMenu.
 */
using System;
using haxe.lang;

public class HxMailPanel : global::haxe.lang.HxObject
{
	public static global::HxMailPanel m_instance;
	public object root;
	/// <summary>
	/// The mail list, replaced by the list reply and by the delete reply.
	/// </summary>
	public object mails;
	/// <summary>
	/// The open mail, replaced by the detail reply and by the rewards reply.
	/// </summary>
	public object mail;
	public object sent;
	public object newMail;
	public HxMailPanel()
	{
		global::HxMailPanel.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxMailPanel __temp_me)
	{
	}
	public static global::HxMailPanel instance()
	{
		if (global::HxMailPanel.m_instance == null)
		{
			global::HxMailPanel.m_instance = new global::HxMailPanel();
		}
		return global::HxMailPanel.m_instance;
	}
	public virtual void GetMailStatus()
	{
		global::HxMessage.send(global::HxMessageCode.U_GET_MAIL_NEW, null);
	}
	public virtual void MenuOpen()
	{
		// The list request goes out before the window is made, so UICreated may first show the
		// previous list; the list reply then sends Init again with the fresh one.
		global::HxMessage.send(global::HxMessageCode.U_REQUEST_MAILLIST, null);
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Mail})), default(global::haxe.lang.Null<bool>));
	}
	public virtual void UICreated(object Mark)
	{
		global::haxe.root.HxMain.Out(this.root, "Mail", "HxMailAccept", "Init", this.mails);
	}
	public virtual void D_RequestMail(object _v)
	{
		this.mails = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Mail", "HxMailAccept", "Init", this.mails);
	}
	public virtual void D_MailDetail(object _v)
	{
		this.mail = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Mail", "HxMailGetAccept", "Init", this.mail);
	}
	public virtual void D_SendMail(object _v)
	{
		this.sent = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Mail", "HxMailWriteAccept", "Send", this.sent);
	}
	public virtual void D_DeleteMail(object _v)
	{
		// The delete reply carries the whole list, which replaces mails and redraws the list view.
		this.mails = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Mail", "HxMailAccept", "Init", this.mails);
	}
	public virtual void D_getRewards(object _v)
	{
		// The rewards reply replaces the open mail and is sent to the detail view as Reward, not
		// Init.
		this.mail = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "Mail", "HxMailGetAccept", "Reward", this.mail);
	}
	public virtual void D_TipsMail(object _v)
	{
		this.newMail = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GameMenu", "HxGameMenuAccept", "Mail", this.newMail);
	}
	public virtual void D_TipsMailInGame(object _v)
	{
		// Same handling as D_TipsMail: both replies overwrite newMail and reach the game menu as
		// Mail.
		this.newMail = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GameMenu", "HxGameMenuAccept", "Mail", this.newMail);
	}
}
