using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The description popup of an item (object "Des_Instruct"): shown over the window it opens from, whose click layer it keeps in old_layer for its buttons to go back to; it names the item and tells its text. Operate then shows the one of its OperateButtons that acts on the item (Use, Combine, Wear, UnWear), given the item.
[Serializable]
public class Des_Instruct_Aceept : MonoBehaviour
{
	public int old_layer;
	public Transform ItemName;
	public Transform ItemDes;
	public Transform[] OperateButtons;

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
			foreach (Transform button in OperateButtons) button.gameObject.active = false;
		}
		else if (RuntimeServices.EqualityOperator(name, "Operate"))
		{
			object item = Reflect.field(e.data, "EventParam");
			foreach (Transform button in OperateButtons)
			{
				Des_Instruct_Button_Down_RT act = (Des_Instruct_Button_Down_RT)button.GetComponent(typeof(Des_Instruct_Button_Down_RT));
				button.gameObject.active = RuntimeServices.EqualityOperator(Reflect.field(item, "Button"), act.ThingsName);
				act.set_Prop_param((string)Reflect.field(item, "Id"), Convert.ToInt32(Reflect.field(item, "Index")), (string)Reflect.field(item, "Side"), (string)Reflect.field(item, "Type"));
			}
		}
		else if (RuntimeServices.EqualityOperator(name, "Hide"))
		{
			transform.localPosition = new Vector3(0, -20, transform.localPosition.z);
		}
	}
}
