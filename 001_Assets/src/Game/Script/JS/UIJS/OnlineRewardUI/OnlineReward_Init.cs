using Boo.Lang.Runtime;
using UnityEngine;

// The online reward window's display: the next gift (its text, and its id on the gain button), the time it still
// waits, and the window shown or closed.
[System.Serializable]
public class OnlineReward_Init : MonoBehaviour
{
	public TextMesh RewardText;

	public TextMesh TimeText;

	public OnlineReward_Gain_Reward_Click GainButton;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxOnlineRewardInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxOnlineRewardShowClose");
	}

	public virtual void on_HxOnlineRewardInfo(Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		object EventParam = Reflect.field(e.data, "EventParam");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Init"))
		{
			this.GainButton.RewardId = Reflect.field(EventParam, "id");
			this.RewardText.text = Reflect.field(EventParam, "des") + "";
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "refreshTime"))
		{
			this.TimeText.text = EventParam + "";
		}
	}

	public virtual void on_HxOnlineRewardShowClose(Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
