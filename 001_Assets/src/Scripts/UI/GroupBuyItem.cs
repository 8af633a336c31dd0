using System;
using UnityEngine;

// A hero of the group-buy list: the hero's data as the list got it. A tap opens the hero's explain (HeroExplain).
[Serializable]
public class GroupBuyItem : MonoBehaviour
{
	public haxe.lang.DynamicObject HeroItemInfo;
	public Transform HeroExplain;

	public virtual void on_release()
	{
		Instantiate(HeroExplain);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGroupBuy_HeroExplain_Init", HeroItemInfo);
	}
}
