/*
 * Turns a release on a cross-server war UI element into a call on a CrossServerWar_Data component,
 * picking the call by matching ClickCode against fixed strings. Awake finds that component once.
 * on_release then passes whichever public fields the matched branch needs, such as uid,
 * checkFightID, race, fightId or guesswinnerId. Some branches look up components on ancestor
 * transforms at click time, so they depend on how deep this object sits in the hierarchy.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class CrossServerWar_Click_Event : MonoBehaviour
{
	public Transform CrossWar_T;

	public string ClickCode;

	public string uid;

	public int checkFightID;

	public string race;

	public int index;

	public int fightId;

	public int chipType;

	public string guesswinnerId;

	private Transform temp_T;

	private CrossServerWar_Data CrossWar_js;

	public CrossServerWar_Click_Event()
	{
	}

	public virtual void Awake()
	{
		if (CrossWar_T != null)
		{
			CrossWar_js = (CrossServerWar_Data)(object)CrossWar_T.GetComponent("CrossServerWar_Data");
		}
		else
		{
			// Without CrossWar_T, the component is found through a scene object with this exact
			// name. GameObject.Find only returns active objects.
			CrossWar_js = (CrossServerWar_Data)(object)GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data));
		}
	}

	public virtual void on_release()
	{
		// A code that matches no branch does nothing.
		string clickCode = ClickCode;
		if (clickCode == "1004_6")
		{
			CrossWar_js.RequestMyPrize(true);
		}
		else if (clickCode == "1004_7")
		{
			CrossWar_js.RequestMyRecord();
		}
		else if (clickCode == "1004_8")
		{
			CrossWar_js.RequestMyGuest(true);
		}
		else if (clickCode == "1004_10")
		{
			CrossWar_js.RequestWarInfo(checkFightID);
		}
		else if (clickCode == "CheckChampoin")
		{
			CrossWar_js.RequestPlayerInfo(uid);
		}
		else if (clickCode == "1004_11")
		{
			// Replaces the cached reference with the component four parents up, and later clicks
			// keep using that replacement.
			CrossWar_js = (CrossServerWar_Data)(object)((Component)((Component)this).transform.parent.parent.parent.parent).GetComponent("CrossServerWar_Data");
			CrossWar_js.RequestPlayerInfo(uid);
		}
		else if (clickCode == "1004_13")
		{
			WarStatus_Init warStatus_Init = (WarStatus_Init)(object)((Component)((Component)this).transform.parent).GetComponent("WarStatus_Init");
			// The chip count comes from the parent's WarStatus_Init at click time, overwriting any
			// value set on chipType.
			chipType = warStatus_Init.chips;
			CrossWar_js.SubmitGuset(race, fightId, chipType, guesswinnerId);
		}
		else if (clickCode == "70_3")
		{
			CrossWar_js.SubmitHeroSet();
		}
		else if (clickCode == "hide")
		{
			CrossServerWar_Init crossServerWar_Init = (CrossServerWar_Init)(object)((Component)((Component)this).transform.parent.parent).GetComponent("CrossServerWar_Init");
			// The grandparent's arrays are cleared before the hide notification is posted.
			crossServerWar_Init.cleanArray();
			haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventNode", "CrossServerWar");
			Reflect.setField(dynamicObject, "EventFrom", "UICrossServerWar");
			Reflect.setField(dynamicObject, "EventThingsName", "hide");
			Reflect.setField(dynamicObject, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "On_CrossServerWarShowHide", dynamicObject);
		}
	}

	public virtual void Main()
	{
	}
}
