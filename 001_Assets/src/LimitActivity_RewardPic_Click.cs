/*
 * Reward picture: on release it fills the tip box with reward RewardNum, a zero-based index into
 * the reward array shown last. It then moves the tip's parent to the origin and sets click layer
 * 2.
 */
using UnityEngine;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivity_RewardPic_Click : MonoBehaviour
{
	public GameObject ParentObject;
	
	public int RewardNum;
	
	public Transform LimitActivityContent_T;
	
	private LimitActivityInit LimitActivityJs;
	
	public virtual void  Awake()
	{
		LimitActivityJs = ((LimitActivityInit) (this.LimitActivityContent_T.GetComponent("LimitActivityInit")));
	}
	
	public virtual void  on_release()
	{
		ClickLayer.NowClickLayer = 2;
		LimitActivityJs.tip_contents_set(RewardNum);
		this.ParentObject.transform.position = new Vector3(0, 0, 0);
		ClickLayer.NowClickLayer = 2;
	}
	
	public virtual void  Main()
	{
	}
}
