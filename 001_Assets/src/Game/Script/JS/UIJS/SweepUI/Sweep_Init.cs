using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The sweep window (WIN_Sweep): Init counts down the cool-down left and asks for the list of its type (Tabs: the tab
// buttons of types 1 to 6, then StoneStars for 903); a list (Weapons … StoneStars) fills the Rows with each drop's
// name, its sample for its tip and its gate for the sweep buttons; a sweep's result starts the count again and a
// cleared cool-down (SweepCool) ends it.
[Serializable]
public class Sweep_Init : MonoBehaviour
{
	public Sweep_Click_Event[] Tabs;

	public TextMesh CoolText;

	public Transform[] Rows;

	private float coolEnd;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSystemTipShow");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepResultShow");
	}

	public virtual void Update()
	{
		int left = (int)Math.Ceiling(Math.Max(0, coolEnd - Time.time));
		CoolText.text = "Cool-down: " + left / 60 + ":" + (left % 60).ToString("00");
	}

	public virtual void on_HxSweepInfo(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName"), param = Reflect.field(e.data, "EventParam");
		if (RuntimeServices.EqualityOperator(things, "Init"))
		{
			coolEnd = Time.time + (float)haxe.lang.Runtime.toDouble(Reflect.field(param, "CDTime")) / 1000;
			int type = haxe.lang.Runtime.toInt(Reflect.field(param, "Type"));
			Tabs[type == 903 ? 6 : type - 1].on_release();
		}
		else if (System.Array.Exists(Tabs, t => RuntimeServices.EqualityOperator(things, t.EventThingsName)))
		{
			for (int i = 0; i < Rows.Length; i++)
			{
				object row = i < HxArray.getLength(param) ? HxArray.getChildByIndex(param, i) : null;
				Rows[i].gameObject.active = row != null;
				if (row == null) continue;
				((TextMesh)Rows[i].GetComponent(typeof(TextMesh))).text = (string)Reflect.field(row, "name");
				foreach (Sweep_Click_Event button in Rows[i].GetComponentsInChildren(typeof(Sweep_Click_Event)))
					button.EventParam = haxe.lang.Runtime.toString(Reflect.field(row, button.EventThingsName == "CheckInfo" ? "dropId" : "nodeId"));
			}
		}
	}

	public virtual void on_HxSweepResultShow(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Show"))
			coolEnd = Time.time + (float)haxe.lang.Runtime.toDouble(Reflect.field(Reflect.field(e.data, "EventParam"), "time")) / 1000;
	}

	public virtual void on_HxSystemTipShow(Notification e)
	{
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "SweepCool")) coolEnd = 0;
	}

	public virtual void on_HxSweepShowClose(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
		}
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			Destroy(gameObject);
		}
	}
}
