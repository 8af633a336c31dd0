using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The description popup of an item (object "Des_Instruct"): shown over the window it opens from, whose click layer it keeps in old_layer for its buttons to go back to.
[Serializable]
public class Des_Instruct_Aceept : MonoBehaviour
{
	public int old_layer;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDesInstructAccept");
	}

	public virtual void on_HxDesInstructAccept(Notification e)
	{
		object name = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(name, "Show"))
		{
			old_layer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = 3;
			transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
		}
		else if (RuntimeServices.EqualityOperator(name, "Hide"))
		{
			ClickLayer.NowClickLayer = old_layer;
			transform.localPosition = new Vector3(0, -20, transform.localPosition.z);
		}
	}
}
