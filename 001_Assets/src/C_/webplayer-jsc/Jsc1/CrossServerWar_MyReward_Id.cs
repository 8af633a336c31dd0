/*
 * Holds a reward Id and, on release, asks the cached CrossServerWar_Data to claim the war prize
 * for that Id.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CrossServerWar_MyReward_Id : global::UnityEngine.MonoBehaviour
{
	
	public int Id;
	
	private global::CrossServerWar_Data CSWJS;
	
	public CrossServerWar_MyReward_Id() {
	}
	
	public virtual void Awake(){
		// Cached once at Awake, so CrossServerWar(Clone) must already exist when this component
		// wakes.
		this.CSWJS = ((global::CrossServerWar_Data) ((global::UnityEngine.Component) global::UnityEngine.GameObject.Find("CrossServerWar(Clone)").transform ).GetComponent(typeof(global::CrossServerWar_Data)) );
	}
	
	public virtual void on_release(){
		this.CSWJS.GetWarPrize(this.Id);
	}
	
	public virtual void Main(){
	}
	
}
