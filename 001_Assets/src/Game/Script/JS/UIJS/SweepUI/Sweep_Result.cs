using System;
using Boo.Lang.Runtime;
using UnityEngine;

// The sweep's result pop-up (HxSweepResult): Show brings it in with the sweep's rewards (copper, exp and each good
// got), Hide takes it back to its place off the screen.
[Serializable]
public class Sweep_Result : MonoBehaviour
{
	public TextMesh RewardText;

	public TextMesh GoodsText;

	private Vector3 hidden;

	public virtual void Awake()
	{
		hidden = transform.localPosition;
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepResultShow");
	}

	public virtual void on_HxSweepResultShow(Notification e)
	{
		object things = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(things, "Show"))
		{
			object rewards = Reflect.field(Reflect.field(e.data, "EventParam"), "rewardsResult"), goods = Reflect.field(rewards, "goods");
			RewardText.text = "Copper +" + Reflect.field(rewards, "copper") + "  Exp +" + Reflect.field(rewards, "exp");
			GoodsText.text = string.Empty;
			for (int i = 0; i < HxArray.getLength(goods); i++)
				GoodsText.text += (i > 0 ? ", " : "") + Reflect.field(HxArray.getChildByIndex(goods, i), "name") + " x" + Reflect.field(HxArray.getChildByIndex(goods, i), "count");
			transform.localPosition = Vector3.zero;
			ClickLayer.NowClickLayer = 2;
		}
		else if (RuntimeServices.EqualityOperator(things, "Hide"))
		{
			transform.localPosition = hidden;
			ClickLayer.NowClickLayer = 1;
		}
	}
}
