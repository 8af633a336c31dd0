/*
 * Handles a click on the maze reward control. When the linked Maze_Init reports isGetReward equal
 * to 1, it posts a main_on_event click carrying the inspector-set EventThingsName. Otherwise it
 * moves a reward tip to its local origin and sets click layer 2.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Maze_Reward_Click : MonoBehaviour
{
	
	public string EventThingsName;
	
	public Transform maze_game_T;
	
	public Transform rewardTip_T;
	
	private Maze_Init maze_game_JS;
	
	public virtual void  Awake()
	{
		maze_game_JS = ((Maze_Init) (maze_game_T.GetComponent("Maze_Init")));
	}
	
	public virtual void  on_release()
	{
		if (maze_game_JS.isGetReward == 1)
		{
            haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
			
            Reflect.setField(obj, "EventType", "click");
			
            Reflect.setField(obj, "EventNode", "Maze");
			
            Reflect.setField(obj, "EventFrom", "UIMaze");
			
            Reflect.setField(obj, "EventThingsName", EventThingsName);
			
            Reflect.setField(obj, "EventParam", null);
			
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
		}
		else if (rewardTip_T != null)
		{
			rewardTip_T.localPosition = new Vector3(0, 0, 0);
			ClickLayer.NowClickLayer = 2;
		}
	}
	
	public virtual void  Main()
	{
	}
}
