/*
 * Listens for "MazeRanking" notifications and shows or hides the ranking window by
 * EventThingsName. The click layer rises to 2 on RankShow and drops to 1 on RankHide; other names
 * change nothing.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Maze_Ranking_Show_Hide : MonoBehaviour
{
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "MazeRanking");
	}
	
	public virtual void  MazeRanking(Notification e)
	{
		
        var _functionName = Reflect.field(e.data, "EventThingsName");
		
        if (RuntimeServices.EqualityOperator(_functionName, "RankShow"))
		{
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "RankHide"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Hide");
		}
	}
	
	public virtual void  Main()
	{
	}
}
