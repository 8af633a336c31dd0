using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The main scene's left info box: shows the role's name, level and money that the main scene's init message brings.
[Serializable]
public class Left_Info_Box : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "main_scence_on_init_msg_come");
	}

	public virtual void main_scence_on_init_msg_come(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
		object info = Reflect.field(e.data, "EventParam");
		foreach (string name in new string[] { "Name", "Level", "Gold", "Copper" })
			((TextMesh)transform.Find(name).GetComponent(typeof(TextMesh))).text = string.Empty + Reflect.field(info, name);
	}
}
