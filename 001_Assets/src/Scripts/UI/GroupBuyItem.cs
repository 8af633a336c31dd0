using System;
using UnityEngine;

// A hero of the group-buy list: the hero's data as the list got it.
[Serializable]
public class GroupBuyItem : MonoBehaviour
{
	public haxe.lang.DynamicObject HeroItemInfo;
}
