/*
 * Listens for "MazeRankingReward" notifications and plays this window's show or hide animation
 * depending on EventThingsName. The global click layer moves to 3 on show and back to 2 on hide;
 * any other name is ignored.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Maze_Rank_Explain_Show_Hide : MonoBehaviour
{
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "MazeRankingReward");
	}
	
	public virtual void  MazeRankingReward(Notification e)
	{
		
        var _functionName = Reflect.field(e.data, "EventThingsName");
		
        if (RuntimeServices.EqualityOperator(_functionName, "RankExplainShow"))
		{
			ClickLayer.NowClickLayer = 3;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "RankExplainHide"))
		{
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Hide");
		}
	}
	
	public virtual void  Main()
	{
	}
}
