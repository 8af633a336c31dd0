using System;
using UnityEngine;

// A button of the maze windows: sends its EventThingsName from EventFrom to the maze (none without EventFrom).
// With a tick box (hook_T) the answer is whether it is ticked ("don't ask again"); the help dice answer the number
// chosen (num), the other buttons whether num is set (a fight with a key, an attack). The buttons of the maze's
// pop-ups (help dice, ranking, its reward explain, the tip) show or hide their pop-up.
[Serializable]
public class Maze_Click_Event : MonoBehaviour
{
	public string EventFrom;

	public string EventThingsName;

	public int num;

	public Transform hook_T;

	public virtual void on_release()
	{
		haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "Maze");
		Reflect.setField(obj, "EventFrom", EventFrom);
		Reflect.setField(obj, "EventThingsName", EventThingsName);
		if (hook_T) Reflect.setField(obj, "EventParam", ((BlackShop_Gold_Sales_Hook_Btn)hook_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn")).hookTag);
		else if (EventThingsName == "HelpDice") Reflect.setField(obj, "EventParam", num);
		else Reflect.setField(obj, "EventParam", num > 0);
		string popup = EventThingsName.StartsWith("Help") ? "MazeHelping" : EventThingsName.StartsWith("RankExplain") ? "MazeRankingReward"
			: EventThingsName == "RankHide" ? "MazeRanking" : EventThingsName == "TipsHide" ? "on_HxMazeTipShowClose" : null;
		if (popup != null) NotificationCenter.DefaultCenter().PostNotification(this, popup, obj);
		if (!string.IsNullOrEmpty(EventFrom)) NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
}
