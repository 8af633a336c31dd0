/*
 * Links one of three count buttons to a marker in ActivityTurn_Init.select_s and to the time value
 * of an ActivityTurn_Button_Down_RT. Awake turns time 5, 10 or 50 into marker index t 0, 1 or 2.
 * on_release then toggles that marker between local y 0 and -20 and puts the other two markers at
 * -20.
 */
using System;
using UnityEngine;
using com.u3d.bases.debug;
using haxe.lang;
using Og;

[System.Serializable]
public class ActivityTurn_time_Down_RT : MonoBehaviour
{
	public int time;
	public Transform Tattoo_turn_tattoo_button_T;
	public Transform Tattoo_turn_T;
	private ActivityTurn_Button_Down_RT tattoo_btn;
	private ActivityTurn_Init Tattoo_turn_accept_p;
	public int t;
	
	
	public ActivityTurn_time_Down_RT ()
	{
		time = -1;
		t = -1;
	}
	
	public virtual void Awake()
	{
		//get the control script
		tattoo_btn = (ActivityTurn_Button_Down_RT) Tattoo_turn_tattoo_button_T.GetComponent("ActivityTurn_Button_Down_RT");
		
		Tattoo_turn_accept_p = (ActivityTurn_Init) Tattoo_turn_T.GetComponent("ActivityTurn_Init");
		
		//change the int to T
		switch (time)
		{
			case 5:
				  //one time
				  t = -1;
				  t++;
				  break;
			case 10:
				  //ten times
				  t = -1;
				  t++;
				  t++;
				  break;
			case 50:
				  //fifty times
				  t = -1;
				  t++;
				  t++;
				  t++;
				  break;
			default:
				  break;
		}
	}
	
	public virtual void on_release()
	{
		for (int i = 0; i < 3; i++) {
			if ( i == t )
			{
				// A marker already at y 0 is switched off: it drops to -20 and the button's time
				// falls back to 1. Otherwise it rises to 0 and the button takes this control's
				// time, e.g. 10 for t 1.
				if ( ((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition.y == 0 )
				{
					//to up
					tattoo_btn.time = 1;
					
					int TempI = -20;
					Vector3 temp_v = ((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition;
					temp_v.y = ((float)TempI);
					((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition = temp_v;
				}
				else
				{
					//change the button time
					tattoo_btn.time = time;
					
					int TempI_1 = 0;
					Vector3 temp_v_tween = ((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition;
					temp_v_tween.y = ((float)TempI_1);
					((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition = temp_v_tween;
				}
				
			}
			else
			{
				int TempI_2 = -20;
				Vector3 temp_v_2 = ((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition;
				temp_v_2.y = ((float)TempI_2);
				((Component) Tattoo_turn_accept_p.select_s[i]).transform.localPosition = temp_v_2;
			}
		}
		
	}
	
	public virtual void Main() {
	 	
	}
}
