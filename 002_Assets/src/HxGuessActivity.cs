/*
 * Keeps the guessing activity's latest server content in guess and forwards it to the
 * GuessActivity window. initGuessAcivity asks the server for it. Each of the three reply handlers
 * replaces guess with its reply's content and sends that content under Init, Guess or Status.
 */
using System;
using haxe.lang;

public class HxGuessActivity : global::haxe.lang.HxObject
{
	public static global::HxGuessActivity m_instance;
	public object root;
	/// <summary>
	/// Holds only the most recent reply's content, whichever handler it arrived through.
	/// </summary>
	public object guess;
	public HxGuessActivity()
	{
		global::HxGuessActivity.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxGuessActivity __temp_me)
	{
	}
	public static global::HxGuessActivity instance()
	{
		if (global::HxGuessActivity.m_instance == null)
		{
			global::HxGuessActivity.m_instance = new global::HxGuessActivity();
		}
		return global::HxGuessActivity.m_instance;
	}
	public virtual void initGuessAcivity(global::haxe.lang.Null<bool> open)
	{
		global::HxMessage.send(global::HxMessageCode.U_INIT_GUESS_ACTIVITY, null);
	}
	public virtual void DinitGuessAcivity(object _v)
	{
		// The content is taken without checking the reply's code.
		this.guess = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GuessActivity", "HxGuessActivity", "Init", this.guess);
	}
	public virtual void D_Guess(object _v)
	{
		this.guess = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GuessActivity", "HxGuessActivity", "Guess", this.guess);
	}
	public virtual void DsetGuessStatus(object _v)
	{
		this.guess = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		global::haxe.root.HxMain.Out(this.root, "GuessActivity", "HxGuessActivity", "Status", this.guess);
	}
}
