using System;
using UnityEngine;

// The recharge scene's pay page: it takes the clicks (the recharge window left its own layer), the charge is going
// on, and the platform pays the order Recharge_Accept made; its answer (AndroidMsgReceiver.kNdCPBuyResultNotification)
// takes the game back through the loading scene.
[Serializable]
public class Recharge_Scence_Pay : MonoBehaviour
{
	public virtual void Start()
	{
		ClickLayer.NowClickLayer = 0;
		AndroidMsgReceiver.IsCharging = true;
		Bonjour.pay(SHUserInfo.CurrentOrderId);
	}

	public virtual void Main()
	{
	}
}
