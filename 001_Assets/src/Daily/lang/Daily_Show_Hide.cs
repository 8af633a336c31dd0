/*
 * Plays the daily window's show and hide animations when an "on_HxDailyShowHide" notification
 * arrives. Show sets ClickLayer to 1 at once. Hide waits for the full length of the hide clip,
 * then destroys the parent object and only after that sets ClickLayer back to 0.
 */
using System.Collections;

using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Daily_Show_Hide : UnityEngine.MonoBehaviour
{
	
	public Daily_Show_Hide() : base()
	{
	}
	
	public virtual  void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDailyShowHide");
	}
	
	public virtual  System.Collections.IEnumerator  on_HxDailyShowHide(Notification  e)
	{
		System.Object EventThingsName = Reflect.field(e.data, "EventThingsName");
		
		if(RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else if(RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			this.animation.Play("Windows_Hide");
			// The wait uses the clip's length, so the destroy happens after the hide animation has
			// played out.
			yield return new UnityEngine.WaitForSeconds(this.animation["Windows_Hide"].clip.length);
			UnityEngine.Object.DestroyImmediate(this.transform.parent.gameObject);
			ClickLayer.NowClickLayer = 0;
		}
	}
	
	public virtual  void  Main()
	{
	}
}
