/*
 * Fills the discount shop window from "On_HxDiscountShopInit" notifications and dispatches on
 * EventThingsName. The values "init", "refresh" and "exchangeInit" rebuild the item grid through
 * DiscountStores_Cut_Set and set the owned gold and page count. "discountInfo" fills the item
 * popup and resets the quantity and price that DiscountInfo_Show_Close and the confirm button
 * share. "exchangeTips" fills the exchange text and posts "on_HxExchangeInfoShow". "timerefresh"
 * writes one time string per item slot. Awake resolves DiscountThingsJs, so it must run before any
 * notification arrives.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class DiscountStoresInit : MonoBehaviour
{
	private DiscountStores_Cut_Set DiscountThingsJs;
	private Common_Param_function CommonJs;

	public Transform DiscountStores_Item_Info_T;
	public Transform Discount_Exchange_Info_T;
				
	public Transform DiscountStores_frame_cut_thing_T;
	
	private object IteamArr;
	/// <summary>
	/// Holds the number of item slots from an earlier build. It decides whether a later build
	/// reuses slots or creates all of them again.
	/// </summary>
	private double length = 0;
	
	public void Awake() {
		DiscountThingsJs = (DiscountStores_Cut_Set)DiscountStores_frame_cut_thing_T.GetComponent("DiscountStores_Cut_Set");
		CommonJs = Common_Param_function.Instance();
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxDiscountShopInit");
	}
	
	public void On_HxDiscountShopInit(Notification e) {
		object event_Name = Reflect.field(e.data, "EventThingsName");
		if (object.Equals(event_Name, "init"))
		{
			set_contents(e,false);
		}
		else if(object.Equals(event_Name, "refresh"))
		{
		    set_contents(e,true);
		}	
		else if(object.Equals(event_Name, "discountInfo"))
        {
			setItemInfo(e);
        }
        else if(object.Equals(event_Name, "exchangeTips"))
        {
			setExchangeTipsInfo(e);
        }
        else if(object.Equals(event_Name, "exchangeInit"))
        {
		    set_exchange_init(e);
        }	
        else if(object.Equals(event_Name, "timerefresh"))
        {
		    object timeArr = Reflect.field(e.data, "EventParam");
		    // This local shadows the field length. Index i is the item slot whose time text is
		    // set.
		    double length = HxArray.getLength((Array)timeArr);
		    for (int i = 0; i < length; i++ ) {
		        string text = HxArray.getChildByIndex((Array)timeArr,i) + "";
                DiscountThingsJs.time_text_set(i,text);
            }
        }		
	}

	private void set_contents(Notification e, bool isReUse) {
        object param = Reflect.field(e.data, "EventParam");

		IteamArr = Reflect.field(param, "GoodList");

        TextMesh obj = null;
        obj = (TextMesh)this.transform.Find("DiscountItem_own_gold_num_text").GetComponent(typeof(TextMesh));
        obj.text = Reflect.field(param, "OwnGold") + "";			

		double count = HxArray.getLength((Array)IteamArr);
		// A refresh reuses slots when it has no more items than length. For example, after an init
		// with 8 items, a refresh with 6 calls Create_re_Ietm(6) and a refresh with 10 calls
		// Create_all_Ietm(10).
		if(isReUse) {
		    if(count <= length) {
                DiscountThingsJs.Create_re_Ietm((int)count);
            }else {
			    DiscountThingsJs.Create_all_Ietm((int)count);
            }
        }else {
		    DiscountThingsJs.Create_all_Ietm((int)count);
        }
		
		// Only the init path stores the item count in length.
		if(!isReUse)
		    this.length = HxArray.getLength((Array)IteamArr);
		// count is a double, so count / 4 is a floating division before the ceiling. For example,
		// 9 items gives ceil(2.25) = 3 pages, four items to a page.
		Set_page_num((int)Math.Ceiling(count / 4));
		for (int i = 0; i < count; i++) {
			// The false flag marks shop items; set_exchange_init passes true for exchange items.
			DiscountThingsJs.Set_Item_Data(i,(DynamicObject)HxArray.getChildByIndex((Array)IteamArr,i),false);
		}
	}
	private void set_exchange_init(Notification e) {
        object param = Reflect.field(e.data, "EventParam");

		IteamArr = Reflect.field(param, "GoodList");

        TextMesh obj = null;
        obj = (TextMesh)this.transform.Find("DiscountItem_own_gold_num_text").GetComponent(typeof(TextMesh));
        obj.text = Reflect.field(param, "OwnGold") + "";			

		double count = HxArray.getLength((Array)IteamArr);
		// Unlike set_contents, this path raises length whenever the new list is longer. For
		// example, length 8 and 12 goods set length to 12 and create all 12 slots.
		if(count <= length) {
		    DiscountThingsJs.Create_re_Ietm((int)count);
		}else {
		    length = count;
		    DiscountThingsJs.Create_all_Ietm((int)count);
        }
		Set_page_num((int)Math.Ceiling(count / 4));
		for (int i = 0; i < count; i++) {
			DiscountThingsJs.Set_Item_Data(i,(DynamicObject)HxArray.getChildByIndex((Array)IteamArr,i),true);
		}
	}
	
	private void setItemInfo(Notification e) {
        object info = Reflect.field(e.data, "EventParam");
		// The point object's X and Y become the item picture's sprite coordinates.
		pic_position_set("DiscountStores_Item_Info_pic",(DynamicObject)Reflect.field(info, "point"));
		ColorTextMain chatText = (ColorTextMain)DiscountStores_Item_Info_T.Find("DiscountStores_Item_Info_ColorFont").GetComponent("ColorTextMain");
		string myStr = (string)Reflect.field(info, "Content");
		chatText.change_text(myStr);
		Slip bg = (Slip)(DiscountStores_Item_Info_T.Find("DiscountStoresItem_InfoList_Drag_Back")).GetComponent(typeof(Slip));
		// The scroll position resets and the end edge is set to the text height, so the drag range
		// fits the new description.
		bg.reset_page_pos();
		bg.set_end_edge_pos_dis(new Vector3(0,chatText.FontTotalHeight,0));

		DiscountInfo_Show_Close dicInfo = (DiscountInfo_Show_Close)DiscountStores_Item_Info_T.GetComponent("DiscountInfo_Show_Close");
		// Each time the popup opens, the quantity resets to 1 and the unit price is set to
		// IteamPrice. Convert.ToInt32 turns a null price into 0.
		dicInfo.buyItemNums = 1;
		dicInfo.buyItemPrice = Convert.ToInt32(Reflect.field(info, "IteamPrice"));

		set_gameobject_text_contents("DiscountStores_Item_Info_prices_text",Reflect.field(info, "IteamPrice") +"");
		set_gameobject_text_contents("DiscountStores_Item_Info_nums_text",dicInfo.buyItemNums +"");

		// update item count on the click-button 
        DiscountStores_Click_Event sBtnScp = (DiscountStores_Click_Event)DiscountStores_Item_Info_T.Find("DiscountStores_Item_Info_sure").GetComponent("DiscountStores_Click_Event");
        // The confirm button starts with the same quantity of 1 that the popup shows.
        sBtnScp.ItemNums = dicInfo.buyItemNums;
	}
	
	private void setExchangeTipsInfo(Notification e) {
        ColorTextMain chatText = (ColorTextMain)Discount_Exchange_Info_T.Find("DiscountStores_ExChange_Info_ColorFont").GetComponent("ColorTextMain");
        // A fixed tag prefix goes before the tip text, and the whole string is given to
        // change_text.
        string str = "<s:0.042><c:ffffff>" + Reflect.field(e.data, "EventParam");
        chatText.change_text(str);
        // The posted event has only EventThingsName "show".
        DynamicObject ev = new DynamicObject();
        Reflect.setField(ev, "EventThingsName", "show");
        NotificationCenter.DefaultCenter().PostNotification(
                    this,
                    "on_HxExchangeInfoShow",
                    ev);
	}
	
	public void pic_position_set(string url, DynamicObject p) {
        // The name is looked up only under DiscountStores_Item_Info_T, not under this object.
        The_2D_Tile_Sprite_MeshUV m_t = (The_2D_Tile_Sprite_MeshUV)DiscountStores_Item_Info_T.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV");
        m_t.SpriteX = Convert.ToSingle(Reflect.field(p, "X"));
        m_t.SpriteY = Convert.ToSingle(Reflect.field(p, "Y"));
        m_t.set_mesh_uv();	
	}
	
	public void set_gameobject_text_contents(string name_s, string text_s) {
        TextMesh obj = null;
        obj = (TextMesh)DiscountStores_Item_Info_T.Find(name_s).GetComponent(typeof(TextMesh));
        obj.text = text_s;
	}
	
	private void Set_page_num(int pages) {
        Transform BackTop = this.transform.Find("DiscountStores_frame_cut_bg");
        Page_Drag backjs = (Page_Drag)BackTop.GetComponent("Page_Drag");
        // pages comes from the ceiling of the item count divided by 4.
        backjs.init_page_info(pages,1,5.11094f);
	}
}
