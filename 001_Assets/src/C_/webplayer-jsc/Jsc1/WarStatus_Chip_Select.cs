/*
 * Chip option button in the war status panel. On release, it shows the first highlight when
 * selectNum is 1 and the second otherwise, then writes selectNum into the parent's
 * WarStatus_Init.chips.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class WarStatus_Chip_Select : global::UnityEngine.MonoBehaviour
{
	
	public global::UnityEngine.Transform showSelect_one_T;
	
	public global::UnityEngine.Transform showSelect_two_T;
	
	public int selectNum;
	
	private global::WarStatus_Init warStatus_js;
	
	public WarStatus_Chip_Select() {
	}
	
	public virtual void Awake(){
		// The parent transform must carry WarStatus_Init. It is looked up once, at Awake.
		this.warStatus_js = ((global::WarStatus_Init) this.transform.parent.GetComponent("WarStatus_Init") );
	}
	
	public virtual void on_release(){
		if (this.selectNum == 1) {
			this.showSelect_one_T.renderer.enabled = true;
			this.showSelect_two_T.renderer.enabled = false;
		}
		else {
			this.showSelect_one_T.renderer.enabled = false;
			this.showSelect_two_T.renderer.enabled = true;
		}
		// Any selectNum other than 1 shows the second highlight but is still stored unchanged in
		// chips.
		this.warStatus_js.chips = this.selectNum;
	}
	
	public virtual void Main(){
	}
	
}
