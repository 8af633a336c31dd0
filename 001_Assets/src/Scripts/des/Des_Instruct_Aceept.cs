using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The description popup of an item (object "Des_Instruct"): shown over the window it opens from, whose click layer it keeps in old_layer for its buttons to go back to; it names the item and tells its text.
[Serializable]
public class Des_Instruct_Aceept : MonoBehaviour
{
	public int old_layer;
	public Transform ItemName;
	public Transform ItemDes;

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
			object item = Reflect.field(Reflect.field(e.data, "EventParam"), "Item");
			object sample = Reflect.field(item, "sample") ?? item;
			((TextMesh)ItemName.GetComponent(typeof(TextMesh))).text = (string)RuntimeServices.Coerce(Reflect.field(sample, "name"), typeof(string));
			((TextMesh)ItemDes.GetComponent(typeof(TextMesh))).text = (string)RuntimeServices.Coerce(Reflect.field(sample, "des") ?? Reflect.field(sample, "info"), typeof(string));
			transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
		}
		else if (RuntimeServices.EqualityOperator(name, "Hide"))
		{
			ClickLayer.NowClickLayer = old_layer;
			transform.localPosition = new Vector3(0, -20, transform.localPosition.z);
		}
	}
}
