/*
 * Page arrow: "rightClick" or "leftClick" moves LimitActivityInit.currentPage by one, clamped to
 * 1..pages. It then highlights slot 1, rebuilds the left buttons and shows slot 1 of the new page.
 * Any other clickName skips the page change but still redraws.
 */
using UnityEngine;
using haxe.lang;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class LimitActivity_Page_Change : MonoBehaviour
{
	public string clickName;
	
	public Transform LimitActivityContent_T;
	
	private LimitActivityInit LimitActivityJs;
	
	public virtual void  Awake()
	{
		LimitActivityJs = ((LimitActivityInit) (this.LimitActivityContent_T.GetComponent("LimitActivityInit")));
	}
	
	public virtual void  on_release()
	{
		if (clickName == "rightClick")
		{
			LimitActivityJs.currentPage = LimitActivityJs.currentPage + 1;
			if (LimitActivityJs.currentPage >= LimitActivityJs.pages)
				LimitActivityJs.currentPage = LimitActivityJs.pages;
		}
		else if (clickName == "leftClick")
		{
			LimitActivityJs.currentPage = LimitActivityJs.currentPage - 1;
			if (LimitActivityJs.currentPage <= 1)
				LimitActivityJs.currentPage = 1;
		}
		LimitActivityJs.game_set_figure_select(1);
		LimitActivityJs.left_btn_content_set();
		LimitActivityJs.showDataInit(1);
	}
	
	public virtual void  Main()
	{
	}
}
