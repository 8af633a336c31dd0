/*
 * Shows or closes the maze window on "On_HxMazeShowClose" notifications. The handler is a
 * coroutine so that Hide can wait out the Windows_Hide clip before it destroys the parent object.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Maze_Show_Hide : MonoBehaviour
{
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxMazeShowClose");
	}
	
	public virtual IEnumerator On_HxMazeShowClose(Notification e)
	{
		
        var _functionName = Reflect.field(e.data, "EventThingsName");
		
        if (RuntimeServices.EqualityOperator(_functionName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			// Destroying before this wait would cut the hide animation short. The click layer was
			// already reset to 0 above, before the wait, not after it.
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			UnityEngine.Object.DestroyImmediate(((Transform) transform.parent).gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
}
