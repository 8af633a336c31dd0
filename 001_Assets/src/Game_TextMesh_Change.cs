/*
 * Updates one text mesh from dynamic messages whose "name" field must equal name_s: it sets the
 * text to "num", the material to the colour that Common_Param_function returns for "Quality", or a
 * horizontal fill from press_value over totalValue.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class Game_TextMesh_Change : MonoBehaviour
{
    // User Defined Variables
    public System.String name_s;

    // Store a reference to the managing Class
    Common_Param_function my_Common;

    /// <summary>
    /// The sprite's full width, captured in Awake, so each fill scales from it rather than from the
    /// last value.
    /// </summary>
    private int totalWith;
    
    The_2D_Tile_Sprite_MeshUV uv_s;

    	
	public void Awake () 
	{  
        my_Common = Common_Param_function.Instance();
        
        if (gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV"))
        {
            uv_s = (The_2D_Tile_Sprite_MeshUV)gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");

            totalWith = (int)uv_s.SpriteWidth;
        }
	}

    public void set_TextMesh_gameobject(haxe.lang.DynamicObject v)
    {
        // Messages for any other name are ignored.
        if (RuntimeServices.EqualityOperator(Reflect.field(v, "name"), name_s))
        {
            ((TextMesh)gameObject.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("", Reflect.field(v, "num"));
        }
    }

    public void set_MeshRenderer_gameobject(haxe.lang.DynamicObject v)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(v, "name"), name_s))
        {
            ((MeshRenderer)gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color((string)RuntimeServices.Coerce(Reflect.field(v, "Quality"), typeof(string)));
        }
    }

    public void set_ScaleX(haxe.lang.DynamicObject v)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(v, "name"), name_s))
        {

            // Both values are converted to float before dividing, so 30 / 120 gives 0.25 rather
            // than integer 0.
            float press_value = (float)RuntimeServices.UnboxInt32(Reflect.field(v, "press_value"));
            float totalValue = (float)RuntimeServices.UnboxInt32(Reflect.field(v, "totalValue"));
            float ChangeValue = (float)(press_value / totalValue);
            // E.g. with ratio 0.25, a full width of 200 becomes 50, and totalScalse 2 gives x
            // scale 0.5.
            uv_s.SpriteWidth = ChangeValue * totalWith;
            uv_s.set_mesh_uv();
            float totalScalse = (float)RuntimeServices.UnboxSingle(Reflect.field(v, "totalScalse"));
            float FixScaleX = ChangeValue * totalScalse;
            transform.localScale = new Vector3(FixScaleX, transform.localScale.y , transform.localScale.z);
        }
    }
}
