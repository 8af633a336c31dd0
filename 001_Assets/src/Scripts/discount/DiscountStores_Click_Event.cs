/*
 * A single button script whose inspector flags choose the click event it posts to "main_on_event".
 * The flags are checked in a fixed order, and each true flag overwrites the fields it sets. If
 * several flags are true, the last one wins for shared fields, with IsRecharge checked last. With
 * no flag set, the event carries only EventType "click".
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class DiscountStores_Click_Event : MonoBehaviour
{
	public string ItemId;
	/// <summary>
	/// DiscountStoresInit.setItemInfo and DiscountInfo_Reduction keep this count equal to the shown
	/// quantity.
	/// </summary>
	public int ItemNums;
	public bool IsSend;
	public bool IsRecharge;
	public bool IsBuy;
	public bool IsBuyPage;
	public bool IsExChageTip;
	public bool IsExChage;
	public bool IsCheck;
	private DynamicObject ev;
	
	public void on_release() {
		// Each press builds a new event object, so no fields remain from an earlier press.
		ev = new DynamicObject();
		Reflect.setField(ev, "EventType", "click");
		if(IsSend) {
			Reflect.setField(ev, "EventNode", "DiscountShop");
			Reflect.setField(ev, "EventFrom", "UIDiscountShop");
            Reflect.setField(ev, "EventParam", null);
			Reflect.setField(ev, "EventThingsName", "hide");		
		}
		if(IsBuyPage)
		{
			Reflect.setField(ev, "EventNode", "DiscountShop");
			Reflect.setField(ev, "EventFrom", "UIDiscountShop");	
			// IsExChageTip takes effect only together with IsBuyPage. It switches the name from
			// "buyPage" to "exchangeTips", and both carry ItemId.
			if(IsExChageTip) Reflect.setField(ev, "EventThingsName", "exchangeTips");			
			else Reflect.setField(ev, "EventThingsName", "buyPage");
			Reflect.setField(ev, "EventParam", ItemId);
		}
		if(IsExChage)
		{
			Reflect.setField(ev, "EventNode", "DiscountShop");
			Reflect.setField(ev, "EventFrom", "UIExchangeInfo");
			Reflect.setField(ev, "EventThingsName", "exchange");/**兑换**/
            Reflect.setField(ev, "EventParam", null);
		}
		if(IsBuy)
		{
			Reflect.setField(ev, "EventNode", "DiscountShop");
			Reflect.setField(ev, "EventFrom", "UIDiscountInfo");
			Reflect.setField(ev, "EventThingsName", "buy");/**购买**/
			// The buy event carries the chosen quantity as its parameter.
			Reflect.setField(ev, "EventParam", ItemNums);
		}
		if(IsCheck)
		{
			Reflect.setField(ev, "EventNode", "DiscountShop");
			Reflect.setField(ev, "EventFrom", "UIDiscountShop");
			Reflect.setField(ev, "EventThingsName", "showTips");
			Reflect.setField(ev, "EventParam", ItemId);
		}
		if(IsRecharge)
		{
			// The recharge button sends to the "Menu" node instead of "DiscountShop".
			Reflect.setField(ev, "EventNode", "Menu");
			Reflect.setField(ev, "EventFrom", "UIRecharge");
			Reflect.setField(ev, "EventThingsName", "Show");
			Reflect.setField(ev, "EventParam", null);			
		}

		NotificationCenter.DefaultCenter().PostNotification(
                this,
                "main_on_event",
                ev);
	}
}
