using System;
using UnityEngine;

// A tick box of the gold confirmations: each release ticks or unticks it (hook_t is the tick mark); its windows read hookTag.
[Serializable]
public class BlackShop_Gold_Sales_Hook_Btn : MonoBehaviour
{
	public bool hookTag;

	public Transform hook_t;

	public virtual void on_release()
	{
		hookTag = !hookTag;
		hook_t.renderer.enabled = hookTag;
	}
}
