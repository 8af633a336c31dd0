/*
 * Runs the quantity-decrease button of the discount item popup. Each release looks up the shared
 * DiscountInfo_Show_Close again, lowers buyItemNums, and redraws the quantity and total price. It
 * also copies the new count to the confirm button, so the buy event it posts carries the shown
 * quantity.
 */
using System;
using UnityEngine;

[Serializable]
public class DiscountInfo_Reduction : MonoBehaviour
{
    private DiscountInfo_Show_Close DiscountStores_item_info;
    public Transform DiscountStores_Item_Info_T;

    public void on_release() {
        DiscountStores_item_info = (DiscountInfo_Show_Close)GameObject.Find("DiscountStores_Item_Info").GetComponent("DiscountInfo_Show_Close");
        pill_count();
    }

    public void pill_count() {
        DiscountStores_item_info.buyItemNums = DiscountStores_item_info.buyItemNums - 1;
        // The quantity never drops below 1. For example, 1 goes to 0 and is raised back to 1, so a
        // unit price of 30 still shows a total of 30.
        if(DiscountStores_item_info.buyItemNums <= 1)
                DiscountStores_item_info.buyItemNums = 1;
        set_gameobject_text_contents("DiscountStores_Item_Info_nums_text", DiscountStores_item_info.buyItemNums + "");
        // The total is quantity times unit price, for example 3 * 30 gives "90".
        set_gameobject_text_contents("DiscountStores_Item_Info_prices_text", DiscountStores_item_info.buyItemNums * DiscountStores_item_info.buyItemPrice + "");

        // update item count on the click-button 
        DiscountStores_Click_Event sBtnScp = (DiscountStores_Click_Event)GameObject.Find("DiscountStores_Item_Info_sure").GetComponent("DiscountStores_Click_Event");
        sBtnScp.ItemNums = DiscountStores_item_info.buyItemNums;
    }
    
    public void set_gameobject_text_contents(string name_s, string text_s) {
        TextMesh obj = null;
        obj = (TextMesh)GameObject.Find(name_s).GetComponent(typeof(TextMesh));
        obj.text = text_s;
    }
}
