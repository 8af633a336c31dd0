using System;
using UnityEngine;

// The war's reward on the war-camp window (WarCamp's showReward): its words.
[Serializable]
public class WarCamp_Reward : MonoBehaviour
{
	public virtual void showReward(object info)
	{
		((TextMesh)GetComponent(typeof(TextMesh))).text = Std.@string(info);
	}
}
