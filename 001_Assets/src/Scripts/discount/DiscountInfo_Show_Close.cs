/*
 * Holds the popup's current quantity and unit price, which DiscountStoresInit and
 * DiscountInfo_Reduction write. It plays the show or hide animation on "on_HxDiscountInfoShow"
 * notifications.
 */
using System;
using UnityEngine;

[Serializable]
public class DiscountInfo_Show_Close : MonoBehaviour
{
	public int buyItemNums;
  	public int buyItemPrice;

	public void Awake() { 
	NotificationCenter.DefaultCenter()
                    .AddObserver(this,"on_HxDiscountInfoShow");
	}

    public void on_HxDiscountInfoShow(Notification e) {
	object eventName = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(eventName, "show"))
        {
	        // Showing sets click layer 2 and hiding sets layer 1.
	        ClickLayer.NowClickLayer = 2;	
	    animation.Play("Windows_Show");
        }
        else if (object.Equals(eventName, "hide"))
        {
		animation.Play("Windows_Hide");
	        ClickLayer.NowClickLayer = 1;
        }
    }
}
