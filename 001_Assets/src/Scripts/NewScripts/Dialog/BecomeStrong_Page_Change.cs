/*
 * Left or right paging arrow for the BecomeStrong list, chosen by clickName. It moves CurrentPage
 * in the shared BecomeStrong_PageNum within 1..TotalPage. Only when the page actually changes does
 * it ask for a list refresh and then a selection reset.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_Page_Change : MonoBehaviour{

	public string clickName;
	public Transform PageNum_T;
	BecomeStrong_PageNum BecomeStrongNumJS;
	
	public void Awake(){
		// Cached once in Awake, so PageNum_T must be assigned in the Inspector before the object
		// wakes.
		BecomeStrongNumJS=(BecomeStrong_PageNum)PageNum_T.GetComponent("BecomeStrong_PageNum");
	}
	
	public void on_release(){
		if(clickName == "rightClick"){
			if(BecomeStrongNumJS.CurrentPage < BecomeStrongNumJS.TotalPage){
				BecomeStrongNumJS.CurrentPage = BecomeStrongNumJS.CurrentPage + 1;
				NotificationCenter.DefaultCenter().PostNotification(this , "on_UIxPageByPageRefresh" , BecomeStrongNumJS.CurrentPage);
				// Id 0 is posted after the refresh, so the button with id 0 shows as selected and
				// all others as not. On pages past the first, no button is highlighted.
				NotificationCenter.DefaultCenter().PostNotification(this , "on_click_clicked" , 0);
			}
		}else if(clickName == "leftClick"){
			if(BecomeStrongNumJS.CurrentPage > 1){
				BecomeStrongNumJS.CurrentPage = BecomeStrongNumJS.CurrentPage - 1;
				NotificationCenter.DefaultCenter().PostNotification(this , "on_UIxPageByPageRefresh" , BecomeStrongNumJS.CurrentPage);
				NotificationCenter.DefaultCenter().PostNotification(this , "on_click_clicked" , 0);
			}
		}									
	}
	
}
