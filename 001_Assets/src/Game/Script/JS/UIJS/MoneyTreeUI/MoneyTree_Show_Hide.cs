/*
 * Shows or closes the money tree window on "on_HxMoneyTreeShowClose". The handler is a coroutine
 * so Hide can wait out the Windows_Hide clip before destroying the parent object.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class MoneyTree_Show_Hide : MonoBehaviour
{
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMoneyTreeShowClose");
	}
	
	public virtual IEnumerator on_HxMoneyTreeShowClose(Notification e)
	{
        var _functionName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(_functionName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "Hide"))
		{
			animation.Play("Windows_Hide");
			// The click layer drops to 0 only after this wait, so input stays on layer 1 until the
			// window is gone.
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.DestroyImmediate(((Transform) transform.parent).gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
}
