/*
 * When released, reads the current window id and, on the guild, ranking or fire-fighting window,
 * finds that page's object by name and sets its world x to 2000, keeping y and z; on any other
 * window id it does nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.Events;

[Serializable]
public class Chat_Menu_Btn_Private_Talk_Clicked : MonoBehaviour
{
	public virtual void  on_release()
	{
		GameObject tong_page = null;
		
		int now_wind_id = Und3WindowId.Get_WIN_id();
		if (now_wind_id == (int)WIN_ID.MAIN_PAGE) {
			return;
		}
	
		if (now_wind_id == (int)WIN_ID.CHAT_PAGE) {
			return;
		}
		
		if (now_wind_id == (int)WIN_ID.GUILD_PAGE) {
			tong_page = GameObject.Find("Tong_Main_Page");
			int XPos=2000;
			// Transform.position returns a Vector3 copy, so x is changed on the local copy and the
			// whole vector is assigned back.
			Vector3 tongPos = tong_page.transform.position;
			tongPos.x = XPos;
			tong_page.transform.position = tongPos;
		} else if (now_wind_id == (int)WIN_ID.RANKING_PAGE) {
			tong_page = GameObject.Find("Ranking(Clone)");
			int XPos2=2000;
			Vector3 tongPos2 = tong_page.transform.position;
			tongPos2.x = XPos2;
			tong_page.transform.position = tongPos2;
		} else if (now_wind_id == (int)WIN_ID.FIRE_FIGHTING_PAGE) {
			tong_page = GameObject.Find("FireFighting(Clone)");
			int XPos3=2000;
			Vector3 tongPos3 = tong_page.transform.position;
			tongPos3.x = XPos3;
			tong_page.transform.position = tongPos3;
		}
	}
}
