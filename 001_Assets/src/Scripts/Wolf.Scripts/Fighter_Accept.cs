using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The fight's window. HxFighter hands the fight out step by step as "Fighter" events (EventOut has no route for
// them, so the window hears on_event_out itself) and waits for the UI to answer each step (UIFighter); the fight's
// 3-D scene and its animations are not in the game's files, so each step is answered at once (the last on the next
// frame). The window holds the clicks (a layer of its own) from the fight's start until its result is tapped; it shows
// the result on its TextMesh; a tap closes it, gives back the click layer it found, ends the fight and tells the map it
// was fought on (battle_finish). A fight refused before it started (its loading hidden) gives the clicks back at once.
// It is hidden off the screen, as the game hides its windows.
[Serializable]
public class Fighter_Accept : MonoBehaviour
{
	public string WinText;
	public string FailText;
	public int CurPageLayer = 1;
	private int backLayer;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
		NotificationCenter.DefaultCenter().AddObserver(this, "system_show_battle_loading");
	}

	// The battle loading is shown: the battle is ready, the fighter may start once its report is in too. Hidden while
	// the fighter has not started, the fight was refused: the fighter is left as it was found.
	public virtual void system_show_battle_loading(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "State"), "Show"))
		{
			hold();
			HxFighter.Start();
		}
		else if (!HxFighter.GetFightState())
		{
			HxFighter.instance().destory();
			giveBack();
		}
	}

	// Takes the clicks; a layer another window set meanwhile is the one to give back.
	private void hold()
	{
		if (ClickLayer.NowClickLayer == CurPageLayer) return;
		backLayer = ClickLayer.NowClickLayer;
		ClickLayer.NowClickLayer = CurPageLayer;
	}

	private void giveBack()
	{
		if (ClickLayer.NowClickLayer == CurPageLayer) ClickLayer.NowClickLayer = backLayer;
	}

	public virtual void on_event_out(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "Fighter")) return;
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "data_ready")) send("init");
		else if (RuntimeServices.EqualityOperator(things, "add_people_to_scence")) send("add_finish");
		else if (RuntimeServices.EqualityOperator(things, "add_ceji")) send("start_animation");
		else if (RuntimeServices.EqualityOperator(things, "play_animation")) send("play_finish");
		else if (RuntimeServices.EqualityOperator(things, "play_all_done")) Invoke("PlayEnd", 0f);
		else if (RuntimeServices.EqualityOperator(things, "ShowWin") || RuntimeServices.EqualityOperator(things, "ShowFail"))
		{
			((TextMesh)GetComponent(typeof(TextMesh))).text = RuntimeServices.EqualityOperator(things, "ShowWin") ? WinText : FailText;
			transform.localPosition = Vector3.zero;
			hold();
		}
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			transform.localPosition = new Vector3(-10000, 0, 0);
			giveBack();
		}
	}

	// The fight is played: its result shows on the next frame, once the feature that started it is done with its reply.
	public virtual void PlayEnd()
	{
		send("PlayEnd");
	}

	public virtual void on_release()
	{
		send("CloseWindow");
		post("MainTaskScence", "UIDuplicate", "click", "battle_finish");
	}

	// Answers HxFighter: UIFighter / animation / the step done.
	private void send(string things)
	{
		post("UIFighter", "UIFighter", "animation", things);
	}

	private void post(string node, string from, string type, string things)
	{
		haxe.lang.DynamicObject e = new haxe.lang.DynamicObject();
		Reflect.setField(e, "EventNode", node);
		Reflect.setField(e, "EventType", type);
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", things);
		Reflect.setField(e, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", e);
	}
}
