/*
 * Fills and animates a hero detail page. page_show raises the global click layer to CurPageLayer
 * and plays the show animation on HeroInfoPage, and page_hide plays the hide animation and sets
 * the layer to ParentPageLayer. set_page_info takes a dynamic record read through Reflect.field
 * and hands it to set_hero_info. set_hero_info sets the portrait's sprite cell, the three star
 * objects, the description text and the strengthen label, then sizes the scroll area from the text
 * height.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Hero_Info_Show_Hide : MonoBehaviour
{
	public Common_Param_function Common_param_function;
	/// <summary>
	/// Layer written to ClickLayer.NowClickLayer while the page is open; the constructor sets it to
	/// 3.
	/// </summary>
	private int CurPageLayer;
	/// <summary>
	/// Layer restored by page_hide. It is fixed at 1 by the constructor and does not record the
	/// layer that was active before page_show.
	/// </summary>
	private int ParentPageLayer;
	public GameObject HeroInfoPage;
	public GameObject HeadMap;
	public GameObject Star1;
	public GameObject Star2;
	public GameObject Star3;
	public Transform StrengthNum;
	public Transform ColorFont_Text;
	public Transform Drag_T;
	public Hero_Info_Show_Hide (){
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
		var heroType = Reflect.field(page_info, "HeroType");
		// Own, enemy and any other HeroType all end in set_hero_info, so the page content does not
		// depend on the type.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(heroType, "Me")) {
			set_hero_info(page_info);
		} else 
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(heroType, "Enemy")) {
			set_hero_info(page_info);
		} else {
			set_hero_info(page_info);
		}
	}
	
	void  set_hero_info ( DynamicObject page_info  ){
		var headMapUv = (The_2D_Tile_Sprite_MeshUV)HeadMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		// X and Y come from a nested HeadMap record inside page_info, and set_mesh_uv is called
		// once both are assigned.
		headMapUv.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "X"));
		headMapUv.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "Y"));
		headMapUv.set_mesh_uv();
		var starLevel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(page_info, "HeroStarLevel"));
		Battle_Array_Set_Hero_Page.set_star_state(Star1,Star2,Star3,starLevel);
		var colorText = (ColorTextMain)ColorFont_Text.GetComponent("ColorTextMain");
		object info = Reflect.field(page_info, "Info");
		// Info is coerced when it arrives as a non-string, so change_text always receives a
		// string.
		if (!(info is string)) info = Boo.Lang.Runtime.RuntimeServices.Coerce(info, typeof(string));
		colorText.change_text((string)info);
		// The rendered text height becomes the scroll end distance. For example, a FontTotalHeight
		// of 4 gives (0,4,0).
		Vector3 dragNums = new Vector3(0,colorText.FontTotalHeight,0);
		Set_Drag_nums(dragNums);
		var strengthText = (TextMesh)StrengthNum.GetComponentInChildren(typeof(TextMesh));
		// When StrengthenLevel is absent, the label keeps whatever text it had from the previously
		// shown hero.
		if (null != Reflect.field(page_info, "StrengthenLevel")) {
			// The value is unboxed as a double and converted with Std.int, so 3.0 shows "+3",
			// while zero or a negative level blanks the label.
			int strengthenLevel = Std.@int(Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(page_info, "StrengthenLevel")));
			if (strengthenLevel > 0) {
				strengthText.text = "+" + strengthenLevel;
			} else {
				strengthText.text = string.Empty;
			}
		}
	}
	
	private void  Set_Drag_nums ( Vector3 _v  ){
		Slip slip = (Slip)Drag_T.GetComponent("Slip");
		// The position is reset before the new end distance is set, so a page scrolled for an
		// earlier hero starts from its reset position.
		slip.reset_page_pos();
		slip.set_end_edge_pos_dis(_v);
	}
	
	/// <summary>
	/// Sets only the portrait and stars, leaving the description, scroll size and strengthen label
	/// as they were.
	/// </summary>
	void  set_enemy_hero_info ( DynamicObject page_info  ){
		var headMapUv = (The_2D_Tile_Sprite_MeshUV)HeadMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		headMapUv.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "X"));
		headMapUv.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "Y"));
		headMapUv.set_mesh_uv();
		int starLevel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(page_info, "HeroStarLevel"));
		Battle_Array_Set_Hero_Page.set_star_state(Star1,Star2,Star3,starLevel);
	}
	
	
}
