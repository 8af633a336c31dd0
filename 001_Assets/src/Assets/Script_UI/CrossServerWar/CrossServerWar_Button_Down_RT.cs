/*
 * Drives one button in the cross-server war screen. Callers store two ids, a race string and an
 * index through the setters, then call set_status to choose one of three looks: each sets the
 * transform's scale and a sprite rectangle on The_2D_Tile_Sprite_MeshUV, then recolors or hides
 * the state text. on_press requests player info from CrossServerWar_Data with the stored race and
 * index, but only when status is not 0. The data component comes from CrossServerWar_Data_T if it
 * is assigned, otherwise from the active "CrossServerWar(Clone)" object at Awake.
 */
using System;

[Serializable]
public class CrossServerWar_Button_Down_RT : UnityEngine.MonoBehaviour
{
    private string id_up;

    private string id_down;

    private string race;

    private int index;

    /// <summary>
    /// Holds the value last passed to set_status. It stays at 0 until then, and on_press treats 0
    /// as disabled.
    /// </summary>
    private float status;

    public UnityEngine.Transform state_txt_t;

    public UnityEngine.Transform CrossServerWar_Data_T;

    private CrossServerWar_Data CrossServerWar_Data_Js;

    private The_2D_Tile_Sprite_MeshUV script_tx;

    public CrossServerWar_Button_Down_RT()
    {
    }

    public virtual void Awake()
    {
        // Unity's bool conversion is false for a missing or destroyed object. If the fallback Find
        // returns null because no active object has that name, calling GetComponent on it throws.
        if ((bool)CrossServerWar_Data_T)
        {
            CrossServerWar_Data_Js = ((CrossServerWar_Data)CrossServerWar_Data_T.GetComponent("CrossServerWar_Data"));
        }
        else
        {
            CrossServerWar_Data_Js = ((CrossServerWar_Data)UnityEngine.GameObject.Find("CrossServerWar(Clone)").GetComponent(typeof(CrossServerWar_Data)));
        }
    }

    public virtual void set_id_up(string id)
    {
        id_up = id;
    }

    public virtual void set_id_down(string id)
    {
        id_down = id;
    }

    public virtual void set_race(string _race)
    {
        race = _race;
    }

    public virtual void set_index(int _index)
    {
        index = _index;
    }

    public virtual string get_id_up()
    {
        return id_up;
    }

    public virtual string get_id_down()
    {
        return id_down;
    }

    public virtual void set_status(float flag)
    {
        The_2D_Tile_Sprite_MeshUV script_tx;
        float _flag;
        float scaleRatio;
        UnityEngine.Vector3 localScale;
        float x;
        UnityEngine.Vector3 local_scale;
        float scaleRatio2;
        UnityEngine.Vector3 localScale2;
        float y;
        UnityEngine.Vector3 local_scale2;
        float scaleRatio3;
        UnityEngine.Vector3 localScale3;
        float x2;
        UnityEngine.Vector3 local_scale3;
        float scaleRatio4;
        UnityEngine.Vector3 localScale4;
        float y2;
        UnityEngine.Vector3 local_scale4;
        float scaleRatio5;
        UnityEngine.Vector3 localScale5;
        float x3;
        UnityEngine.Vector3 local_scale5;
        float scaleRatio6;
        UnityEngine.Vector3 localScale6;
        float y3;
        UnityEngine.Vector3 local_scale6;
        status = flag;
        // The sprite component is looked up on every call, which assigns the local script_tx and
        // leaves the field of the same name untouched.
        script_tx = ((The_2D_Tile_Sprite_MeshUV)GetComponent("The_2D_Tile_Sprite_MeshUV"));
        _flag = status;
        // Only 0, 1 and 2 match. Any other value, such as 0.5 or 3, changes no scale, sprite or
        // text, yet still calls set_mesh_uv with the rectangle set earlier.
        if (_flag == 0)
        {
            // Statuses 0 and 1 share the same scale and a 78x52 cell. They differ only in SpriteX
            // (0 and 78, so the two cells sit next to each other) and in the Color_Material index
            // (8 and 5).
            scaleRatio = 0.5607511f;
            localScale = transform.localScale;
            localScale.x = x = scaleRatio;
            transform.localScale = local_scale = localScale;
            scaleRatio2 = 0.3810238f;
            localScale2 = transform.localScale;
            localScale2.y = y = scaleRatio2;
            transform.localScale = local_scale2 = localScale2;
            script_tx.SpriteX = 0;
            script_tx.SpriteY = 970;
            script_tx.SpriteWidth = 78;
            script_tx.SpriteHeight = 52;
            state_txt_t.renderer.material = CrossServerWar_Data_Js.Color_Material[8];
            state_txt_t.renderer.enabled = true;
        }
        else if (_flag == 1)
        {
            scaleRatio3 = 0.5607511f;
            localScale3 = transform.localScale;
            localScale3.x = x2 = scaleRatio3;
            transform.localScale = local_scale3 = localScale3;
            scaleRatio4 = 0.3810238f;
            localScale4 = transform.localScale;
            localScale4.y = y2 = scaleRatio4;
            transform.localScale = local_scale4 = localScale4;
            script_tx.SpriteX = 78;
            script_tx.SpriteY = 970;
            script_tx.SpriteWidth = 78;
            script_tx.SpriteHeight = 52;
            state_txt_t.renderer.material = CrossServerWar_Data_Js.Color_Material[5];
            state_txt_t.renderer.enabled = true;
        }
        else if (_flag == 2)
        {
            // Status 2 uses a square 51x51 cell with an equal x and y scale, and hides the state
            // text instead of recoloring it.
            scaleRatio5 = 0.40625f;
            localScale5 = transform.localScale;
            localScale5.x = x3 = scaleRatio5;
            transform.localScale = local_scale5 = localScale5;
            scaleRatio6 = 0.40625f;
            localScale6 = transform.localScale;
            localScale6.y = y3 = scaleRatio6;
            transform.localScale = local_scale6 = localScale6;
            script_tx.SpriteX = 183;
            script_tx.SpriteY = 972;
            script_tx.SpriteWidth = 51;
            script_tx.SpriteHeight = 51;
            state_txt_t.renderer.enabled = false;
        }
        // Called after all the Sprite fields are written, so it reads the new rectangle.
        script_tx.set_mesh_uv();
    }

    public virtual void on_press()
    {
        // Before any set_status call, presses do nothing because status starts at 0. Statuses 1
        // and 2, and any other nonzero value, send the request.
        if (status != 0)
        {
            // It uses whatever race and index were set last. If they were never set, race is null
            // and index is 0.
            CrossServerWar_Data_Js.RequestAppointmentPlayerInfo(race, index);
        }
    }

    public virtual void Main()
    {
    }
}
