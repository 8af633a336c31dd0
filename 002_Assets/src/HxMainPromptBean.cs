using System;
using haxe.lang;

public class HxMainPromptBean : global::haxe.lang.HxObject
{
	public static global::HxMainPromptBean m_instance;
	public static int sign;
	public double fireFightingTime;
	public double lastTime;
	public object catchChicken;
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
	public virtual void DCatchIdentity(object msg, global::haxe.lang.Null<int> isInit)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			this.catchChicken = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		}
	}
}
