/*
 * Handles the buttons in a friend row's pop menu, where btnName picks viewing equipment,
 * unfriending or starting a private chat. Each branch reads the row's FriendItem_Data and fills
 * the shared ev and param objects, and after the branches ev is posted as main_on_event. The chat
 * branch also restyles the chat page's type tabs and posts a Friend_Page Hide event first, so
 * listeners get Hide before the chat request.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FriendItem_Btn : MonoBehaviour
{
    /// <summary>
    /// The values "viewInfo", "unfriend" and "chat" each select a branch, and the string comparison
    /// is exact.
    /// </summary>
    public string btnName;

    public Transform _friendItem;
    private int _id;
    private string _name;
    private FriendItem_Data _friendItemData;
    /// <summary>
    /// Created once in the constructor and reused on every press, so fields set by an earlier press
    /// stay on the object.
    /// </summary>
    private haxe.lang.DynamicObject ev;
    private haxe.lang.DynamicObject param;
    private Common_Param_function Common_param_function;

    public FriendItem_Btn ()
    {
        ev = new haxe.lang.DynamicObject();
        param = new haxe.lang.DynamicObject();
    }

    public virtual void on_release ()
    {
        string buttonName = btnName;

        if (RuntimeServices.EqualityOperator(buttonName, "viewInfo")) {
            _friendItemData = (FriendItem_Data)_friendItem.GetComponent("FriendItem_Data");
            _name = _friendItemData.friendItemName;

			// WindId and Name travel together in param, which becomes the event's EventParam.
			Reflect.setField(param, "WindId", 63);/////看装备：！！
			Reflect.setField(param, "Name", _name);//角色名

			Reflect.setField(ev, "EventType", "click");
			Reflect.setField(ev, "EventNode", "GameContainer");
			Reflect.setField(ev, "EventFrom", "UIGameContainer");
			Reflect.setField(ev, "EventThingsName", "ViewEquip");
			Reflect.setField(ev, "EventParam", param);
			// The row sits four levels below the transform moved here, so the hierarchy depth must
			// not change.
			_friendItem.parent.parent.parent.parent.localPosition = new Vector3(1000, 0, 0);
        }
        else if (RuntimeServices.EqualityOperator(buttonName, "unfriend")) {
            _friendItemData = (FriendItem_Data)_friendItem.GetComponent("FriendItem_Data");
            _id = _friendItemData.friendItemId;

			Reflect.setField(param, "DelPlayerId",_id);//要删除的好友角色ID

			Reflect.setField(ev, "EventType", "click");
			Reflect.setField(ev, "EventNode", "Friend_Page");
			Reflect.setField(ev, "EventFrom", "UIFriend_Page");
			Reflect.setField(ev, "EventThingsName", "Delete");
			Reflect.setField(ev, "EventParam", param);
        }
        else if (RuntimeServices.EqualityOperator(buttonName, "chat")) {
            _friendItemData = (FriendItem_Data)_friendItem.GetComponent("FriendItem_Data");
            _name = _friendItemData.friendItemName;

			Reflect.setField(ev, "EventType", "click");
			Reflect.setField(ev, "EventNode", "Chat_Page");
			Reflect.setField(ev, "EventFrom", "UIChat_Page");
			Reflect.setField(ev, "EventThingsName", "Get_Private_Chat_Player");
			// Unlike the other branches, EventParam here is the bare name string, not the param
			// object.
			Reflect.setField(ev, "EventParam", _name);

			// Pushes the third ancestor to (1000,1000,1000), one level below the transform the Btn
			// paths are looked up from.
			_friendItem.parent.parent.parent.localPosition = new Vector3(1000, 1000, 1000);

            Common_param_function = Common_Param_function.Instance();

            // Selects chat type tab 4 and deselects tab 6. Tab 4 gets its Select renderer on and
            // Bg off with yellow text, and tab 6 gets the reverse with white text.
            Transform btn4Bg = _friendItem.parent.parent.parent.parent.Find("Btn/Chat_Page_Chat_Type_Btn4_Bg");
            Transform btn4Select = _friendItem.parent.parent.parent.parent.Find("Btn/Chat_Page_Chat_Type_Btn4_Select");
            Transform btn4Text = _friendItem.parent.parent.parent.parent.Find("Btn/Chat_Page_Chat_Type_Btn4_Text");
            btn4Bg.renderer.enabled = false;
            btn4Select.renderer.enabled = true;

            TextMesh btn4TextMesh = (TextMesh)btn4Text.GetComponent("TextMesh");
            btn4TextMesh.renderer.material = Common_param_function.get_text_color("Yellow");

            Transform btn6Bg = _friendItem.parent.parent.parent.parent.Find("Btn/Chat_Page_Chat_Type_Btn6_Bg");
            Transform btn6Select = _friendItem.parent.parent.parent.parent.Find("Btn/Chat_Page_Chat_Type_Btn6_Select");
            Transform btn6Text = _friendItem.parent.parent.parent.parent.Find("Btn/Chat_Page_Chat_Type_Btn6_Text");

            btn6Bg.renderer.enabled = true;
            ((MeshRenderer)btn6Select.GetComponent(typeof(MeshRenderer))).enabled = false;

            TextMesh btn6TextMesh = (TextMesh)btn6Text.GetComponent("TextMesh");
            btn6TextMesh.renderer.material = Common_param_function.get_text_color("White");

			haxe.lang.DynamicObject hideEvent = new haxe.lang.DynamicObject();

			Reflect.setField(hideEvent, "EventType","click");
			Reflect.setField(hideEvent, "EventNode", "Friend_Page");
			Reflect.setField(hideEvent, "EventFrom", "UIFriend_Page");
			Reflect.setField(hideEvent, "EventThingsName", "Hide");
			Reflect.setField(hideEvent, "EventParam",null);

            // Posted immediately, so this Hide event is dispatched before ev at the end of the
            // method.
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", hideEvent);
        }

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
    }
    public virtual void Main()
    {
    }

}
