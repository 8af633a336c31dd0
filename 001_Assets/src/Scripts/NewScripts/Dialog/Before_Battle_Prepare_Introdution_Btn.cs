/*
 * Switches between two animated intro panels: BtnType 1 shows AnimationObj1, BtnType 2 shows
 * AnimationObj2, and any other value does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Before_Battle_Prepare_Introdution_Btn : MonoBehaviour{

	public GameObject AnimationObj1;
	public GameObject AnimationObj2;
	public int BtnType=0;
	
	public  void on_release (){
		if(this.BtnType==2)
		{
			// The other panel's animation is stopped and its direct children hidden before the
			// chosen panel's children are shown and its animation played. Grandchildren are not
			// touched.
			this.AnimationObj1.animation.Stop();
			foreach(Transform o in this.AnimationObj1.transform){
				o.renderer.enabled=false;
			}
			foreach(Transform o in this.AnimationObj2.transform){
				o.renderer.enabled=true;
			}
			this.AnimationObj2.animation.Play();
		}else if(this.BtnType==1)
		{
			this.AnimationObj2.animation.Stop();
			foreach(Transform o in this.AnimationObj2.transform){
				o.renderer.enabled=false;
			}
			foreach(Transform o in this.AnimationObj1.transform){
				o.renderer.enabled=true;
			}
			this.AnimationObj1.animation.Play();	
		}
		
	}
}
