/*
 * Shows and closes the before-battle preparation window. Show remembers the current click layer
 * and raises it to 1. Hide plays Windows_Hide, waits for the default clip's length, restores the
 * saved layer and destroys the object named Battle_Array_Before_Battle_Prepare(Clone).
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Before_Battle_Prepare_Show_Hide : MonoBehaviour{
	
	private int CurPageLayer=1;
	/// <summary>
	/// Set only on Show, so a Hide without an earlier Show restores 0.
	/// </summary>
	private int old_layer;
	
	public  void Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_hx_before_battle_prepare_show_close");
	}
	
	
	public  IEnumerator on_hx_before_battle_prepare_show_close ( Notification e  ){
		var  _Type  = Reflect.field(e.data, "EventThingsName") as string;
		if(_Type == "Show"){
			old_layer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = this.CurPageLayer;
			this.animation.Play("Windows_Show");
		}else if(_Type == "Hide"){
			this.animation.Play("Windows_Hide");
            yield return new WaitForSeconds(this.animation.clip.length);
			ClickLayer.NowClickLayer=old_layer;
			GameObject.DestroyImmediate(GameObject.Find("Battle_Array_Before_Battle_Prepare(Clone)")); 
		}
	}
	
}
