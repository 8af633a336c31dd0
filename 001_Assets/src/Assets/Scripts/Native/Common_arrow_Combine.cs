/*
 * Animates an object's vertical local position and picks its sprite cell on a shared tile mesh
 * from a mode set through set_commbine_flag. Mode 2 starts a frame counter, and Update uses it to
 * switch the Y value back and forth on a loop; modes 0 and 1 stop the loop and fix the height.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class Common_arrow_Combine : MonoBehaviour
{
    /// <summary>
    /// Zero stops the animation; any other value counts frames and is increased once per Update.
    /// </summary>
    private int commbine = 0;
    
    private bool skip = false;

	
	public void Update () 
	{  
        if (commbine != 0)
        {
            commbine += 1;
            // Second phase: after 29 more frames (the counter goes from 1 to 30), the height is
            // restored and the cycle starts again from 1.
            if (skip == true)
            {
                if (commbine >= 30)
                {
               float y = (float)0.6819438;
                transform.localPosition = new Vector3(transform.localPosition.x , y, transform.localPosition.z);
                        skip = false;commbine = 1;
                }
                return;
            }
            // First phase: the height changes at frame 10 and holds until frame 20, when the
            // second phase begins, so one full cycle is about 48 frames and depends on the frame
            // rate.
            if (commbine >= 20)
            {skip = true;commbine = 1;return;}
            if (commbine >= 10)
            {
            float y = (float)0.631542;
                 transform.localPosition = new Vector3(transform.localPosition.x , y, transform.localPosition.z);
            }
        }
	}
    
	
    /*unt
        0 = 无折叠（收回去）
        1 = 折叠前延伸
        2 = 折叠后延伸
    */
    
    public void set_commbine_flag(int commbine_n)
    {
        
         The_2D_Tile_Sprite_MeshUV uv_s = (The_2D_Tile_Sprite_MeshUV)gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
        
        switch (commbine_n)
        {
            case 0 :
                commbine = 0;
                transform.localPosition = new Vector3(transform.localPosition.x , -30, transform.localPosition.z);
                uv_s.SpriteX = 190;
                uv_s.SpriteY = 349;
                break;
                
            case 1 :
                commbine = 0;
                float z = (float)0.6819438;
                 transform.localPosition = new Vector3(transform.localPosition.x , z, transform.localPosition.z);
                uv_s.SpriteX = 190;
                uv_s.SpriteY = 349;
                break;
                
            case 2 :
                // Starting the counter at 1 instead of 0 is what lets Update run the loop.
                commbine = 1;
                float c = (float)0.6819438;
                 transform.localPosition = new Vector3(transform.localPosition.x , c, transform.localPosition.z);
                uv_s.SpriteX = 154;
                uv_s.SpriteY = 349;
                break;
        }
         // This still runs for values other than 0, 1 or 2, and re-applies the cell left from
         // before.
         uv_s.set_mesh_uv();
    }
}
