/*
 * Function-state tab button for the BecomeStrong dialog. On release it posts a click event to
 * main_on_event and then broadcasts its id on on_click_clicked. Every instance listening to that
 * notification repaints itself as selected or not.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_Functionstate_Id : MonoBehaviour{

public int id;
public void Awake(){
	NotificationCenter.DefaultCenter().AddObserver(this, "on_click_clicked");				
	}
	
	public void on_release (){	
		var dynamicObj	=	new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObj , "EventType" , "click");
		Reflect.setField(dynamicObj , "EventNode" , "BecomeStrong");
		Reflect.setField(dynamicObj , "EventFrom" , "UIBecomeStrong");
		Reflect.setField(dynamicObj , "EventThingsName" , "Functionstate");
		Reflect.setField(dynamicObj , "EventParam" , id);
		
		NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event" , dynamicObj);
		// Every instance, this one included, receives this id, so the pressed button and its
		// siblings update together.
		NotificationCenter.DefaultCenter().PostNotification(this , "on_click_clicked" , id);
	}
	
	public  void  on_click_clicked ( Notification e  ){	
		var nowGet = (int)(e.data);
		The_2D_Tile_Sprite_MeshUV scCS = (The_2D_Tile_Sprite_MeshUV)this.gameObject.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		// SpriteX picks the sprite column: 228 marks the button whose id matches, 334 every other
		// one; set_mesh_uv applies the change.
		if(nowGet == id){	
			scCS.SpriteX = 228;
			scCS.set_mesh_uv();
		}else{
			scCS.SpriteX = 334;
			scCS.set_mesh_uv();
		}
	}
}
