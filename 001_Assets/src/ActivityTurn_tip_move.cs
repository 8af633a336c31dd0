using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class ActivityTurn_tip_move : MonoBehaviour
{
	public GameObject ParentObject;
	
	
	/// <summary>
	/// Hides the parent at y -1000 and sets click layer 1 rather than restoring a saved one.
	/// </summary>
	public virtual void on_release()
	{
		//change the map position
		ParentObject.transform.localPosition = new Vector3(0,-1000,0);
		
		//change the click layer
		ClickLayer.NowClickLayer = 1;
	}
	
	public virtual void Main() {
	 	
	}
}
