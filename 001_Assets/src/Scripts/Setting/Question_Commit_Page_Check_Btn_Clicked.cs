/*
 * Each check button in a group broadcasts its own TipNum on release and also listens for that same
 * notification. As a result, every instance shows its CheckObj renderer only when the broadcast
 * number equals its TipNum, so exactly the last-pressed one is highlighted.
 */
using System;
using Boo.Lang.Runtime;

using UnityEngine;

[Serializable]
public class Question_Commit_Page_Check_Btn_Clicked : MonoBehaviour
{
	
	public int TipNum;
	
	public GameObject CheckObj;
	
	public Question_Commit_Page_Check_Btn_Clicked()
	{
		this.TipNum
		= 1;
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "question_commit_page_check_btn_clicked");
	}
	
	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "question_commit_page_check_btn_clicked", this.TipNum);
	}
	
	private void question_commit_page_check_btn_clicked(Notification e)
	{
		// e.data must unbox to an int; TipNum defaults to 1 when not set in the inspector.
		int i = RuntimeServices.UnboxInt32(e.data);
		if (this.TipNum == i)
		{
			this.CheckObj.renderer.enabled = true;
		}
		else
		{
			this.CheckObj.renderer.enabled = false;
		}
	}
}
