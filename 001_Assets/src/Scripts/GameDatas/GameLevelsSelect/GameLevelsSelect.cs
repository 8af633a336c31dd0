/*
 * Fills the level select panel when an "Init" event arrives. It sets the title, then clones one
 * item per HeroInfo entry, lays the items out in a row and sets each one's head sprite, name text,
 * name material and difficulty button. Each item's head and button scripts receive a difficulty
 * name so that their clicks can tell which level was chosen. Entries whose Unlock is false get a
 * locked button look. getMaterials maps a quality name to a text material for the name label.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class GameLevelsSelect : MonoBehaviour
{
	public Transform GameLevelsSelectItem;
	public Material[] HeadMaterials;
	public Material[] TextMaterials;
	public Material[] ButtonMaterials;
	/// <summary>
	/// Keeps the HeroInfo array from the last Init.
	/// </summary>
	public object AllHeroInfo = null;

	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxGameLevelsSelect_Init");
	}
	
	public virtual void on_HxGameLevelsSelect_Init (Notification e)
	{		
		// Other event names are ignored.
		if (RuntimeServices.EqualityOperator (Reflect.field (e.data, "EventThingsName"), "Init")) {

			DynamicObject data = (DynamicObject)Reflect.field (e.data, "EventParam");

			TextMesh titleLabel = (TextMesh)transform.Find ("GameLevelsSelect_Title/fb_title_font").GetComponent (typeof(TextMesh));
			titleLabel.text = (string)Reflect.field (data, "Title");		
		
			object allHeroInfo = Reflect.field (data, "HeroInfo");
			Array heroArr = (Array)allHeroInfo;
			int heroLen = HxArray.getLength (heroArr);
			AllHeroInfo = allHeroInfo;
				
				
			DynamicObject heroList = null;
	
			The_2D_Tile_Sprite_MeshUV markUV = null;
			TextMesh nameLabel = null; 
			TextMesh ButtonLabel = null;
			The_2D_Tile_Sprite_MeshUV ButtonUV = null;
			
			GameLevlsSelect_ClickHead clickHeadScript= null;
			GameLevelsSelect_Button clickButtonScript= null;
	
			float nowX = 1.33f;
			for (int i=0; i < heroLen; i++) {
				heroList = (DynamicObject)HxArray.getChildByIndex ((Array)allHeroInfo, i);
		
				Transform gameLevelsItem = (Transform)UnityEngine.Object.Instantiate (GameLevelsSelectItem);
				gameLevelsItem.parent = transform;
				// Items are spaced 1.33 apart starting from x 10, so the third item sits at 10 +
				// 1.33 × 2 = 12.66.
				gameLevelsItem.localPosition = new Vector3 (10 + nowX * i, 0, 0);
			
				clickHeadScript = (GameLevlsSelect_ClickHead)(gameLevelsItem.Find ("GameLevelsSelect_Head")).GetComponent ("GameLevlsSelect_ClickHead");
				clickButtonScript = (GameLevelsSelect_Button)(gameLevelsItem.Find ("GameLevelsSelect_Button")).GetComponent ("GameLevelsSelect_Button");

				// Mark is read from the shared event data, so every item gets the same value; 1
				// and 2 choose head materials, and other values keep the prefab material.
				clickHeadScript.Mark = RuntimeServices.UnboxInt32 (Reflect.field (data, "Mark"));
				if (RuntimeServices.EqualityOperator (Reflect.field (data, "Mark"), 1)) {
					((MeshRenderer)(gameLevelsItem.Find ("GameLevelsSelect_Head")).GetComponent (typeof(MeshRenderer))).material = HeadMaterials [0];
				} else if (RuntimeServices.EqualityOperator (Reflect.field (data, "Mark"), 2)) {
					((MeshRenderer)(gameLevelsItem.Find ("GameLevelsSelect_Head")).GetComponent (typeof(MeshRenderer))).material = HeadMaterials [1];
				}
				
				markUV = (The_2D_Tile_Sprite_MeshUV)gameLevelsItem.Find ("GameLevelsSelect_Head").GetComponent ("The_2D_Tile_Sprite_MeshUV");
				markUV.SpriteX = RuntimeServices.UnboxSingle (Reflect.field (Reflect.field (heroList, "HeadPoint"), "X"));
				markUV.SpriteY = RuntimeServices.UnboxSingle (Reflect.field (Reflect.field (heroList, "HeadPoint"), "Y"));
				markUV.set_mesh_uv ();
				
				gameLevelsItem.Find ("GameLevelsSelect_Name").GetComponent (typeof(MeshRenderer)).renderer.material = getMaterials ((string)Reflect.field (heroList, "Quality"));
				nameLabel = (TextMesh)gameLevelsItem.Find ("GameLevelsSelect_Name").GetComponent (typeof(TextMesh));
				nameLabel.text = (string)Reflect.field (heroList, "NickName");
			
				ButtonLabel = (TextMesh)gameLevelsItem.Find ("GameLevelsSelect_ButtonTf").GetComponent (typeof(TextMesh));
				ButtonUV = (The_2D_Tile_Sprite_MeshUV)gameLevelsItem.Find ("GameLevelsSelect_Button").GetComponent ("The_2D_Tile_Sprite_MeshUV");

				// Only the first three items get a label and a difficulty name; later items keep
				// the prefab sprite and their scripts' previous ButtonName.
				if (RuntimeServices.EqualityOperator (i, 0)) {									
					ButtonUV.SpriteX = 6;
					ButtonUV.SpriteY = 2;
					ButtonLabel.text = "故事";

					clickHeadScript.ButtonName = "EASY";
					clickButtonScript.ButtonName = "EASY";
				} else if (RuntimeServices.EqualityOperator (i, 1)) {
					ButtonUV.SpriteX = 405;
					ButtonUV.SpriteY = 441;
					ButtonLabel.text = "精英";
					
					clickHeadScript.ButtonName = "NORMAL";
					clickButtonScript.ButtonName = "NORMAL";
				} else if (RuntimeServices.EqualityOperator (i, 2)) {
					ButtonUV.SpriteX = 201;
					ButtonUV.SpriteY = 2;
					ButtonLabel.text = "噩梦";
					
					clickHeadScript.ButtonName = "HARD";
					clickButtonScript.ButtonName = "HARD";
				}		
				ButtonUV.set_mesh_uv ();
				// A locked entry swaps in ButtonMaterials[0] and another sprite rect, and
				// set_mesh_uv runs again so the change shows; the difficulty name is still set.
				if (!RuntimeServices.ToBool (Reflect.field (heroList, "Unlock"))) {
					
					((MeshRenderer)(gameLevelsItem.Find ("GameLevelsSelect_Button")).GetComponent (typeof(MeshRenderer))).renderer.material = ButtonMaterials [0];
					ButtonUV.SpriteX = 681;
					ButtonUV.SpriteY = 173;
					ButtonUV.SpriteWidth = 110;
					ButtonUV.SpriteHeight = 43;
					ButtonUV.set_mesh_uv ();
				}
			}
		}
	}
	
	/// <summary>
	/// Maps the six quality names to TextMaterials 0 to 5, so that array needs six entries; any
	/// other name returns null.
	/// </summary>
	public virtual Material getMaterials (string _param)
	{			
		Material _textMat=null;
		string _param2 = _param;
		if (_param2 == "Green") {
			_textMat = TextMaterials [0];
		} else if (_param2 == "Blue") {
			_textMat = TextMaterials [1];
		} else if (_param2 == "Purple") {
			_textMat = TextMaterials [2];
		} else if (_param2 == "Orange") {
			_textMat = TextMaterials [3];
		} else if (_param2 == "Red") {
			_textMat = TextMaterials [4];
		} else if (_param2 == "Gold") {
			_textMat = TextMaterials [5];
		}
		return _textMat;
	}

	public virtual void Main ()
	{		
	}
}
