/*
 * Quits the application when the button is released.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class Android_Ask_Quit_Btn_Clicked : MonoBehaviour
{
	
	public virtual void on_release()
	{
		//quit the game
		Application.Quit();
	}
	
	public virtual void Main() {
	 	
	}
}
