/*
 * On release, finds the object named CrossServerWar(Clone), takes its CrossServerWar_Data
 * component and asks it to request player info for the uid stored on this component.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_CheckHeroInfo_Click : global::UnityEngine.MonoBehaviour
{
	
	public string uid;
	
	private global::CrossServerWar_Data CSWD_JS;
	
	public CrossServerWar_CheckHeroInfo_Click() {
	}
	
	public virtual void on_release(){
		// The lookup runs on every release, so the window object must exist at click time, not
		// only when this component wakes.
		this.CSWD_JS = ((global::CrossServerWar_Data) ((global::UnityEngine.Component) global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform ).GetComponent(typeof(global::CrossServerWar_Data)) );
		this.CSWD_JS.RequestPlayerInfo(this.uid);
	}
	
	public virtual void Main(){
	}
	
}
