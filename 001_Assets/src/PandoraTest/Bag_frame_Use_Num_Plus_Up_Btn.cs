/*
 * On release, sets the bag pop frame's use_Num to its use_MaxNum and writes that maximum into two
 * TextMesh labels.
 */
using UnityEngine;

public class Bag_frame_Use_Num_Plus_Up_Btn : MonoBehaviour {
	public int num;
	public string textName;
	public Transform bag_pop_frame_T;
	public Transform Bag_pop_frame_pill_num_text_T;
	public Transform Bag_pop_frame_use_num_text_T;
	/// <summary>
	/// Looked up from bag_pop_frame_T again on each release instead of once at startup.
	/// </summary>
	private Bag_pop_frame_show_close bag_pop_frame_Obj;
	
	public virtual void on_release () {
		this.bag_pop_frame_Obj = (Bag_pop_frame_show_close)this.bag_pop_frame_T.GetComponent("Bag_pop_frame_show_close");
		this.bag_pop_frame_Obj.use_Num = this.bag_pop_frame_Obj.use_MaxNum;
		this.set_gameobject_text_contents(Bag_pop_frame_pill_num_text_T, this.bag_pop_frame_Obj.use_MaxNum + "");
		this.set_gameobject_text_contents(Bag_pop_frame_use_num_text_T, this.bag_pop_frame_Obj.use_MaxNum + "");
	}
	
	/// <summary>
	/// Needs a TextMesh on name_s; without one, setting the text throws.
	/// </summary>
	public virtual void set_gameobject_text_contents (Transform name_s, string text_s) {
		TextMesh textMesh;
		textMesh = (TextMesh)name_s.GetComponent(typeof(TextMesh));
		textMesh.text = text_s;
	}
	
	public virtual void Main () {
	}
}
