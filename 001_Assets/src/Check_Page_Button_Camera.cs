/*
 * Every frame calls check_camera on each GuiButton found under this object; the list is taken once
 * in Awake, so buttons added later are left out.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class Check_Page_Button_Camera : MonoBehaviour
{
	public Component[] Btns;
	
	public virtual void Awake()
	{
		//set the number
		Btns = ((Component[]) gameObject.GetComponentsInChildren(typeof(GuiButton)));
	}
	
	public virtual void Update()
	{
		this.check_camera();
	}
	
	private void  check_camera ()
	{
		int tempI = 0;
		Component[] tempArgs = this.Btns;
		int count = (((System.Array)tempArgs).Length);
		while ( tempI < count ) {
			((GuiButton)tempArgs[tempI]).check_camera();
			tempI = tempI+1;
		}
	}
	
	public virtual void Main() {
	 	
	}
}
