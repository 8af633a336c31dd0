/*
 * A tab-style button. Releasing it broadcasts its TipType on on_tip_type_btn_clicked2. Every
 * listening instance switches to the selected look (yellow text, BtnClicked shown, own renderer
 * hidden, BtnIsClicked true) when the number matches its TipType, or to the unselected look
 * otherwise. With OnReleaseJudge false it never broadcasts but still follows the others.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Question_Commit_Page_Tip_Btn_Click : MonoBehaviour
{
	
	public int TipType;
	
	public GameObject BtnClicked;
	
	public GameObject BtnText;
	
	private TextMesh BtnTextMesh;
	
	public bool BtnIsClicked;
	
	public bool OnReleaseJudge;
	
	private Common_Param_function Common_param_function;
	
	public Question_Commit_Page_Tip_Btn_Click()
	{
		this.TipType
		= 1;
		this.OnReleaseJudge
		= true;
	}
	
	public virtual void Awake()
	{
		BtnTextMesh
		= (TextMesh)this.BtnText.GetComponent("TextMesh");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_tip_type_btn_clicked2");
		Common_param_function = Common_Param_function.Instance();
	}
	
	public virtual void on_release()
	{
		if (this.OnReleaseJudge)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked2", this.TipType);
		}
	}
	
	public virtual void on_tip_type_btn_clicked2(Notification e)
	{
		// e.data must unbox to an int; Qustion_Commit_Page_Init also posts 1 on this notification
		// to reset the tabs.
		int i = RuntimeServices.UnboxInt32(e.data);
		if (i == this.TipType)
		{
			((Component)this.BtnTextMesh).renderer.material = Common_param_function.get_text_color("Yellow");
			this.BtnClicked.renderer.enabled = true;
			((Component)this).gameObject.renderer.enabled = false;
			this.BtnIsClicked = true;
		}
		else
		{
			((Component)this.BtnTextMesh).renderer.material = Common_param_function.get_text_color("White");
			this.BtnClicked.renderer.enabled = false;
			((Component)this).gameObject.renderer.enabled = true;
			this.BtnIsClicked = false;
		}
	}
}
