/*
 * Builds the scrollable rows of the Grip panel from server data that arrives through
 * notifications. Awake finds the Grip component two levels up and subscribes to three
 * notifications. Each handler first destroys every row left from the previous list. It then clones
 * a prefab for each entry of the Haxe array in the notification data, fills the row's text meshes
 * and button from the entry's fields, and stacks the rows vertically. Finally it tells the Slip
 * component on this object how far the list may scroll. Plunder and help rows are kept in
 * CommomList and save rows in saveInfoList, so both lists are cleared before any rebuild.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;
using Boo.Lang;

[System.Serializable]
public class Grip_CreateList : MonoBehaviour
{
	
	/// <summary>
	/// Prefab cloned for each row of the plunder list and of the help list.
	/// </summary>
	public Transform GraspingServantItem; //仆从
	/// <summary>
	/// Prefab cloned for each row of the save list.
	/// </summary>
	public Transform RequestHelpItem; // 请求帮助
	
	/// <summary>
	/// Name materials indexed by camp in by_camp_textColor; camps 0 to 2 need at least three
	/// entries here.
	/// </summary>
	public Material[] TextMaterials; // Text the material
	
	private Grip grip;
	
	/// <summary>
	/// Row Transforms created by on_GraspingServantInfo and on_GripHelpInfo; destroyCommonList
	/// destroys them and empties this list.
	/// </summary>
	private System.Collections.ArrayList CommomList = new System.Collections.ArrayList();
	/// <summary>
	/// Row Transforms created by on_GripSaveInfo; destoryGripSaveList destroys them and empties
	/// this list.
	/// </summary>
	private System.Collections.ArrayList saveInfoList = new System.Collections.ArrayList();
	
	public virtual void  Awake()
	{
		// Assumes this object sits two levels below the object that carries Grip; grip is later
		// used to turn identity codes into display text.
		grip = (Grip)(this.transform.parent.parent.GetComponent("Grip"));
		// Registers under names that match the handler methods below, so renaming a handler means
		// changing its string here too.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GraspingServantInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GripHelpInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GripSaveInfo");
	}
	
	// 从服务端 获取 抢劫 的列表
	public virtual void  on_GraspingServantInfo(Notification e)
	{
		
		// Both lists are cleared because the rows on screen may have come from any of the three
		// handlers.
		destroyCommonList(); // 销毁 列表
		destoryGripSaveList(); // 销毁 保存末班列表
		
		object _obj = e.data;
		DynamicObject _cObj = new DynamicObject();
		
		// i is the row count; with zero entries the loop is skipped and the scroll edge becomes 0.
		int i = (int)HxArray.getLength(((Array)_obj));
		
		TextMesh _NickName  = null;
		TextMesh _Lv  = null;
		TextMesh _Identity  = null;
		TextMesh _Number  = null;
		The_2D_Tile_Sprite_MeshUV _Sprite = null;
		GraspingServantItem_Button _button_Script = null;
		GraspingServantItem _ServantScript = null;
		string _ServantIdentity;
		
		TextMesh _ButtonTxt;
		
		int _camp;
		
		for( int j=0; j<i; j++)
		{
			
			_cObj = (DynamicObject)((DynamicObject)HxArray.getChildByIndex((Array)_obj, j));
			
			Transform _GraspingServantItem = (Transform)UnityEngine.Object.Instantiate(this.GraspingServantItem);
			
			// Parenting the clone under this object makes the localPosition values set below
			// relative to the list.
			_GraspingServantItem.parent = this.gameObject.transform;
			
			// 设置 nickName 颜色 darker red dodger blue
			_camp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_cObj, "camp"));
			((MeshRenderer)_GraspingServantItem.FindChild("GraspingServantItem_NickName").GetComponent( typeof(MeshRenderer) )).material = by_camp_textColor(_camp);
			
			_NickName = (TextMesh)_GraspingServantItem.FindChild("GraspingServantItem_NickName").GetComponent( typeof(TextMesh) );
			_NickName.text = Std.@string( Reflect.field(_cObj, "name"));
			
			_Lv = (TextMesh)_GraspingServantItem.FindChild("GraspingServantItem_Lv").GetComponent( typeof(TextMesh) ); 
			_Lv.text = Std.@string( Reflect.field(_cObj, "level")); 
			
			_Identity = (TextMesh)_GraspingServantItem.FindChild("GraspingServantItem_Identity").GetComponent( typeof(TextMesh) );
			_ServantIdentity = ((string)Reflect.field(_cObj, "slaveIdentity"));
			// The raw slaveIdentity is kept in _ServantIdentity because it also chooses the button
			// label below.
			_Identity.text = grip.getIdentity(_ServantIdentity);
			
			_ButtonTxt = (TextMesh)_GraspingServantItem.FindChild("GraspingServantItem_ButtonText").GetComponent(typeof(TextMesh));
			
			// Every clone gets the same fixed local x for its button label.
			float text_x = 6.552294f;
			Vector3 _text_pos = _GraspingServantItem.FindChild("GraspingServantItem_ButtonText").transform.localPosition;
			float _x;
			_text_pos.x =_x = text_x;
			_GraspingServantItem.FindChild("GraspingServantItem_ButtonText").transform.localPosition = _text_pos;
			
			// A KING entry gets one button label and every other identity gets the other.
			if(_ServantIdentity == "KING")
				_ButtonTxt.text = "抢仆";
			else
				_ButtonTxt.text = "抓仆";
			
			_Number = (TextMesh)_GraspingServantItem.FindChild("GraspingServantItem_Number").GetComponent( typeof(TextMesh) );
			_Number.text = Std.@string( Reflect.field(_cObj, "slaveSize"));
			
			
			// ButtonName is set per list, so the shared row button script can tell which list the
			// row belongs to; help rows use "Help" instead.
			_button_Script = (GraspingServantItem_Button)_GraspingServantItem.FindChild("FireFighting_Button_Dekaron").GetComponent("GraspingServantItem_Button");
			_button_Script.ButtonName = "Dekaron";
			
			
			_ServantScript = (GraspingServantItem)_GraspingServantItem.gameObject.GetComponent("GraspingServantItem");
			// Copies the entry's playerId onto the row's GraspingServantItem component.
			_ServantScript.playerId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_cObj, "playerId"));
			
			
			float _pos_x = -0.6236874f;
			Vector3 _tf_pos = _GraspingServantItem.localPosition;
			
			float __x;
			
			// All rows share the same local x; only y changes from row to row.
			_tf_pos.x =__x= _pos_x;
			
			_GraspingServantItem.localPosition = _tf_pos;
			
			//  0.025f
			float _pos_y = -0.08812469f+0.025f*j; 
			// _pos_y, computed above, places rows 0.025 apart, rising with the index: j = 2 gives
			// -0.08812469 + 0.05 = -0.03812469.
			_tf_pos = _GraspingServantItem.localPosition;
			
			float _y;
			
			_tf_pos.y =_y= _pos_y;
			
			_GraspingServantItem.localPosition = _tf_pos;
			
			// Tracked here so the next rebuild can destroy this row.
			CommomList.Add(_GraspingServantItem);
		
		}
		
		// The scroll end edge grows linearly with the row count: 3 rows give 0.413645 * 3 =
		// 1.240935 on y.
		float edage_pos_rate = 0.413645f*i;
		Slip _Slip = (Slip)(this.transform.GetComponent("Slip"));
		_Slip.set_end_edge_pos_dis(new Vector3( 0 , edage_pos_rate , 0));
			
	}
	
	// 从服务端 获取 救助 的列表
	public virtual void  on_GripHelpInfo(Notification e)
	{
		
		// Same clearing as in the plunder handler, because any list may be showing.
		destroyCommonList(); // 销毁 列表
		destoryGripSaveList(); // 销毁 保存末班列表
		
		object _obj = e.data;
		DynamicObject _cObj = new DynamicObject();
		
		int i = (int)HxArray.getLength(((Array)_obj));
		
		TextMesh _NickName  = null;
		TextMesh _Lv  = null;
		TextMesh _Identity  = null;
		TextMesh _Number  = null;
		The_2D_Tile_Sprite_MeshUV _Sprite = null;
		GraspingServantItem_Button _button_Script = null;
		GraspingServantItem _ServantScript = null;
		
		for( int j=0; j<i; j++)
		{
			
			_cObj = (DynamicObject)((DynamicObject)HxArray.getChildByIndex((Array)_obj, j));
			
			// Help rows are also cloned from the GraspingServantItem prefab, so the child names
			// looked up below belong to that prefab.
			Transform _RequestHelpItem = (Transform)UnityEngine.Object.Instantiate(this.GraspingServantItem);
			
			_RequestHelpItem.parent = this.gameObject.transform;
			
			_NickName = (TextMesh)_RequestHelpItem.FindChild("GraspingServantItem_NickName" ).GetComponent( typeof(TextMesh) );
			_NickName.text = (string)Reflect.field(_cObj, "name");
			
			_Lv = (TextMesh)_RequestHelpItem.FindChild("GraspingServantItem_Lv").GetComponent( typeof(TextMesh) );
			_Lv.text = Std.@string( Reflect.field(_cObj, "level"));
			
			_Identity = (TextMesh)_RequestHelpItem.FindChild("GraspingServantItem_Identity").GetComponent( typeof(TextMesh) ); 
			// In help rows the Identity text holds the master's name and the Number text holds the
			// translated identity.
			_Identity.text = (string)Reflect.field(_cObj, "masterName");
			
			_Number = (TextMesh)_RequestHelpItem.FindChild("GraspingServantItem_Number").GetComponent( typeof(TextMesh) );
			_Number.text = grip.getIdentity((string)Reflect.field(_cObj, "identity")); 
			
			// Changes SpriteX on the button sprite and calls set_mesh_uv so the change is applied
			// to the mesh.
			_Sprite = (The_2D_Tile_Sprite_MeshUV)_RequestHelpItem.FindChild("FireFighting_Button_Dekaron").GetComponent("The_2D_Tile_Sprite_MeshUV");
			_Sprite.SpriteX = 395;
			_Sprite.set_mesh_uv();
			
			_button_Script = (GraspingServantItem_Button)_RequestHelpItem.FindChild("FireFighting_Button_Dekaron").GetComponent("GraspingServantItem_Button");
			_button_Script.ButtonName = "Help";
			
			
			_ServantScript = (GraspingServantItem)_RequestHelpItem.gameObject.GetComponent("GraspingServantItem");
			_ServantScript.playerId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_cObj, "playerId"));
			
			
			float _pos_x = -0.6236874f;
			Vector3 _tf_pos = _RequestHelpItem.localPosition;
			
			float __x;
			
			_tf_pos.x =__x= _pos_x;
			
			_RequestHelpItem.localPosition = _tf_pos;
			
			//  0.025f
			float _pos_y = -0.08812469f+0.025f*j; 
			
			_tf_pos = _RequestHelpItem.localPosition;
			
			float _y;
			
			_tf_pos.y =_y= _pos_y;
			
			_RequestHelpItem.localPosition = _tf_pos;
			
			CommomList.Add(_RequestHelpItem);
		}
		
		float edage_pos_rate = 0.413645f*i;
		Slip _Slip = (Slip)(this.transform.GetComponent("Slip"));
		_Slip.set_end_edge_pos_dis(new Vector3( 0 , edage_pos_rate , 0));
	}
	
	
	// 谋反
	public virtual void  on_GripSaveInfo(Notification e)
	{
		
		destroyCommonList(); // 销毁 列表
		destoryGripSaveList(); // 销毁 保存末班列表
		
		object _obj = e.data;
		DynamicObject _cObj = new DynamicObject();
		
		int i = (int)HxArray.getLength(((Array)_obj));
		
		TextMesh _NickName  = null;
		TextMesh _Lv  = null;
		TextMesh _Identity  = null;
		
		
		RequestHelpItem _ServantScript = null;
		
		for( int j=0; j<i; j++)
		{
			
			_cObj = (DynamicObject)((DynamicObject)HxArray.getChildByIndex((Array)_obj, j));
			
			// Save rows are cloned from the RequestHelpItem prefab and carry a RequestHelpItem
			// component instead of GraspingServantItem.
			Transform _SaveServantItem = (Transform)UnityEngine.Object.Instantiate(this.RequestHelpItem);
			
			_SaveServantItem.parent = this.gameObject.transform;
			
			_NickName = (TextMesh)_SaveServantItem.FindChild("RequestHelpItem_NickName" ).GetComponent( typeof(TextMesh) );
			_NickName.text = (string)Reflect.field(_cObj, "name");
			
			_Lv = (TextMesh)_SaveServantItem.FindChild("RequestHelpItem_Lv").GetComponent( typeof(TextMesh) );
			_Lv.text = Std.@string( Reflect.field(_cObj, "level"));
			
			_Identity = (TextMesh)_SaveServantItem.FindChild("GraspingServantItem_Identity").GetComponent( typeof(TextMesh) ); 
			_Identity.text = grip.getIdentity((string)Reflect.field(_cObj, "identity")); 			
			
			_ServantScript = (RequestHelpItem)_SaveServantItem.gameObject.GetComponent("RequestHelpItem");
			_ServantScript.playerId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_cObj, "playerId"));
			
			
			float _pos_x = -0.6236874f;
			Vector3 _tf_pos = _SaveServantItem.localPosition;
			
			float __x;
			
			_tf_pos.x =__x= _pos_x;
			
			_SaveServantItem.localPosition = _tf_pos;
			
			//  0.025f
			float _pos_y = -0.08576888f+0.025f*j; 
			
			// Save rows start from a slightly different base y, -0.08576888, with the same 0.025
			// spacing.
			_tf_pos = _SaveServantItem.localPosition;
			
			float _y;
			
			_tf_pos.y =_y= _pos_y;
			
			_SaveServantItem.localPosition = _tf_pos;
			
			// Kept in saveInfoList, not CommomList, so destoryGripSaveList is what removes these
			// rows.
			saveInfoList.Add(_SaveServantItem);
		}
		
		// Same scroll-extent formula as the other two lists.
		float edage_pos_rate = 0.413645f*i;
		Slip _Slip = (Slip)(this.transform.GetComponent("Slip"));
		_Slip.set_end_edge_pos_dis(new Vector3( 0 , edage_pos_rate , 0));
	}
	
	
	// 清除 列表物体
	public virtual void  destroyCommonList()
	{
		// Each row is destroyed at once rather than at frame end, and the list is then emptied so
		// old Transforms are never destroyed twice.
		for(int i = 0; i<CommomList.Count; i++)
		{
			Transform _tf = CommomList[i] as Transform;
			
			UnityEngine.Object.DestroyImmediate(_tf.gameObject);
		
		}
		
		CommomList.Clear();
	}
	
	// 根据身份设置名字的颜色
	public virtual Material by_camp_textColor(int _camp)
	{
		// Camps 0, 1 and 2 map to the first three materials; any other value returns null, and the
		// caller assigns that null as the name material.
		switch(_camp)
		{
			case 0 : // 天
				return TextMaterials[0];
				
			case 1 : // 鬼
				return TextMaterials[1];
				
			case 2 : // 人
				return TextMaterials[2];
				
			default :
				return null;
		}
	}
	
	// 清除 保存的列表物体
	public virtual void  destoryGripSaveList()
	{
		// Same pattern as destroyCommonList, applied to the save-list rows.
		for(int i = 0; i<saveInfoList.Count; i++)
		{
			Transform _tf = saveInfoList[i] as Transform;
			
			UnityEngine.Object.DestroyImmediate(_tf.gameObject);	
		}
		
		saveInfoList.Clear();
	}
	
	public virtual void  Main()
	{
	}
}
