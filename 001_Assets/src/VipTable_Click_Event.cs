/*
 * Turns a click on a table button into an event, chosen by the Inspector-set ClickName, and posts
 * it to main_on_event. Reward slots also store an id and index here, and the start button keeps
 * the free count that it shows after a Turn press.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class VipTable_Click_Event : MonoBehaviour
{
	public Transform Parent_T;

	/// <summary>
	/// Selects the branch in on_release; unknown names post an event carrying only EventType.
	/// </summary>
	public string ClickName;

	private string sendId;

	private int index;

	private int leftCount;

	public virtual void on_release()
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField((object)dynamicObject, "EventType", (object)"click");
		// CheckInfo sends the slot's id, which set_id stores from the reward data.
		if (ClickName == "CheckInfo")
		{
			Reflect.setField((object)dynamicObject, "EventNode", (object)"Market");
			Reflect.setField((object)dynamicObject, "EventFrom", (object)"UIMarket");
			Reflect.setField((object)dynamicObject, "EventThingsName", (object)ClickName);
			Reflect.setField((object)dynamicObject, "EventParam", (object)sendId);
		}
		else if (ClickName == "Hide")
		{
			Reflect.setField((object)dynamicObject, "EventNode", (object)"DiamondsTable");
			Reflect.setField((object)dynamicObject, "EventFrom", (object)"UIDiamondsTable");
			Reflect.setField((object)dynamicObject, "EventThingsName", (object)ClickName);
			Reflect.setField((object)dynamicObject, "EventParam", (object)"null");
		}
		else if (ClickName == "Turn")
		{
			Reflect.setField((object)dynamicObject, "EventNode", (object)"DiamondsTable");
			Reflect.setField((object)dynamicObject, "EventFrom", (object)"UIDiamondsTable");
			Reflect.setField((object)dynamicObject, "EventThingsName", (object)ClickName);
			Reflect.setField((object)dynamicObject, "EventParam", (object)"null");
			// Updates the displayed count before the spin request is posted.
			set_leftCount();
			NotificationCenter.DefaultCenter().PostNotification((object)this, "VipTable_Start_Turn", (object)null);
		}
		else if (ClickName == "Recharge")
		{
			Reflect.setField((object)dynamicObject, "EventNode", (object)"Menu");
			Reflect.setField((object)dynamicObject, "EventFrom", (object)"UIRecharge");
			Reflect.setField((object)dynamicObject, "EventThingsName", (object)"Show");
			Reflect.setField((object)dynamicObject, "EventParam", (object)"null");
		}
		else if (ClickName == "VIPHide")
		{
			// VIPHide only moves the VIP panel away and returns, so no event is posted.
			Parent_T.localPosition = new Vector3(1000f, 1000f, 1000f);
			ClickLayer.NowClickLayer = 1;
			return;
		}
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)dynamicObject);
	}

	public virtual void set_id(string _id)
	{
		sendId = _id;
	}

	public virtual void set_Index(int _index)
	{
		index = _index;
	}

	public virtual int get_Index()
	{
		return index;
	}

	public virtual void set_count(int n)
	{
		leftCount = n;
	}

	private void set_leftCount()
	{
		TextMesh textMesh = null;
		UnityEngine.Transform timeText = Parent_T.Find("VipTable_TurnNum_Bg/VipTable_Turn_Time_Text");
		textMesh = (TextMesh)timeText.GetComponent(typeof(TextMesh));
		// Counts below 1 are raised to 1 and the field is not decremented: with 3 it shows 2, and
		// with 0 it shows 0 on every press until set_count runs again.
		if (leftCount < 1)
		{
			leftCount = 1;
		}
		textMesh.text = RuntimeServices.op_Addition("免费次数：", (object)(leftCount - 1));
	}

	public virtual void Main()
	{
	}
}
