/*
 * After its colour text finishes building, it destroys any previous click background and creates a
 * fresh copy of the Mission_Click_Back prefab. The copy is scaled to the text height and parented
 * to this object at a fixed local offset.
 */
using UnityEngine;
using System;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class Mission_Text_Btn_Bg : MonoBehaviour {
	public  GameObject Mission_Click_Back;
	private GameObject Mission_Link_Back;
	private float Mission_Click_Back_height;
	public Mission_Text_Btn_Bg () {
		this.Mission_Click_Back_height = 1f;
	}
	
	//文字创建完成，创建点击区域
	public virtual void  on_color_text_create_complete () {
		if (this.Mission_Link_Back != null) GameObject.DestroyImmediate(this.Mission_Link_Back);
		ColorTextMain Text_Script = ((ColorTextMain) (this.gameObject.GetComponent("ColorTextMain")));
		float Text_height = Text_Script.FontTotalHeight;
		// The y scale is the text height divided by Mission_Click_Back_height (1), times the
		// prefab's y scale. For example, a text height of 0.4 with a prefab y scale of 2 gives
		// 0.8.
		float Temp_Back_Height = Text_height / this.Mission_Click_Back_height * this.Mission_Click_Back.transform.localScale.y;
		this.Mission_Link_Back = ((GameObject) (GameObject.Instantiate(this.Mission_Click_Back)));
		
		float x = this.Mission_Link_Back.transform.localScale.x;
		float y = Temp_Back_Height;
		Vector3 vector = this.Mission_Link_Back.transform.localScale;
		Vector3 temp = new Vector3(x, y, vector.z);
		this.Mission_Link_Back.transform.localScale = temp;
		this.Mission_Link_Back.transform.parent = this.transform;
		this.Mission_Link_Back.transform.localPosition = new Vector3(-0.02f, 0, 0.5f);
	}
}
