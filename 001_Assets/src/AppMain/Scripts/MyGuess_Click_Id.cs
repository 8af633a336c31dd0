/*
 * On release, looks up CrossServerWar_Data on "CrossServerWar(Clone)" and dispatches on BtnName.
 * "report" and "receive" pass the numeric id, "checkInfo" passes info_id, and any other name does
 * nothing.
 */
using System;
using UnityEngine;
[System.Serializable]
public class MyGuess_Click_Id : MonoBehaviour
	{
		public int id = 0 ;
		public String info_id = null ;
		public String BtnName = null ;
		private CrossServerWar_Data CrossWar_js = null;
		public virtual void on_release () 
		{
			CrossWar_js = (CrossServerWar_Data)GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data));
			string action = BtnName;
			if(action == "report")
				CrossWar_js.RequestWarInfo(id);
			else if (action == "receive")
				CrossWar_js.GetGusetPrize(id);
			else if (action == "checkInfo"){
				CrossWar_js.RequestPlayerInfo(info_id);
			}
				
		}
		public virtual void Main () 
		{}
	} 
