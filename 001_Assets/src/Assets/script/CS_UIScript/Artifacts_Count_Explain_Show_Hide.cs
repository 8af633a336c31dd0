/*
 * Opens and closes the count-explain window from Artifacts_Count_Explain_Show_Hide notifications.
 * Opening raises the click layer to 2, and closing plays the hide animation before dropping it
 * back to 1.
 */
using System;
using haxe.lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class Artifacts_Count_Explain_Window : MonoBehaviour
{
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "Artifacts_Count_Explain_Show_Hide");
	}
	
	public virtual IEnumerator  Artifacts_Count_Explain_Show_Hide(Notification e)
	{
		System.Object thingsName = Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "CountExplainShow"))
		{
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else
		{
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "CountExplainHide"))
			{
				animation.Play("Windows_Hide");
				// The click layer is restored only after the close clip ends, so the page
				// underneath stays blocked while the window animates out.
				yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
				ClickLayer.NowClickLayer = 1;
			}
		}
	}
}
