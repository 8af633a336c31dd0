using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The break-maze window (a guard on the maze's way: fight it, or break through with a key): HxBreakMaze shows and hides it.
[Serializable]
public class Maze_Break_Show_Hide : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxBreakMazeShowClose");
	}

	public virtual void On_HxBreakMazeShowClose(Notification e)
	{
		switch (RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string)))
		{
		case "Show":
			ClickLayer.NowClickLayer = 2;
			this.animation.Play("Windows_Show");
			break;
		case "Hide":
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Hide");
			break;
		}
	}
}
