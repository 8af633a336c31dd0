/*
 * Fills the FuncTrailer_ColorFont child's colored text from an
 * on_HxBecomeStrong_Functionstate_Init notification, ignoring events whose EventThingsName is not
 * Functionstate.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_Functionstate_Init : MonoBehaviour{

	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBecomeStrong_Functionstate_Init");
	}
	
	public  void on_HxBecomeStrong_Functionstate_Init ( Notification e  )
	{
		if( (string)Reflect.field(e.data, "EventThingsName") != "Functionstate") return;
		var nowGet = Reflect.field(e.data, "EventParam");		
		ColorTextMain stateText = (ColorTextMain)this.transform.Find("FuncTrailer_ColorFont").GetComponent("ColorTextMain");
		// EventParam is cast to string, so the sender must pass text for this event.
		stateText.change_text((string)nowGet);
				
	}
}
