/*
 * Opens or closes this window when an On_CrossServerWarMyRewardShowHide notification arrives,
 * switching the global ClickLayer while the window is open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class CrossServerWar_MyReward_ShowHide : MonoBehaviour
	{
		public virtual void Awake () 
		{
			NotificationCenter.DefaultCenter().AddObserver(this,"On_CrossServerWarMyRewardShowHide");
		}
		public virtual IEnumerator On_CrossServerWarMyRewardShowHide (Notification e) 
		{
			object _EventName = Reflect.field(e.data, "EventThingsName");
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_EventName, "show")) {
				ClickLayer.NowClickLayer=(2);
				animation.Play("Windows_Show");
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_EventName, "hide")) {
				animation.Play("Windows_Hide");
				// Waits for the length of the default animation clip, so the hide plays out before
				// layer 1 is restored and the window is destroyed; any other event name does
				// nothing.
				yield return new WaitForSeconds((float)this.animation.clip.length);
				ClickLayer.NowClickLayer=(1);
				UnityEngine.Object.DestroyImmediate(((Component)(this.transform)).gameObject);
			}
		}
		public virtual void Main () 
		{}
	} 
