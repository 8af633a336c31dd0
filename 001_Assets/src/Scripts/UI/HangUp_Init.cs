using Boo.Lang.Runtime;
using UnityEngine;

// The hang-up window's display: the exp gained so far of its most, the speed-ups left and the exp a minute (Init,
// GainExp, UpSpeed), and the window shown or closed.
[System.Serializable]
public class HangUp_Init : MonoBehaviour
{
	public TextMesh ExpText;

	public TextMesh SpeedText;

	public TextMesh EfficiencyText;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHangUpInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHangUpShowClose");
	}

	public virtual void on_HxHangUpInfo(Notification e)
	{
		object EventParam = Reflect.field(e.data, "EventParam");
		if (EventParam == null) return;
		this.ExpText.text = "Exp: " + Reflect.field(EventParam, "CurrentExp") + "/" + Reflect.field(EventParam, "MaxExp");
		this.SpeedText.text = "Speed-ups left: " + Reflect.field(EventParam, "SpeedNum");
		this.EfficiencyText.text = "Exp a minute: " + Reflect.field(EventParam, "Efficiency");
	}

	public virtual void on_HxHangUpShowClose(Notification e)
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
