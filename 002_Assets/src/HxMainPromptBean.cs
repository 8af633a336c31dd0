using System;
using haxe.lang;

public class HxMainPromptBean : global::haxe.lang.HxObject
{
	public static global::HxMainPromptBean m_instance;
	public object root;
	public static int sign;
	public double fireFightingTime;
	public double lastTime;
	public object catchChicken;
	// The servants window's tab whose list the next reply shows (ServantList, HelpList, SaveList or Revolt).
	public string gripTab = "Identity";
	public HxMainPromptBean()
	{
		global::HxMainPromptBean.__hx_ctor(this);
	}
	public static void __hx_ctor(global::HxMainPromptBean __temp_me)
	{
	}
	public static global::HxMainPromptBean instance()
	{
		if (global::HxMainPromptBean.m_instance == null)
		{
			global::HxMainPromptBean.m_instance = new global::HxMainPromptBean();
		}
		return global::HxMainPromptBean.m_instance;
	}
	public static string getFormatTime(double time)
	{
		int s = ((int) (time / 1000) );
		return ( s / 3600 ).ToString("00") + ":" + ( s / 60 % 60 ).ToString("00") + ":" + ( s % 60 ).ToString("00");
	}
	public virtual void initLeftInfo()
	{
		double now = global::Date.now().getTime();
		if (this.lastTime > 0 && this.fireFightingTime > 0)
		{
			this.fireFightingTime = Math.Max(0, this.fireFightingTime - ( now - this.lastTime ));
		}
		this.lastTime = now;
	}
	public virtual void initCatchChicken()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_INIT_CATCH_CHICKEN;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	// The servants window (Grip) is made: it shows the role's identity.
	public virtual void UICreated(object Mark)
	{
		this.gripTab = "Identity";
		this.initCatchChicken();
	}
	// The servants window's tabs and buttons (Grip/UIGrip): a tab asks for the role's servants state again (Revolt
	// revolts first), Dekaron catches (or robs) the row's player, Help frees the row's guild mate, Hide closes.
	public virtual void event_in(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Grip")) return;
		string things = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		if (things == "Hide") global::haxe.root.HxMain.Out(this.root, "Main_Scence_Init", "HxMainPromptBean", "Hide", null);
		else if (things == "Dekaron") global::HxMessage.send(global::HxMessageCode.U_CATCH_CHICKEN, "{\"playerId\":" + global::haxe.lang.Runtime.getField(param, "playerId", 1213433244, true) + "}");
		else if (things == "Help") global::HxMessage.send(global::HxMessageCode.U_GANGMEMBER_HELP, "{\"playerId\":" + global::haxe.lang.Runtime.getField(param, "playerId", 1213433244, true) + "}");
		else
		{
			this.gripTab = things;
			if (things == "Revolt") global::HxMessage.send(global::HxMessageCode.U_CHICKEN_REVOLT, null);
			else this.initCatchChicken();
		}
	}
	// Every servants reply is the role's state: kept, and shown in the window (if open) under its tab.
	public virtual void DCatchIdentity(object msg, global::haxe.lang.Null<int> isInit)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			this.catchChicken = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
			global::haxe.root.HxMain.Out(this.root, "Main_Scence_Init", "HxMainPromptBean", this.gripTab, this.catchChicken);
		}
	}
}
