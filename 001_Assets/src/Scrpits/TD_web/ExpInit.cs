/*
 * Drives an experience bar from notifications. Awake registers for On_HxExpInit, and the handler
 * acts only on Init events: it reads CurrentExp and MaxExp from the event parameter, resizes the
 * bar through set_progess and writes the current/max label.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class ExpInit : MonoBehaviour
{
    /// <summary>
    /// Full-bar values: set_progess multiplies the y scale and the sprite height by the current/max
    /// ratio.
    /// </summary>
    Double totalNums = (Double)7.507813f;
    Double progessWidth = (Double)961;
    object contentsData = null;
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxExpInit");
    }
    public virtual void On_HxExpInit(Notification e)
    {
        object type = (object)Reflect.@field((object)e.data, "EventThingsName");
        if ((RuntimeServices.EqualityOperator(type, "Init")))
        {
            object param = (object)Reflect.@field((object)e.data, "EventParam");
            Double CurrentExp = (Double)(RuntimeServices.UnboxDouble(Reflect.@field(param, "CurrentExp")));
            Double MaxExp = (Double)(RuntimeServices.UnboxDouble(Reflect.@field(param, "MaxExp")));
            // A MaxExp of 0 leaves the bar untouched, which avoids dividing by zero, and the label
            // then reads Max.
            if ((MaxExp != 0))
                                {
                                    this.set_progess((Double)(CurrentExp), (Double)(MaxExp));
                                }
            Transform temp_trans = (Transform)this.transform.Find("Exp_text");
            TextMesh tm = (TextMesh)(temp_trans.GetComponent("TextMesh"));
            tm.text = CurrentExp + "/" + MaxExp;
            if ((MaxExp == 0))
                                {
                                    tm.text = "Max";
                                }
        }
    }
    public virtual void set_progess(Double cur_num, Double total_num)
    {
        // Example: 50 of 200 gives 0.25, so the sprite height is 961 × 0.25 = 240.25 and the y
        // scale is 7.507813 × 0.25 ≈ 1.877. set_mesh_uv runs after the height is set.
        Double width_scale = cur_num/total_num;
        Transform cur_pic = (Transform)this.transform.Find("Exp_current");
        The_2D_Tile_Sprite_MeshUV p_UV = (The_2D_Tile_Sprite_MeshUV)(cur_pic.GetComponent("The_2D_Tile_Sprite_MeshUV"));
        Single spriteHeight = (Single)(progessWidth * width_scale);
        p_UV.SpriteHeight = spriteHeight;
        p_UV.set_mesh_uv();
        Single scaleY = (Single)(totalNums * width_scale);
        Vector3 localScale = cur_pic.transform.localScale;
        localScale.y = scaleY;
        cur_pic.transform.localScale = localScale;
    }
}
