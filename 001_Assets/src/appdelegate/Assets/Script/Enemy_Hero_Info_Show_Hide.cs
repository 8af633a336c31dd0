/*
 * Fills and animates a hero detail page that shows a portrait and a scrollable description.
 * page_show and page_hide switch the click layer between 3 and 1 around the show and hide
 * animations. set_page_info sets the portrait's sprite cell from the nested HeadMap X and Y and
 * renders the description with ColorTextMain. It then passes the text height to the Slip on Drag_T
 * after resetting its position.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Enemy_Hero_Info_Show_Hide : MonoBehaviour
{
	public Common_Param_function Common_param_function;
	private int CurPageLayer;
	private int ParentPageLayer;
	public GameObject HeroInfoPage;
	public Transform ColorFont_Text;
	public Transform Drag_T;
	public GameObject HeadMap;
	public Enemy_Hero_Info_Show_Hide (){
		CurPageLayer = 3;
		ParentPageLayer = 1;
	}
	
	public void  Awake (){
		Common_param_function = Common_Param_function.Instance();
	}
	
	public void  init (){
	}
	
	public void  page_show (){
		ClickLayer.NowClickLayer = CurPageLayer;
		var cur_ani = (Animation)HeroInfoPage.GetComponent("Animation");
		cur_ani.Play("Battle_Array_Hero_Info_Page_Show");
	}
	
	public void  page_hide (){
		var cur_ani = (Animation)HeroInfoPage.GetComponent("Animation");
		cur_ani.Play("Battle_Array_Hero_Info_Page_Hide");
		ClickLayer.NowClickLayer = ParentPageLayer;
	}
	
	public void  set_page_info ( DynamicObject page_info  ){
		var headMapUv = (The_2D_Tile_Sprite_MeshUV)HeadMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		headMapUv.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "X"));
		headMapUv.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "Y"));
		headMapUv.set_mesh_uv();
		var colorText = (ColorTextMain)ColorFont_Text.GetComponent("ColorTextMain");
		// Reads the lowercase key info, and a non-string value is coerced to a string before
		// rendering.
		object info = Reflect.field(page_info, "info");
		if (!(info is string)) info = Boo.Lang.Runtime.RuntimeServices.Coerce(info, typeof(string));
		colorText.change_text((string)info);
		// For example, a FontTotalHeight of 6 gives an end-edge distance of (0,6,0).
		Vector3 dragNums = new Vector3(0,colorText.FontTotalHeight,0);
		Set_Drag_nums(dragNums);
	}
	
	private void  Set_Drag_nums ( Vector3 _v  ){
		Slip slip = (Slip)Drag_T.GetComponent("Slip");
		slip.reset_page_pos();
		slip.set_end_edge_pos_dis(_v);
	}
	
	/// <summary>
	/// Maps an English color name to a single Chinese character. Any unrecognized name, including
	/// null, falls back to the same character as Green.
	/// </summary>
	string color_en_to_cn ( string _color  ){
		switch ( _color ) {
			
			case "Green" :
			return "绿";
			
			case "Blue" :
			return "蓝";
			
			case "Purple" :
			return "紫";
			
			case "Orange" :
			return "橙";
			
			case "Red" :
			return "红";
			
			case "Gold" :
			return "金";
			
			default :
			return "绿";
			
		}
	}
	
	
	
	
}
