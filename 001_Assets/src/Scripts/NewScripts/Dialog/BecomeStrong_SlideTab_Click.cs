/*
 * Radio-style tabs: each tab broadcasts its ButtonName on SlideTabClick, and every tab compares
 * that name with its own.
 */
using UnityEngine;

[System.Serializable]
public class BecomeStrong_SlideTab_Click : MonoBehaviour{

	public GameObject ContentPart;
	public string ButtonName;
	public Transform myBtn;
	
	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "SlideTabClick");//响应函数		
	}
	
	public void on_release (){
		NotificationCenter.DefaultCenter().PostNotification(this , "SlideTabClick" , ButtonName);
	}
	
	public  void SlideTabClick ( Notification e  ){
		var nowClicked = ((string)(e.data));
		var btnCs=(The_2D_Tile_Sprite_MeshUV)myBtn.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		if(nowClicked == ButtonName){
			// The chosen tab's content returns to its local origin and its button switches to
			// sprite column 228.
			ContentPart.transform.localPosition = new Vector3(0 , 0 , 0);
			btnCs.SpriteX = 228;
			btnCs.set_mesh_uv();
		}else{
			// Other tabs park their content at (-1000, -1000) instead of disabling it, and show
			// sprite column 334.
			ContentPart.transform.localPosition = new Vector3(1000 * -1 , 1000 * -1, 0);
			btnCs.SpriteX = 334;
			btnCs.set_mesh_uv();
		}
	}

}
