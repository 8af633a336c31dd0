/*
 * Builds the scrollable activity list when an "Init" notification arrives. Rows left from an
 * earlier build are destroyed first. Then one Activity_Item prefab is cloned per entry, placed on
 * a paged grid, and filled with head sprite, content text and a button or status label chosen by
 * the entry's Status. Every clone is tracked in AllItem so the next build can remove it. Finally
 * the page count and spacing are handed to the Page_Drag component on the same object.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Activity_CreateList : UnityEngine.MonoBehaviour {
    public virtual void Awake() {
        NotificationCenter.DefaultCenter().AddObserver(((object) (this)), "on_HxActivity_Init");
    }
    public virtual void on_HxActivity_Init(Notification e) {
        // Any EventThingsName other than "Init" is ignored.
        if (!(RuntimeServices.EqualityOperator(Reflect.@field(e.data, "EventThingsName"), "Init")))
            return ;
        // Clearing first keeps a repeated Init from stacking a second set of rows.
        this.destoryHeroList();
        object data = Reflect.@field(e.data, "EventParam");
        object list = data;
        if (!(data is Array))
            list = RuntimeServices.Coerce(list, typeof(Array));
        int len = HxArray.getLength((Array) list);
        The_2D_Tile_Sprite_MeshUV hero_uv_set = null;
        ColorTextMain ct = null;
        DynamicObject activity_info = null;
        TextMesh status_text = null;
        Activity_Item Activity_info = null;
        for (int i = 0; i < len; i++) {
            object items = data;
            if (!(data is Array))
                items = RuntimeServices.Coerce(items, typeof(Array));
            object entry = HxArray.getChildByIndex((Array) items, i);
            if (!(entry is DynamicObject))
                entry = RuntimeServices.Coerce(entry, typeof(DynamicObject));
            activity_info = (DynamicObject) entry;
            // The instantiated prefab is cast straight to Transform, so Activity_Item must
            // reference a Transform.
            UnityEngine.Transform ActivityItem = (UnityEngine.Transform) UnityEngine.Object.Instantiate((UnityEngine.Object) this.Activity_Item);
            ActivityItem.parent = ((UnityEngine.Component) this).gameObject.transform;
            this.AllItem.Add((object) ActivityItem);
            // Float division gives the page index, and each page shifts the row along x. For
            // example, with four rows per page, i = 5 gives Floor(1.25) = 1, so x = 0.3669657.
            float Item_Pos_X = 0.3669657f * UnityEngine.Mathf.Floor(i / this.EachPageShowNum);
            UnityEngine.Vector3 itemPosX = ActivityItem.localPosition;
            itemPosX.x = Item_Pos_X;
            ActivityItem.localPosition = itemPosX;
            // Row within the page: i = 5 gives 5 % 4 = 1, so y = 0.01760387 + 0.23951653 =
            // 0.2571204.
            float Item_Pos_Y = 0.01760387f + 0.23951653f * (i % this.EachPageShowNum);
            UnityEngine.Vector3 itemPosY = ActivityItem.localPosition;
            itemPosY.y = Item_Pos_Y;
            ActivityItem.localPosition = itemPosY;
            Activity_info = (Activity_Item) ((UnityEngine.Component) ActivityItem).gameObject.GetComponent("Activity_Item");
            // The raw entry is kept on the row's Activity_Item so other code can read it from the
            // row object.
            Activity_info.ActivityInfo = activity_info;
            hero_uv_set = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.Component) ActivityItem.FindChild("Activity_HeroHead")).GetComponent("The_2D_Tile_Sprite_MeshUV");
            // Head must be an object with numeric X and Y; set_mesh_uv applies them to the sprite
            // afterwards.
            hero_uv_set.SpriteX = RuntimeServices.UnboxSingle(Reflect.@field(Reflect.@field(activity_info, "Head"), "X"));
            hero_uv_set.SpriteY = RuntimeServices.UnboxSingle(Reflect.@field(Reflect.@field(activity_info, "Head"), "Y"));
            hero_uv_set.set_mesh_uv();
            ct = (ColorTextMain) ((UnityEngine.Component) ActivityItem.FindChild("Content")).GetComponent("ColorTextMain");
            ct.TextChangeDynamic = true;
            object content = Reflect.@field(activity_info, "Content");
            if (!(content is string))
                content = RuntimeServices.Coerce(content, typeof(string));
            ct.change_text((string) content);
            TextMesh btn_text = (TextMesh) ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button/Activity_Text_ButtonTf")).GetComponent(typeof(TextMesh));
            status_text = (TextMesh) ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).GetComponent(typeof(TextMesh));
            // Status 1 and -1 hide the button text and show a status label, differing only in the
            // label text. Status 0 shows the button. Any other Status leaves the prefab layout as
            // is.
            if (RuntimeServices.EqualityOperator(Reflect.@field(activity_info, "Status"), (object) 1)) {
                // x = 40 moves the button away from its visible slot.
                int Pos_X = 40;
                UnityEngine.Vector3 btnPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button")).transform.localPosition;
                btnPos.x = Pos_X;
                ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button")).transform.localPosition = btnPos;
                ((UnityEngine.Component) ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button/Activity_Text_ButtonTf")).GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
                float Pos_Y = 0.358546f;
                UnityEngine.Vector3 textPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition;
                textPos.y = Pos_Y;
                ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition = textPos;
                status_text.text = "已结束";
            }
            else 
                if (RuntimeServices.EqualityOperator(Reflect.@field(activity_info, "Status"), (object) 0)) {
                    float btn_Pos_X = 3.424535f;
                    UnityEngine.Vector3 btnPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button")).transform.localPosition;
                    btnPos.x = btn_Pos_X;
                    ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button")).transform.localPosition = btnPos;
                    // Type picks the button caption; a Type outside 0 to 2 leaves the caption
                    // null.
                    btn_text.text = this.getButtonText(RuntimeServices.UnboxInt32(Reflect.@field(activity_info, "Type")));
                    if (RuntimeServices.ToBool(Reflect.@field(activity_info, "Auto"))) {
                        float stus_Pos_Y = 0.06990885f;
                        UnityEngine.Vector3 textPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition;
                        textPos.y = stus_Pos_Y;
                        ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition = textPos;
                        status_text.text = "已自动参加";
                    }
                    else {
                        // Without Auto, the status label is parked at y = -1000 so nothing shows
                        // under the button.
                        int stus_Pos_Y1 = -1000;
                        UnityEngine.Vector3 textPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition;
                        textPos.y = stus_Pos_Y1;
                        ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition = textPos;
                    }
                }
                else 
                    if (RuntimeServices.EqualityOperator(Reflect.@field(activity_info, "Status"), (object) (-1))) {
                        int Pos_X1 = 40;
                        UnityEngine.Vector3 btnPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button")).transform.localPosition;
                        btnPos.x = Pos_X1;
                        ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button")).transform.localPosition = btnPos;
                        ((UnityEngine.Component) ((UnityEngine.Component) ActivityItem.FindChild("Activity_Button/Activity_Text_ButtonTf")).GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
                        float Pos_Y1 = 0.358546f;
                        UnityEngine.Vector3 textPos = ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition;
                        textPos.y = Pos_Y1;
                        ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).transform.localPosition = textPos;
                        status_text = (TextMesh) ((UnityEngine.Component) ActivityItem.FindChild("Activity_Item_Text")).GetComponent(typeof(TextMesh));
                        status_text.text = "非活动时间";
                    }
        }
        // len / EachPageShowNum is float division, so a partial page counts. For example, nine
        // entries give Ceil(2.25) = 3 pages and zero entries give 0.
        int total_page = (int) UnityEngine.Mathf.Ceil(len / this.EachPageShowNum);
        Page_Drag page_drag = (Page_Drag) ((UnityEngine.Component) this).gameObject.GetComponent("Page_Drag");
        page_drag.init_page_info(total_page, this.CurrentPage, this.EachPageDis);
    }
    public virtual void Main() {
    }
    /// <summary>
    /// Rows per page; a float so the page and row maths above divide without truncating.
    /// </summary>
    private float EachPageShowNum;
    public UnityEngine.Transform Activity_Item;
    public UnityEngine.GameObject StartPoint;
    private int CurrentPage;
    /// <summary>
    /// Page spacing passed to Page_Drag along with the page count.
    /// </summary>
    private float EachPageDis;
    /// <summary>
    /// Holds the Transform of every row created, so destoryHeroList can remove them.
    /// </summary>
    private ArrayList AllItem;
    public Activity_CreateList() {
        this.EachPageShowNum = 4;
        this.CurrentPage = 1;
        this.EachPageDis = 4.5f;
        this.AllItem = new ArrayList();
    }
    public string HuoDong_Id;
    /// <summary>
    /// Destroys each tracked row immediately, then empties the list so the same Transforms are
    /// never destroyed twice.
    /// </summary>
    public virtual void destoryHeroList() {
        for (int i = 0; i < this.AllItem.Count; i++) {
            UnityEngine.Transform item = this.AllItem[i] as UnityEngine.Transform;
            UnityEngine.Object.DestroyImmediate((UnityEngine.Object) ((UnityEngine.Component) item).gameObject);
        }
        this.AllItem.Clear();
    }
    /// <summary>
    /// Maps activity Type 0, 1 and 2 to a button caption; other ids return null.
    /// </summary>
    public virtual string getButtonText(int _id) {
        string _text = null;
        switch (_id) {
            case 0:
                _text = "挑战";
                break;
            case 1:
                _text = "领取";
                break;
            case 2:
                _text = "参加";
                break;
        }
        return _text;
    }
}
