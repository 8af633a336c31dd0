/*
 * Shows or hides the whole discount shop on "On_HxDiscountShopShowHide" notifications. The handler
 * is a coroutine, so hiding can wait out the clip before it resets the click layer to 0 and
 * destroys the parent object.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DiscountStoresShowHide : MonoBehaviour
{
	
	public void Awake() { 
		NotificationCenter.DefaultCenter()
                    .AddObserver(this,"On_HxDiscountShopShowHide");
	}
	
	public IEnumerator On_HxDiscountShopShowHide(Notification e) {
        
		object eventName = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(eventName, "show"))
        {
	        // Showing sets click layer 1.
	        ClickLayer.NowClickLayer = 1;	
    	    animation.Play("Windows_Show");
        }
		else if(object.Equals(eventName, "hide"))
		{
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(this.animation.clip.length);
        ClickLayer.NowClickLayer = 0;	
            // Destroying the parent also removes this component.
            DestroyImmediate(this.transform.parent.gameObject);
		}
	}
}
