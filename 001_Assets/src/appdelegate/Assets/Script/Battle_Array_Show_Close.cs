/*
 * Opens and closes a window on on_HxBattleArrayShowClose notifications, registered in Awake. Show
 * sets the click layer to 1 and plays the show animation. Hide plays the hide animation, waits,
 * then clears the layer to 0 and destroys the BattleArray(Clone) object.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Battle_Array_Show_Close : MonoBehaviour
{
	private int CurPageLayer;
	public Battle_Array_Show_Close (){
		CurPageLayer = 1;
	}
	
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxBattleArrayShowClose");
	}
	
	public IEnumerator on_HxBattleArrayShowClose ( Notification e  ){
		var thingsName = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Show")) {
			ClickLayer.NowClickLayer = CurPageLayer;
			animation.Play("Windows_Show");
		} else 
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Hide")) {
			animation.Play("Windows_Hide");
			// The wait uses the length of the Animation component's default clip, which is why
			// this handler is a coroutine.
			yield return new WaitForSeconds(animation.clip.length);
			ClickLayer.NowClickLayer = 0;
			DestroyImmediate(GameObject.Find("BattleArray(Clone)"));
		}
	}

	public void  Main (){
	}
}
