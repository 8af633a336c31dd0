/*
 * Switches between two question pages by moving one to its anchor object's position and the other
 * to DisappearPos. Its own release shows page 1 and broadcasts 1 so the tab buttons reset. It also
 * follows system_setting_question_page_init notifications that carry a page number.
 */
using System;
using Boo.Lang.Runtime;

using UnityEngine;

[Serializable]
public class Qustion_Commit_Page_Init : MonoBehaviour
{
	
	public GameObject QuestionPage;
	
	public GameObject QuestionPage1;
	
	public GameObject QuestionPage2;
	
	public GameObject QuestionPagePos1;
	
	public GameObject QuestionPagePos2;
	
	private Vector3 DisappearPos;
	
	public Qustion_Commit_Page_Init()
	{
		{
			this.DisappearPos = new Vector3(-1000, -1000, -1000);
		}
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "system_setting_question_page_init");
	}
	
	public virtual void on_release()
	{
		Qustion_Commit_Page_Init self = this;
		self.question_page_init(1);
		NotificationCenter.DefaultCenter().PostNotification(self, "on_tip_type_btn_clicked2", 1);
	}
	
	public virtual void system_setting_question_page_init(Notification e)
	{
		int page_num = RuntimeServices.UnboxInt32(e.data);
		Qustion_Commit_Page_Init self = this;
		self.question_page_init(page_num);
	}
	
	private void question_page_init(int page_num)
	{
		// Any page number other than 1 or 2 leaves both pages where they are.
		if (page_num == 1)
		{
			this.QuestionPage1.transform.position = this.QuestionPagePos1.transform.position;
			this.QuestionPage2.transform.position = this.DisappearPos;
		}
		else if (page_num == 2)
		{
			this.QuestionPage2.transform.position = this.QuestionPagePos2.transform.position;
			this.QuestionPage1.transform.position = this.DisappearPos;
		}
	}
}
