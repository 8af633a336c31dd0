/*
 * Represents one item slot in a right-side frame. The slot holds the item's Id and Index in a
 * dynamic object and turns clicks and drags into event objects posted as "main_on_event" through
 * NotificationCenter. Window id 7 tags events as "Bag" and other windows as "TattooPack".
 * set_Prop_param must run before a click or drag, because both read p.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using System;


[System.Serializable]
public class Common_frame_Button_Down_RT : MonoBehaviour
{
    /// <summary>
    /// Holds the slot's item; an Index of -1 marks the slot as empty.
    /// </summary>
    private haxe.lang.DynamicObject p;

    Bag_frame_Sell_Button_Down_RT sell_button;
    
    public bool wear_f = false;

    GameObject prop_select;
    public GameObject prop_bg;


    
    // Use this for initialization
    public void Awake () 
    {     
        wear_f = false;
    }
    
    
    /// <summary>
    /// Finds the sell button and selection marker lazily and only when window 7 is open, then
    /// caches them for later calls.
    /// </summary>
    public void get_bag_script()
    {
        if (Und3WindowId.Get_WIN_id() == 7)
        {
            if (sell_button == null)
                sell_button =  (Bag_frame_Sell_Button_Down_RT)GameObject.Find("Bag_frame_Sell_Button").GetComponent("Bag_frame_Sell_Button_Down_RT");
            
            if (prop_select == null)
                prop_select =  GameObject.Find("Bag_frame_cut_select");
        }
                
    }
    
    public void set_Prop_param(System.String _id, int _index)
    {
        p = new haxe.lang.DynamicObject();
        Reflect.setField(p, "Id", _id);
        Reflect.setField(p, "Index", _index);
    }
    
    //-1空的
    public int get_Prop_Index()
    {
        return (int)RuntimeServices.UnboxInt32(Reflect.field(p, "Index"));
    }
    
    public void button_click_f()
    {
        
        
        // An empty slot (Index -1) posts no event.
        if (RuntimeServices.EqualityOperator(Reflect.field(p, "Index"), -1))
            return;
        
        haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
            
        Reflect.setField(M, "EventType", "click");
        Reflect.setField(M, "EventThingsName", "Right_Click");
        Reflect.setField(M, "EventParam", p);
        
        if (Und3WindowId.Get_WIN_id() == 7)
        {    
            
            get_bag_script();
            // If the sell button's shared can_sell flag is false, the selection marker moves onto
            // this slot's background at a fixed offset, with Z set to 9.
            if (!Bag_frame_Sell_Button_Down_RT.can_sell)
                prop_select.transform.position = new Vector3(prop_bg.transform.position.x + 0.023953f , prop_bg.transform.position.y + 0.038168f , 9);
            
            Reflect.setField(M, "EventNode", "Bag");
            Reflect.setField(M, "EventFrom", "UIBagFrameRight");
        }
        else
        {
            Reflect.setField(M, "EventNode", "TattooPack");
            Reflect.setField(M, "EventFrom", "UITattooFrameRight");
        }
        
        NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event" , M);
    }
    
    public void on_button_click()
    {
        button_click_f();
    }
    
    public void on_button_drag_over()
    {

        // Slots at world X 3.4 or beyond ignore drag-over.
        if (transform.position.x >= 3.4f)
            return;
        
        haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
            
        Reflect.setField(M, "EventType", "click");
        Reflect.setField(M, "EventThingsName", "Right_Drag");
        Reflect.setField(M, "EventParam", p);

        if (Und3WindowId.Get_WIN_id() == 7)
        {
            Reflect.setField(M, "EventNode", "Bag");
            Reflect.setField(M, "EventFrom", "UIBagFrameRight");
                    
        }
        else
        {
            Reflect.setField(M, "EventNode", "TattooPack");
            Reflect.setField(M, "EventFrom", "UITattooFrameRight");
        }
        
        // This must run after p is stored in M, because set_Prop_param makes a new object. The
        // posted event therefore still carries the dragged item, while the slot becomes empty.
        set_drag_null_uv();
        
        NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event" , M);
    }
    
    public void set_drag_null_uv()
    {
        The_2D_Tile_Sprite_MeshUV uv = null ;
        
        // Only slots with wear_f set are cleared, and only in windows 7 and 15. Those slots get a
        // different sprite cell and Index -1, so later clicks return early.
        if (wear_f )
        {
            if (Und3WindowId.Get_WIN_id() == 7)
            {
                uv = (The_2D_Tile_Sprite_MeshUV)gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
                uv.SpriteX = 1945;
                uv.SpriteY = 1945;
                uv.set_mesh_uv();
                set_Prop_param("" , -1);
            }
            else if (Und3WindowId.Get_WIN_id() == 15)
            {
                uv = (The_2D_Tile_Sprite_MeshUV)gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
                uv.SpriteX = 1945;
                uv.SpriteY = 1945;
                uv.set_mesh_uv();
                set_Prop_param("" , -1);
            }
        }
    }
}
