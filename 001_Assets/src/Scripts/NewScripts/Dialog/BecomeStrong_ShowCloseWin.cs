/*
 * Opens and closes the BecomeStrong window on on_HxBecomeStrongShowClose. Show raises the click
 * layer to 1 and plays Windows_Show. Hide resets the layer to 0, plays Windows_Hide, waits, then
 * destroys this GameObject.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BecomeStrong_ShowCloseWin : MonoBehaviour{

	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBecomeStrongShowClose");
	}
	
	public  IEnumerator on_HxBecomeStrongShowClose ( Notification e  ){
		var  _Type  = Reflect.field(e.data, "EventThingsName") as string;
		if(_Type == "Show"){
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}else if(_Type == "Hide"){
			ClickLayer.NowClickLayer = 0;
			this.animation.Play("Windows_Hide");
            // The wait uses the length of the Animation component's default clip.
            yield return new WaitForSeconds(this.animation.clip.length);
            GameObject.Destroy(gameObject);
		}		
	}
	
}
