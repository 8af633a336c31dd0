using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

// The gang fight's chest box (the AwordPannel beside it), from GangFight/HxGangFight: AssortBox brings the box with
// the chests to hand out and the members (count, gangList); each HandOutBox leaves the chests still to give, and the
// box goes (giving back the click layer it found) once none is left.
[Serializable]
public class AwordPannel_Accept : MonoBehaviour
{
	private int LastClickLayer;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
	}

	public virtual void on_event_out(Notification e)
	{
		// Only GangFight events are handled here. Every other node is ignored.
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "GangFight"))
		{
			return;
		}
		object things = Reflect.field(e.data, "EventThingsName");
		DynamicObject param = (DynamicObject)Reflect.field(e.data, "EventParam");
		AwordPannel pannel = (AwordPannel)GetComponent(typeof(AwordPannel));
		if (RuntimeServices.EqualityOperator(things, "AssortBox"))
		{
			// The layer in force is saved before it is raised to 3, and HandOutBox restores it. A
			// second AssortBox before the box empties saves 3 itself.
			LastClickLayer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = 3;
			transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
			pannel.set_msg(param);
		}
		else if (RuntimeServices.EqualityOperator(things, "HandOutBox"))
		{
			int count = Convert.ToInt32(Reflect.field(param, "count"));
			pannel.set_bag(count + string.Empty);
			// A count of zero or below closes the box, so a negative count closes it as well.
			if (count <= 0)
			{
				transform.localPosition = new Vector3(0, -20, transform.localPosition.z);
				ClickLayer.NowClickLayer = LastClickLayer;
			}
		}
	}
}
