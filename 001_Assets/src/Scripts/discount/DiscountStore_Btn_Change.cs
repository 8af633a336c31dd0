/*
 * A tab button for the discount shop. On release it posts a click event named by EventThingName
 * with a null parameter. It then sets this button's sprite X to 2 and other_btn_t's sprite X to
 * 116, and rebuilds both meshes.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class DiscountStore_Btn_Change : MonoBehaviour
{
	public Transform other_btn_t;
	public string EventThingName;
	public void on_release() {
		send_event();
		pic_position_set(this.transform,2);
		pic_position_set(other_btn_t,116);
	}
	
	private void pic_position_set(Transform obj, int _x) {
        The_2D_Tile_Sprite_MeshUV obj_t = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
        obj_t.SpriteX = _x;
        // Changing SpriteX alone has no visible effect until set_mesh_uv recomputes the UVs.
        obj_t.set_mesh_uv();
	}
	
	private void send_event() {
         DynamicObject ev = new DynamicObject();
         Reflect.setField(ev, "EventType", "click");
         Reflect.setField(ev, "EventNode", "DiscountShop");
         Reflect.setField(ev, "EventFrom", "UIDiscountShop");
         Reflect.setField(ev, "EventThingsName", EventThingName);
         Reflect.setField(ev, "EventParam", null);

         NotificationCenter.DefaultCenter().PostNotification(
                 this,
                 "main_on_event",
                 ev);
	}
}
