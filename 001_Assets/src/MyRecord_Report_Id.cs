/*
 * On release, finds the "CrossServerWar(Clone)" object and has its CrossServerWar_Data request war
 * information for this component's Id, which defaults to 0.
 */
using UnityEngine;
using System;
using System.Security;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;

[System.Serializable]
public class MyRecord_Report_Id : MonoBehaviour {
	
	public int Id = 0;
	private CrossServerWar_Data CrossWar_js;
	
	public virtual void on_release(){
		CrossWar_js = ( (GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data))) as CrossServerWar_Data );
		CrossWar_js.RequestWarInfo(Id);
	}
	public virtual void Main(){}
}
