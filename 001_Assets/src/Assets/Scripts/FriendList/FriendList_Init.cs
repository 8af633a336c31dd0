/*
 * Builds the friend list window from an Init notification. Entry 0 of the friends array fills the
 * player's own name, location and icon. Every later entry becomes a cloned row with its id, name,
 * sex-based icon, login-state icon and location, parented under AllList and stacked 0.9 apart.
 * Rows from an earlier Init are destroyed first, and each new row gets the mask's clip values on
 * its children's materials. The page count, at three friends per page, is passed to the
 * DragBoxYAxis scroller.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class FriendList_Init : MonoBehaviour
{
    /// <summary>
    /// Template row cloned once per friend, which must carry FriendItem_Data and the named child
    /// transforms looked up below.
    /// </summary>
    public Transform friendItem;
    public Transform myIcon;
    public Transform myName;
    public Transform myLocation;
    public Transform AllList;
    public Transform PositionMask;
    private Set_Mask PositionMaskSrc;
    private int TotalPages;
    private int CurrentPage = 1;
    /// <summary>
    /// A float so the page division is not truncated before Mathf.Ceil.
    /// </summary>
    private float EachPageShowNum = 3;
    private Common_Param_function Common_param_function;

    public virtual void Awake ()
    {
        // Registers for the on_HxFriendList_Init notification, and the handler ignores any event
        // whose EventThingsName is not Init.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFriendList_Init");
        Common_param_function = Common_Param_function.Instance();
    }

    public virtual void on_HxFriendList_Init (Notification notification)
    {
        if (!RuntimeServices.EqualityOperator(Reflect.field(notification.data, "EventThingsName"), "Init"))
            return;
        object eventParam = Reflect.field(notification.data, "EventParam");
        object friends = Reflect.field(eventParam, "friends");
        // count includes the player's own entry at index 0, so the number of friends is count - 1.
        int count = HxArray.getLength((Array)RuntimeServices.Coerce(friends, typeof(Array)));
        haxe.lang.DynamicObject friendData = null;
        float rowHeight = 0.9f;
        Transform item = null;
        PositionMaskSrc = (Set_Mask)PositionMask.GetComponent(typeof(Set_Mask));
        // create_mask runs before the rows are built, because change_all_child_shader copies the
        // mask's _t, _r, _d and _l values into each row.
        PositionMaskSrc.create_mask();

		haxe.lang.DynamicObject myData = null;
		object firstChild = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(friends, typeof(Array)), 0);
		myData = (haxe.lang.DynamicObject)RuntimeServices.Coerce(firstChild, typeof(haxe.lang.DynamicObject));

        TextMesh myNameMesh = (TextMesh)myName.GetComponent(typeof(TextMesh));
        myNameMesh.text = (string)RuntimeServices.Coerce(Reflect.field(myData, "nickname"), typeof(string));

        TextMesh myLocationMesh = (TextMesh)myLocation.GetComponent(typeof(TextMesh));
        myLocationMesh.text = (string)RuntimeServices.Coerce(Reflect.field(myData, "location"), typeof(string));

        The_2D_Tile_Sprite_MeshUV myIconSprite = (The_2D_Tile_Sprite_MeshUV)myIcon.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));

        // A sex value of 1 moves the icon tile to SpriteX 83, and any other value leaves the
        // template's tile.
        if (RuntimeServices.EqualityOperator(Reflect.field(myData, "sex"), 1)) {
            myIconSprite.SpriteX = 83;
            myIconSprite.set_mesh_uv();
        }

        The_2D_Tile_Sprite_MeshUV iconSprite = null;
        The_2D_Tile_Sprite_MeshUV stateIcon = null;
        TextMesh nameMesh = null;
        TextMesh locationMesh = null;
        IEnumerator children = UnityRuntimeServices.GetEnumerator(AllList);
        Transform child;

        // Destroys every existing row so a repeated Init does not stack new rows on old ones.
        // Unity destroys objects at frame end, so the enumeration is not disturbed.
        while (children.MoveNext()) {
            object current = children.Current;
            child = (Transform)current;
            UnityEngine.Object.Destroy(child.gameObject);
            UnityRuntimeServices.Update(children, child);
        }

        Transform chatBtn;
        FriendItem_Data _friendItemData;

        // Starts at 1 to skip the player's own entry.
        for (int index = 1; index < count; index++) {
            item = (Transform)UnityEngine.Object.Instantiate(friendItem);
            object entry = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(friends, typeof(Array)), index);
            friendData = (haxe.lang.DynamicObject)RuntimeServices.Coerce(entry, typeof(haxe.lang.DynamicObject));
            _friendItemData = (FriendItem_Data)item.GetComponent("FriendItem_Data");
            _friendItemData.friendItemId = RuntimeServices.UnboxInt32(Reflect.field(friendData, "playerId"));
            _friendItemData.friendItemName = (string)RuntimeServices.Coerce(Reflect.field(friendData, "nickname"), typeof(string));
            iconSprite = (The_2D_Tile_Sprite_MeshUV)item.Find("FriendItem_Icon").GetComponent(
                typeof(The_2D_Tile_Sprite_MeshUV));

            if (RuntimeServices.EqualityOperator(Reflect.field(friendData, "sex"), 1)) {
                iconSprite.SpriteX = 83;
                iconSprite.set_mesh_uv();
            }

            nameMesh = (TextMesh)item.Find("FriendItem_Name_Text").GetComponent(typeof(TextMesh));
            nameMesh.text = (string)RuntimeServices.Coerce(Reflect.field(friendData, "nickname"), typeof(string));

            stateIcon = (The_2D_Tile_Sprite_MeshUV)item.Find("FriendItem_Sex_Icon").GetComponent(
                typeof(The_2D_Tile_Sprite_MeshUV));

            // The status icon tile depends on both loginState and sex. It is 610 or 669 when
            // loginState is 1 and 731 or 790 otherwise, using the first of each pair for sex 1.
            if (RuntimeServices.EqualityOperator(Reflect.field(friendData, "loginState"), 1)) {
                if (RuntimeServices.EqualityOperator(Reflect.field(friendData, "sex"), 1)) {
                    stateIcon.SpriteX = 610;
                    stateIcon.set_mesh_uv();
                }
                else {
                    stateIcon.SpriteX = 669;
                    stateIcon.set_mesh_uv();
                }
            }
            else {
                if (RuntimeServices.EqualityOperator(Reflect.field(friendData, "sex"), 1)) {
                    stateIcon.SpriteX = 731;
                    stateIcon.set_mesh_uv();
                }
                else {
                    stateIcon.SpriteX = 790;
                    stateIcon.set_mesh_uv();
                }

                // When loginState is not 1, the chat button is hidden, its collider disabled and
                // its label drawn with the gray text material, so no private chat can start from
                // this row.
                chatBtn = item.Find("FriendItem_Pop_Menu/FriendItem_Chat_Btn");

                chatBtn.renderer.enabled = false;
                chatBtn.collider.active = false;
                chatBtn = item.Find("FriendItem_Pop_Menu/FriendItem_Chat_Btn/FriendItem_Chat_Btn_Text");
                chatBtn.renderer.material = Common_param_function.get_text_color("Gray");
            }

            locationMesh = (TextMesh)item.Find("FriendItem_Location_Text").GetComponent(typeof(TextMesh));
            locationMesh.text = (string)RuntimeServices.Coerce(Reflect.field(friendData, "location"), typeof(string));
            item.parent = AllList.transform;
            // Rows stack upward by rowHeight, so index 1 sits at y = -1.832412, index 2 at
            // -0.932412 and index 3 at -0.032412.
            item.localPosition = new Vector3(- 2.320367f, (rowHeight) * (index - 1) - 1.832412f, - 10);
            change_all_child_shader(item);
        }

        // For example, count 8 gives 7 friends and Ceil(7 / 3) = 3 pages, while with only the
        // player's entry (count 1) the result is 0.
        TotalPages = (int)Mathf.Ceil((count - 1) / EachPageShowNum);

        DragBoxYAxis dragBox = (DragBoxYAxis)transform.Find("FriendList/DragBoxArea").GetComponent("DragBoxYAxis");
        dragBox.initPages(TotalPages, CurrentPage);
    }

    /// <summary>
    /// Walks only the direct children of _Contents. Each child with a Renderer gets the mask's _t,
    /// _r, _d and _l values and _clip = 1 on its material. Grandchildren are not visited, so
    /// renderers nested deeper keep their material values.
    /// </summary>
    public virtual void change_all_child_shader (object _Contents)
    {
        Transform child;
        IEnumerator children = UnityRuntimeServices.GetEnumerator(_Contents);

        while (children.MoveNext()) {
            object current = children.Current;
            child = (Transform)current;

            if (child.GetComponent(typeof(Renderer)) != null) {
                child.renderer.material.SetFloat("_t", PositionMaskSrc._t);
                UnityRuntimeServices.Update(children, child);
                child.renderer.material.SetFloat("_r", PositionMaskSrc._r);
                UnityRuntimeServices.Update(children, child);
                child.renderer.material.SetFloat("_d", PositionMaskSrc._d);
                UnityRuntimeServices.Update(children, child);
                child.renderer.material.SetFloat("_l", PositionMaskSrc._l);
                UnityRuntimeServices.Update(children, child);
                child.renderer.material.SetFloat("_clip", 1f);
                UnityRuntimeServices.Update(children, child);
            }
        }
    }

    public virtual void Main()
    {
    }
}
