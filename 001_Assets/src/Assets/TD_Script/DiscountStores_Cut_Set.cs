/*
 * Lays out a grid of discount shop cards under this object and fills each card from a dynamic data
 * record. Create_all_Ietm clones the Discount_Item prefab until AllItems reaches the requested
 * count, Create_re_Ietm shows or hides cards along z, and Set_Item_Data and time_text_set write
 * into named children of one card picked by index. AllItems is created in Awake and indexed by
 * every other method, so Awake must run first; clear_arr resets it.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;
[Serializable]
public class DiscountStores_Cut_Set : MonoBehaviour
{
    /// <summary>
    /// V_length, H_length and page_length are layout steps; page_has_num is cards per page, placed
    /// two per row.
    /// </summary>
    [NonSerialized]
    static Single V_length = 2.327227f;
    [NonSerialized]
    static Single H_length = 1.352574f;
    [NonSerialized]
    static Single page_length = 5.11094f;
    [NonSerialized]
    static Int32 page_has_num = 4;
    public Transform Discount_Item = null;
    public ArrayList AllItems = null;
    public Transform StartPoint = null;
    private Common_Param_function CommonJs = null;
    public virtual void Awake()
    {
        this.CommonJs = (Common_Param_function)Common_Param_function.Instance();
        this.AllItems = new ArrayList();
    }
    public virtual void Create_all_Ietm(Int32 ItemsNums)
    {
        // Starts at the current count, so only missing cards are created; a count at or below
        // AllItems.Count creates nothing.
        for (Int32 i = (Int32)(this.AllItems.Count); (i < ItemsNums); ++i)
        {
            Vector3 pos = default(Vector3);
            // Page i/4 adds page_length to x, column (i%4)%2 adds V_length, and row (i%4)/2 adds
            // H_length to y. Example: i = 5 gives page 1, column 1, row 0, so x = page_length +
            // V_length + StartPoint x and y = StartPoint y.
            pos.x = i / page_has_num * page_length + i % page_has_num % 2 * V_length + this.StartPoint.position.x;
            pos.y = i % page_has_num / 2 * H_length + this.StartPoint.position.y;
            pos.z = 2;
            Transform item = Instantiate(this.Discount_Item, pos, Quaternion.identity) as Transform;
            item.parent = (Transform)this.gameObject.transform;
            item.gameObject.name = "Discount_cut_item" + i;
            this.AllItems.Add(item);
        }
    }
    public virtual void clear_arr()
    {
        DiscountStores_Cut_Set temp_this = (DiscountStores_Cut_Set)this;
        temp_this.removeArrayContent(this.AllItems);
    }
    /// <summary>
    /// Destroys each entry's GameObject at once, then empties the list so the next Create_all_Ietm
    /// starts again from index 0.
    /// </summary>
    void removeArrayContent(ArrayList arr)
    {
        Transform oldObj = default(Transform);
        for (Int32 i = 0; (i < arr.Count); ++i)
        {
            oldObj = (Transform)(arr[i] as Transform);
            GameObject.DestroyImmediate((UnityEngine.Object)oldObj.gameObject);
        }
        arr.Clear();
    }
    public virtual void Create_re_Ietm(Int32 ItemsNums)
    {
        // Every card is first reset to z 2, then cards from index ItemsNums upward go to z 50. For
        // example, 6 cards with ItemsNums 4 leaves cards 0 to 3 shown and cards 4 and 5 hidden,
        // with nothing created or destroyed.
        for (Int32 i = 0; (i < this.AllItems.Count); i++)
        {
            Transform temp = (Transform)(this.AllItems[i] as Transform);
            Int32 shownZ = (Int32)(2);
            Vector3 shownPos = temp.transform.localPosition;
            shownPos.z = shownZ;
            temp.transform.localPosition = shownPos;
            if ((i < ItemsNums))
            {
                continue;
            }
            Int32 hiddenZ = (Int32)(50);
            Vector3 hiddenPos = temp.transform.localPosition;
            hiddenPos.z = hiddenZ;
            temp.transform.localPosition = hiddenPos;
        }
    }
    public virtual void Set_Item_Data(Int32 num, DynamicObject e, Boolean isExChange)
    {
        // num must be below the count made by Create_all_Ietm, and each named child must exist on
        // the prefab, or .gameObject is read from null.
        Transform item = (Transform)(this.AllItems[num] as Transform);
        GameObject buy_btn = (GameObject)item.FindChild("DiscountItembuy_btn").gameObject;
        GameObject item_picp = (GameObject)item.FindChild("DiscountItem_Item_pic").gameObject;
        GameObject time_text = (GameObject)item.FindChild("DiscountItem_item_time_text").gameObject;
        GameObject name_text = (GameObject)item.FindChild("DiscountItem_item_name_text").gameObject;
        GameObject num_re = (GameObject)item.FindChild("DiscountItem_num_text").gameObject;
        GameObject item_price_text = (GameObject)item.FindChild("DiscountItem_item_price_text").gameObject;
        GameObject item_discount_price_text = (GameObject)item.FindChild("DiscountItem_item_discount_price_text").gameObject;
        DiscountStores_Click_Event cs = default(DiscountStores_Click_Event);
        cs = (DiscountStores_Click_Event)(buy_btn.GetComponent("DiscountStores_Click_Event"));
        // The buy button gets both the id and the exchange flag; the picture below gets only the
        // id.
        cs.ItemId = (String)(RuntimeServices.Coerce(Reflect.@field((object)e, "id"), typeof(String)));
        cs.IsExChageTip = (Boolean)isExChange;
        Transform bt_texp = (Transform)buy_btn.transform.FindChild("DiscountItem_buy_text");
        TextMesh txt_mes = (TextMesh)bt_texp.GetComponent(typeof(TextMesh));
        GameObject effect_show = (GameObject)item.FindChild("DiscountItem_effect_show").gameObject;
        // The effect sits at local y 0 when isshow equals 1 and at y -20 otherwise.
        if ((RuntimeServices.EqualityOperator(Reflect.@field((object)e, "isshow"), 1)))
        {
            Int32 shownY = (Int32)(0);
            Vector3 shownPos = effect_show.transform.localPosition;
            shownPos.y = shownY;
            effect_show.transform.localPosition = shownPos;
        }
        else
        {
            Int32 hiddenY = (Int32)(-20);
            Vector3 hiddenPos = effect_show.transform.localPosition;
            hiddenPos.y = hiddenY;
            effect_show.transform.localPosition = hiddenPos;
        }
        cs = (DiscountStores_Click_Event)(item_picp.GetComponent("DiscountStores_Click_Event"));
        cs.ItemId = (String)(RuntimeServices.Coerce(Reflect.@field((object)e, "id"), typeof(String)));
        this.pic_position_set(item_picp, (DynamicObject)(RuntimeServices.Coerce(Reflect.@field((object)e, "point"), typeof(DynamicObject))));
        this.set_gameobject_text_contents(name_text, (String)(RuntimeServices.Coerce(Reflect.@field((object)e, "name"), typeof(String))), (String)(RuntimeServices.Coerce(Reflect.@field((object)e, "nameColor"), typeof(String))));
        // Appending String.Empty turns numeric fields into text; the empty colour leaves the
        // material unchanged.
        this.set_gameobject_text_contents(item_price_text, Reflect.@field((object)e, "oldprice") + String.Empty, String.Empty);
        this.set_gameobject_text_contents(item_discount_price_text, Reflect.@field((object)e, "newprice") + String.Empty, String.Empty);
        this.set_gameobject_text_contents(num_re, Reflect.@field((object)e, "num") + String.Empty, String.Empty);
        String str1 = default(String);
        str1 = (String)null;
        if ((RuntimeServices.EqualityOperator(Reflect.@field((object)e, "lefttime"), -1)))
        {
            str1 = "倒计时：永久";
        }
        else
        {
            str1 = "倒计时：" + Reflect.@field((object)e, "lefttime");
        }
        // Exchange mode runs after the price texts because it overwrites the discount price line
        // set above.
        if (isExChange)
        {
            txt_mes.text = "兑换";
            this.set_gameobject_text_contents(item_discount_price_text, "道具兑换", String.Empty);
        }
        else
        {
            txt_mes.text = "购买";
        }
    }
    public virtual void time_text_set(Int32 num, String timeTextString)
    {
        // Rewrites only the time text of card num, so a timer can refresh it without resending the
        // record.
        Transform item = (Transform)(this.AllItems[num] as Transform);
        GameObject name_text = (GameObject)item.FindChild("DiscountItem_item_time_text").gameObject;
        this.set_gameobject_text_contents(name_text, "倒计时：" + timeTextString, String.Empty);
    }
    /// <summary>
    /// Moves obj to local y _p, the same way Set_Item_Data shows and hides the effect.
    /// </summary>
    public virtual void set_gameobject_show_hide(GameObject obj, Single _p)
    {
        Single py = _p;
        Vector3 localPos = obj.transform.localPosition;
        localPos.y = py;
        obj.transform.localPosition = localPos;
    }
    public virtual void set_gameobject_text_contents(GameObject obj, String text_s, String color)
    {
        TextMesh txt_mes = default(TextMesh);
        txt_mes = (TextMesh)null;
        txt_mes = (TextMesh)obj.GetComponent(typeof(TextMesh));
        txt_mes.text = text_s;
        // An empty colour keeps the current material; otherwise CommonJs, set in Awake, supplies
        // the material for that colour name.
        if ((color != String.Empty))
        {
            MeshRenderer meshr = (MeshRenderer)obj.GetComponent(typeof(MeshRenderer));
            meshr.renderer.material = (Material)this.CommonJs.get_text_color(color);
        }
    }
    public virtual void pic_position_set(GameObject obj, DynamicObject p)
    {
        // Copies the record's X and Y into the sprite, then set_mesh_uv applies them, so it must
        // follow both assignments.
        The_2D_Tile_Sprite_MeshUV p_UV = (The_2D_Tile_Sprite_MeshUV)(obj.GetComponent("The_2D_Tile_Sprite_MeshUV"));
        p_UV.SpriteX = (Single)(RuntimeServices.UnboxSingle(Reflect.@field((object)p, "X")));
        p_UV.SpriteY = (Single)(RuntimeServices.UnboxSingle(Reflect.@field((object)p, "Y")));
        p_UV.set_mesh_uv();
    }
}
