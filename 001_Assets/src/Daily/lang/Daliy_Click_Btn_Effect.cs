/*
 * Gives a button a pressed look by moving its world position down-screen and to the right on
 * press, then back on release. on_press adds 0.01 to Y and 0.008 to X. on_release and
 * on_release_outside both subtract the same amounts. Each press must therefore be followed by
 * exactly one of the two release calls, or the offsets build up.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Daliy_Click_Btn_Effect : UnityEngine.MonoBehaviour
{
	    private float down_dis;

	    private float right_dis;

	public Daliy_Click_Btn_Effect() : base()
	{
		this.down_dis = 0.01f;
		this.right_dis = 0.008f;
	}
	
	public virtual  void  on_press()
	{
		// The step adds to the world Y position. For example, a button at (1, 2) moves to (1.008,
		// 2.01).
		float downAdd = this.gameObject.transform.position.y + this.down_dis;
		this.gameObject.transform.position = new UnityEngine.Vector3(this.gameObject.transform.position.x, downAdd, this.gameObject.transform.position.z);
		float rightAdd = this.gameObject.transform.position.x + this.right_dis;
		this.gameObject.transform.position = new UnityEngine.Vector3(rightAdd, this.gameObject.transform.position.y, this.gameObject.transform.position.z);
	}
	
	public virtual  void  on_release()
	{
		// This is the exact reverse of on_press, so after one press and one release the button is
		// back where it started.
		float downAdd = this.gameObject.transform.position.y - this.down_dis;
		this.gameObject.transform.position = new UnityEngine.Vector3(this.gameObject.transform.position.x, downAdd, this.gameObject.transform.position.z);
		float rightAdd = this.gameObject.transform.position.x - this.right_dis;
		this.gameObject.transform.position = new UnityEngine.Vector3(rightAdd, this.gameObject.transform.position.y, this.gameObject.transform.position.z);
	}
	
	public virtual  void  on_release_outside()
	{
		// Releasing outside the button undoes the press the same way, so the button does not stay
		// shifted.
		float downAdd = this.gameObject.transform.position.y - this.down_dis;
		this.gameObject.transform.position = new UnityEngine.Vector3(this.gameObject.transform.position.x, downAdd, this.gameObject.transform.position.z);
		float rightAdd = this.gameObject.transform.position.x - this.right_dis;
		this.gameObject.transform.position = new UnityEngine.Vector3(rightAdd, this.gameObject.transform.position.y, this.gameObject.transform.position.z);
	}
	
	public virtual  void  Main()
	{
	}
}
