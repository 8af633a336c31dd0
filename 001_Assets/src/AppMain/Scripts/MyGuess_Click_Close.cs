/*
 * On release, posts a "hide" event to on_CSWMyGuessShowHideWin observers so they close the guess
 * window.
 */
using System;
using UnityEngine;
[System.Serializable]
public class MyGuess_Click_Close : MonoBehaviour
	{
		private haxe.lang.DynamicObject ev = null;
		public virtual void on_release () 
		{
			ev = (new haxe.lang.DynamicObject());
			Reflect.setField(ev, "EventThingsName", "hide");
			NotificationCenter.DefaultCenter().PostNotification(this, "on_CSWMyGuessShowHideWin", ev);
		}
		public virtual void Main () 
		{}
	} 
