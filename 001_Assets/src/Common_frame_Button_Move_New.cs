/*
 * Handles a card button that shares each press with a page object registered through
 * set_drag_back. A short tap sends on_button_click. A long hold, while the page has not dragged,
 * takes the press from the page and starts dragging a copy of HeadBmp's sprite. Releasing after
 * that sends on_button_drag_over with the drop position. Dragging on the page's GuiButton is
 * switched off during the button's drag and switched back on at each release. The page's
 * BackHasDrag flag decides whether a press is a click and whether the handoff happens.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class Common_frame_Button_Move_New : MonoBehaviour
{
    public bool BtnEnable = true;
    public bool BtnCanDrag = true;
    public bool BtnAllive = true;
    /// <summary>
    /// When false, the page is ignored and the press is handled by the button alone.
    /// </summary>
    public bool JudgeBackDrag = true;
    
    /// <summary>
    /// Set only by set_drag_back; every path guarded by JudgeBackDrag reads these, so set_drag_back
    /// must run before them.
    /// </summary>
    private GameObject DragBack = null;
    private GuiButton DragBackBtnState;
    private Page_Drag_New DragBackDragState;
    

    public GameObject DragObjectCenterPos = null;
    public GameObject DragObject = null;
    public string DragObjectCenterPosName = "";
    public GameObject CenterPoint = null;

    public float DragClickJudgeTime = 0.4f;
    
    private float DragStartTime;
    private float DragEndTime;
    private Vector3 DragStartPos;
    private Vector3 DragEndPos;

    private The_2D_Tile_Sprite_MeshUV DragObjectUV;
	
    public GameObject HeadBmp = null;
    
    private The_2D_Tile_Sprite_MeshUV HeadBmpUV;
    
    private object Camera;

    private bool ButtonIsPress = false;
    private bool ButtonHasDrag = false;
    private bool ButtonDrag = false;
    private Vector3 DragOverPos = Vector3.zero;
    
    private Vector3 BtnOrginPosition;
    private GuiButton BtnStateInfo;    

    private bool dis_drag_release = false;

	// Use this for initialization
	public void Awake () 
    {
        BtnEnable = true;
        BtnAllive = true;
        
        // Fetched in Awake, so it is ready before Start runs.
        BtnStateInfo = (GuiButton)gameObject.GetComponent("GuiButton");
    }

    public void Start()
    {
        
        BtnOrginPosition = transform.localPosition;

        // The drag targets are resolved only when BtnCanDrag is true.
        if (BtnCanDrag)
        {
            if (CenterPoint == null)
                CenterPoint = transform.FindChild("Center_Point").gameObject;
            
            if (DragObjectCenterPos == null)
                DragObjectCenterPos = GameObject.Find(DragObjectCenterPosName);
                
            if (DragObject == null)
                DragObject = DragObjectCenterPos.transform.Find("Show_Bmp").gameObject;
            
            
            HeadBmpUV = (The_2D_Tile_Sprite_MeshUV)HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
           
            DragObjectUV = (The_2D_Tile_Sprite_MeshUV)DragObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
        }
    }

    public void set_drag_back(GameObject drag_back)
    {
        DragBack = drag_back;
        DragBackDragState = (Page_Drag_New)DragBack.GetComponent("Page_Drag_New");
        DragBackBtnState = (GuiButton)DragBack.GetComponent("GuiButton");
    }
    
    //left right set back_can_drag
    public void set_back_can_drag(bool back_can_drag)
    {
        // Requires set_drag_back first, since it writes to the page's GuiButton.
        JudgeBackDrag = back_can_drag;
        DragBackBtnState.IsCanDrag = back_can_drag;
    }

	public void on_press() 
    {
        if (!BtnEnable || !BtnAllive)
            return;
        
        //judge is_page_drag
        DragStartPos = Input.mousePosition;
        DragStartTime = Time.time;
        ButtonIsPress = true;
            
        // With a page attached, the button's drag is enabled in Update instead.
        if (!JudgeBackDrag)
            button_can_drag();
    }
    
    public void button_can_drag () 
    {
        if (BtnCanDrag)
            BtnStateInfo.IsCanDrag = true;
    }

	public void on_release()
	{
        // Only BtnAllive is checked here, so a press still finishes after BtnEnable is turned off.
        if (!BtnAllive)
            return;
        
        // Hands dragging back to the page on every release.
        if (JudgeBackDrag)
            DragBackBtnState.IsCanDrag = true;
        
        if (ButtonIsPress)
        {
            //无页面拖拽检测
            if (!JudgeBackDrag && !ButtonHasDrag)
                SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
            //有页面拖拽检测
            else if (JudgeBackDrag && Time.time - DragStartTime < DragClickJudgeTime)
            {
                //点击按钮操作
                if (!DragBackDragState.BackHasDrag)
                    SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
            }
            else if (ButtonHasDrag)
            {
                //卡片复位
                DragOverPos = DragObjectCenterPos.transform.position;
                // DragOverPos is read before the copy is moved to BtnOrginPosition and hidden.
                set_drag_camera_state(BtnOrginPosition, false);

                //拖拽操作
                SendMessage("on_button_drag_over", set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
            }
        }

        button_release_opt();
	}


    
    public void on_release_outside()
	{
        if (!BtnAllive)
            return;
        
        if (JudgeBackDrag)
            DragBackBtnState.IsCanDrag = true;
        
        // Releasing outside never clicks; it only ends an active drag.
        if (ButtonIsPress && ButtonHasDrag)
        {
            //卡片复位
            DragOverPos = DragObjectCenterPos.transform.position;
            set_drag_camera_state(BtnOrginPosition, false);

            //拖拽操作
            SendMessage("on_button_drag_over", set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
        }
            
        button_release_opt();
	}

    public void button_release_opt()
    {        
        transform.localPosition = BtnOrginPosition;
    
        //关闭拖拽状态相关
        ButtonDrag = false;
        if (BtnCanDrag)
            BtnStateInfo.IsCanDrag = false;
        
        ButtonHasDrag = false;
        
        // The page flag is cleared only when this release ended a live press.
        if (JudgeBackDrag && ButtonIsPress)
            DragBackDragState.BackHasDrag = false;


        ButtonIsPress = false;
    }
    
    public haxe.lang.DynamicObject set_on_drag_result()
    {
        haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
        
        Reflect.setField(M, "EndPos", DragOverPos);
        
        return M;
    }

	public void Update()
	{
	    if (!BtnEnable || !BtnAllive)
            return;
        
            
        // While pressed and not yet dragging, the button's GuiButton drag is switched back on each
        // frame.
        if (!ButtonDrag && ButtonIsPress)
        {
            button_can_drag();
        }
        
        //判断页面是否可以拖拽 or 按钮是否可以拿动
        if (ButtonIsPress && !ButtonDrag)
        {
            // Handoff: after DragClickJudgeTime with no page drag, the page is released and
            // locked, and the button starts dragging; once the page has dragged, the button does
            // not take over for this press.
            if (JudgeBackDrag)
            {
                //判断页面是否可以拖拽
                if (Time.time - DragStartTime >= DragClickJudgeTime
                    && !DragBackDragState.BackHasDrag
                    && BtnCanDrag)
                {
                    DragBackDragState.BackHasDrag = false;
                    DragBackDragState.on_release();
                    DragBackBtnState.IsCanDrag = false;
                    //可以开启拖拽
                    ButtonDrag = true;
                }
            }
            else
            {
                // Without a page, holding this long is enough to arm dragging.
                if (Time.time - DragStartTime >= DragClickJudgeTime)
                    ButtonDrag = true;
            }
        }
            
        //开启拖拽
        if(ButtonDrag && BtnStateInfo.is_can_drag())
        {
            //拖拽开关设置
            if (!ButtonHasDrag)
            {
                // The first drag frame shows the copy at CenterPoint with HeadBmp's sprite; later
                // frames only follow it, with local z pinned to 25.
                ButtonHasDrag = true;
                set_drag_camera_state(CenterPoint.transform.position, true);
            }
            else
            {
                //拖拽坐标
                DragObjectCenterPos.transform.position = CenterPoint.transform.position;

                int z = 25;
                DragObjectCenterPos.transform.localPosition = new Vector3(DragObjectCenterPos.transform.localPosition.x
                                                                         ,DragObjectCenterPos.transform.localPosition.y
                                                                         ,z);
            }

        }
	}
    

    /// <summary>
    /// Unlike Common_frame_Button_Move, both cases move the copy to _position with local z 25; only
    /// enabling copies the sprite.
    /// </summary>
    public void set_drag_camera_state(Vector3 _position, bool _enable)
    {
        //拖拽状态设置
        DragObjectCenterPos.transform.position = _position;
        int z = 25;
        DragObjectCenterPos.transform.localPosition = new Vector3(DragObjectCenterPos.transform.localPosition.x
                                                                 ,DragObjectCenterPos.transform.localPosition.y
                                                                 ,z);

        if (_enable)
            bmp_transport();

        DragObject.renderer.enabled = _enable;
    }
    
    /// <summary>
    /// Copies the material and sprite rectangle from HeadBmp, then rebuilds the copy's mesh UVs;
    /// HeadBmp itself is not moved.
    /// </summary>
    public void bmp_transport()
    {
        if (DragObject.transform.renderer.material != HeadBmp.transform.renderer.material)
            DragObject.transform.renderer.material = HeadBmp.transform.renderer.material;
            
        DragObjectUV.SpriteX = HeadBmpUV.SpriteX;
        DragObjectUV.SpriteY = HeadBmpUV.SpriteY;
        DragObjectUV.SpriteWidth = HeadBmpUV.SpriteWidth;
        DragObjectUV.SpriteHeight = HeadBmpUV.SpriteHeight;
        
        DragObjectUV.set_mesh_uv();
        
    }
}
