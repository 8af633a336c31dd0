/*
 * Left-hand list button: on release it moves the highlight to its 1-based slot and shows that
 * slot's entry on the current page, through the LimitActivityInit fetched in Awake.
 */
using UnityEngine;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivityLeftBtn_Click : MonoBehaviour
{
	public int selectNum;
	
	public Transform LimitActivityContent_T;
	
	private LimitActivityInit LimitActivityJs;
	
	public virtual void  Awake()
	{
		LimitActivityJs = ((LimitActivityInit) (this.LimitActivityContent_T.GetComponent("LimitActivityInit")));
	}
	
	public virtual void  on_release()
	{
		LimitActivityJs.game_set_figure_select(selectNum);
		LimitActivityJs.showDataInit(selectNum);
	}
	
	public virtual void  Main()
	{
	}
	
	public LimitActivityLeftBtn_Click()
	{
	}
}
