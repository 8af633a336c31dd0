/*
 * Turns a press on a draggable card button into one of three outcomes: a fast swipe, which posts a
 * drag_opt_change_page notification; a short tap, which sends on_button_click; or a long hold,
 * which shows a drag copy of HeadBmp's sprite that follows CenterPoint and sends
 * on_button_drag_over with the drop position on release. on_press records the start time and mouse
 * position. Update and on_release compare the elapsed time with PageChangeJudgeTime and
 * DragClickJudgeTime to pick the outcome. button_release_opt resets the shared press and drag
 * flags at the end of every release.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class Common_frame_Button_Move : MonoBehaviour
{
    /// <summary>
    /// Sent as the "ReceivePage" field of each drag_opt_change_page notification.
    /// </summary>
    public string MsgReceivePageName = "";
    /// <summary>
    /// Only "X" and "Y" select an axis in change_page_judge; any other value leaves the measured
    /// speed at 0, so no swipe is detected on release.
    /// </summary>
    public string MoveDirection = "X";
    public bool BtnEnable = true;
    public bool BtnCanDrag = true;
    public bool BtnAllive = true;
    /// <summary>
    /// When true, button dragging waits until Update has checked for a fast swipe; when false,
    /// on_press enables it at once.
    /// </summary>
    public bool JudgeBackDrag = true;
    
    public GameObject DragObjectCenterPos = null;
    public GameObject DragObject = null;
    public string DragObjectCenterPosName = "";
    public GameObject CenterPoint = null;

    /// <summary>
    /// In seconds: a release before this counts as a click, and holding this long arms button
    /// dragging in Update.
    /// </summary>
    public float DragClickJudgeTime = 0.4f;
    /// <summary>
    /// In seconds: a release inside this window is tested as a swipe; after it, Update tests for a
    /// swipe while the press continues.
    /// </summary>
    public float PageChangeJudgeTime = 0.2f;
    
   
    [System.NonSerialized]
    private static float ChangePageSpeed = 300.0f;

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

    /// <summary>
    /// Makes bmp_transport push HeadBmp to world z 20.
    /// </summary>
    private bool dis_drag_release = false;

	// Use this for initialization
	public void Awake () 
    {
        // Both flags are forced on at load, whatever the inspector held.
        BtnEnable = true;
        BtnAllive = true;
        if (gameObject.GetComponent("Common_frame_Button_Down_RT"))
            dis_drag_release = true;
    }

    public void Start()
    {
        // GuiButton must be on the same object; its IsCanDrag starts false and only
        // button_can_drag turns it on.
        BtnStateInfo = (GuiButton)gameObject.GetComponent("GuiButton");
        BtnStateInfo.IsCanDrag = false;
        
        if (CenterPoint == null)
            CenterPoint = transform.FindChild("Center_Point").gameObject;
        
        // Kept so button_release_opt can restore the button's local position on every release.
        BtnOrginPosition = transform.localPosition;

        if (DragObjectCenterPos == null)
            DragObjectCenterPos = GameObject.Find(DragObjectCenterPosName);
            
        // Defaults to the "Show_Bmp" child, so DragObjectCenterPos must resolve first; HeadBmp has
        // no fallback and must be assigned.
        if (DragObject == null)
            DragObject = DragObjectCenterPos.transform.Find("Show_Bmp").gameObject;
        
        
        HeadBmpUV = (The_2D_Tile_Sprite_MeshUV)HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
       
        DragObjectUV = (The_2D_Tile_Sprite_MeshUV)DragObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
    }

    //drag and screen_drag skip the same
    public void is_button_drag_or_screen_drag()
    {
        // Update calls this every frame from PageChangeJudgeTime until ButtonDrag turns on, so a
        // fast move at any point in that window still becomes a page change.
        DragEndPos = Input.mousePosition;
        DragEndTime = Time.time;
        
        float DragSpeed;
        // Uses the full 2D screen distance, unlike change_page_judge; e.g. 120 px in 0.3 s gives
        // 400 px/s, which reaches ChangePageSpeed.
        DragSpeed = Vector3.Distance(DragStartPos, DragEndPos) / (DragEndTime - DragStartTime);

        if (!(DragSpeed < ChangePageSpeed))
        {
            haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
            
            Reflect.setField(M, "ReceivePage", MsgReceivePageName);

            // Direction follows x only; a fast, purely vertical move posts nothing but still ends
            // the press below.
            if (DragEndPos.x > DragStartPos.x)
            {
                Reflect.setField(M, "DragDir", "Right");
                NotificationCenter.DefaultCenter().PostNotification(this , "drag_opt_change_page" , M);
            }
            else if (DragStartPos.x > DragEndPos.x)
            {
                Reflect.setField(M, "DragDir", "Left");
                NotificationCenter.DefaultCenter().PostNotification(this , "drag_opt_change_page" , M);
            }
            
            DragStartTime = Time.time;
            
            // Clearing ButtonIsPress stops Update from checking again and makes on_release skip
            // the click and drag handling.
            ButtonIsPress = false;
            return;
        }
        
        // Too slow to be a swipe, so GuiButton may start dragging the button.
        button_can_drag();

    }
    
    // MoveDirection = "X" or MoveDirection = "Y"
    public bool change_page_judge()
    {
        DragEndPos = Input.mousePosition;
        DragEndTime = Time.time;

        
        
        float DragSpeed = 0;

	// Speed is measured along the MoveDirection axis only.
	if (MoveDirection == "X")
            DragSpeed = Mathf.Abs(DragStartPos.x - DragEndPos.x) / (DragEndTime - DragStartTime);
	else if (MoveDirection == "Y")
            DragSpeed = Mathf.Abs(DragStartPos.y - DragEndPos.y) / (DragEndTime - DragStartTime);

	if (!(DragSpeed < ChangePageSpeed))
        {
            haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
            
            Reflect.setField(M, "ReceivePage", MsgReceivePageName);

	    // For "Y", moving up the screen (larger mouse y) is reported as "Right".
	    float EndAxis = (MoveDirection == "Y") ? DragEndPos.y : DragEndPos.x;
	    float StartAxis = (MoveDirection == "Y") ? DragStartPos.y : DragStartPos.x;
	    if (EndAxis > StartAxis)
            {
                Reflect.setField(M, "DragDir", "Right");
                NotificationCenter.DefaultCenter().PostNotification(this , "drag_opt_change_page" , M);
            }
            else if (StartAxis > EndAxis)
            {
                Reflect.setField(M, "DragDir", "Left");
                NotificationCenter.DefaultCenter().PostNotification(this , "drag_opt_change_page" , M);
            }
            
	    // Returning true tells on_release to skip the click and drag handling.
	    return true;
        }
        else
            return false;
        
    }

	public void on_press() 
    {
        if (!BtnEnable || !BtnAllive)
            return;

        DragStartPos = Input.mousePosition;
        DragStartTime = Time.time;
        ButtonIsPress = true;

        // Dragging is enabled later by Update, after the swipe check.
        if (JudgeBackDrag)
        {
            return;
        }
        
        button_can_drag();
    }
    
    public void button_can_drag () 
    {
        if (BtnCanDrag)
            BtnStateInfo.IsCanDrag = true;
    }

	public void on_release()
	{
        if (!BtnEnable || !BtnAllive)
            return;
        
        bool PageChange = false;
        // False when Update already turned this press into a page change; then only the reset in
        // button_release_opt runs.
        if (ButtonIsPress)
        {
             //0.2s滑动变化页面
            if (Time.time - DragStartTime < PageChangeJudgeTime)
                PageChange = change_page_judge();
            
            //没有满足页面变化条件 进行按钮条件判断 
            if (!PageChange)    
            {
                //点击按钮操作
                if (Time.time - DragStartTime < DragClickJudgeTime)
                {
                    // E.g. a slow move released at 0.3 s is tested as a swipe only within 0.2 s
                    // and fails nothing, but 0.3 < 0.4 makes it a click.
                    SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
                }
                else if (ButtonHasDrag)
                {
                    //卡片复位
                    DragOverPos = DragObjectCenterPos.transform.position;
                    // DragOverPos is read before this call moves the drag copy away, so the drop
                    // point reaches on_button_drag_over.
                    set_drag_camera_state(BtnOrginPosition, false);

                    //拖拽操作
                    SendMessage("on_button_drag_over", set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        button_release_opt();
	}


    //set_drag_camera_opt set to false
    public void on_release_outside()
	{
        // Releasing outside never sends a click; it can still produce a swipe or end an active
        // drag.
        if (ButtonIsPress)
        {
                if (!ButtonHasDrag)
                {
                    //0.2s滑动变化页面
                    if (Time.time - DragStartTime < PageChangeJudgeTime)
                        change_page_judge();
                }
                else
                {
                    //卡片复位
                    DragOverPos = DragObjectCenterPos.transform.position;
                    set_drag_camera_state(BtnOrginPosition, false);

                    //拖拽操作
                    SendMessage("on_button_drag_over", set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
                }
        }
            
        button_release_opt();
	}

    public void button_release_opt()
    {        
        // Runs on every release path and clears all press and drag state.
        transform.localPosition = BtnOrginPosition;
    
        //关闭拖拽状态相关
        ButtonDrag = false;
        if (BtnCanDrag)
            BtnStateInfo.IsCanDrag = false;
        
        ButtonHasDrag = false;


        ButtonIsPress = false;
    }
    
    public haxe.lang.DynamicObject set_on_drag_result()
    {
        haxe.lang.DynamicObject M = new haxe.lang.DynamicObject();
        
        // Receivers of on_button_drag_over read the drop position from "EndPos".
        Reflect.setField(M, "EndPos", DragOverPos);
        
        return M;
    }

	public void Update()
	{
	    if (!BtnEnable || !BtnAllive)
            return;
            
            
        if (!ButtonDrag && JudgeBackDrag && 
            ButtonIsPress && (Time.time - DragStartTime >= PageChangeJudgeTime))
        {
            is_button_drag_or_screen_drag();
        }
        
        // Holding past DragClickJudgeTime arms dragging, but the copy only appears once GuiButton
        // reports is_can_drag.
        if (BtnCanDrag)
        {
            //判断进行是否开启 (移动距离太小不开启)
            if (ButtonIsPress && (Time.time - DragStartTime >= DragClickJudgeTime))
	            ButtonDrag = true;
            
            //开启拖拽
            if(ButtonDrag && BtnStateInfo.is_can_drag())
            {
                //拖拽开关设置
                if (!ButtonHasDrag)
                {
                    // On the first drag frame the copy is shown at CenterPoint with HeadBmp's
                    // sprite; later frames only follow CenterPoint.
                    ButtonHasDrag = true;
                    set_drag_camera_state(CenterPoint.transform.position, true);
                }
                else
                {
                    //拖拽坐标
                    DragObjectCenterPos.transform.position = CenterPoint.transform.position;

                    int z = 25;
                    // Local z is pinned to 25 after each world move.
                    DragObjectCenterPos.transform.localPosition = new Vector3(DragObjectCenterPos.transform.localPosition.x
                                                                             ,DragObjectCenterPos.transform.localPosition.y
                                                                             ,z);
                }

            }
        }
	}
    

    /// <summary>
    /// Enabling places the copy at _position with local z 25 and copies the sprite. Disabling
    /// ignores _position and moves the copy to world y -10, keeping x and z. Either way, the
    /// renderer's visibility follows _enable.
    /// </summary>
    public void set_drag_camera_state(Vector3 _position, bool _enable)
    {
        //拖拽状态设置
        if (_enable)
        {
            DragObjectCenterPos.transform.position = _position;
            int z = 25;
            DragObjectCenterPos.transform.localPosition = new Vector3(DragObjectCenterPos.transform.localPosition.x
                                                                     ,DragObjectCenterPos.transform.localPosition.y
                                                                     ,z);

            bmp_transport();
        }
        else
        {
            int y = -10;
            DragObjectCenterPos.transform.position = new Vector3(DragObjectCenterPos.transform.position.x
                                                                ,y
                                                                ,DragObjectCenterPos.transform.position.z);
        }

        DragObject.renderer.enabled = _enable;
    }
    
    public void bmp_transport()
    {
        // Copies the material and sprite rectangle from HeadBmp so the drag copy shows the same
        // image, then rebuilds its mesh UVs.
        if (DragObject.transform.renderer.material != HeadBmp.transform.renderer.material)
            DragObject.transform.renderer.material = HeadBmp.transform.renderer.material;
            
        DragObjectUV.SpriteX = HeadBmpUV.SpriteX;
        DragObjectUV.SpriteY = HeadBmpUV.SpriteY;
        
        DragObjectUV.SpriteWidth = HeadBmpUV.SpriteWidth;
        DragObjectUV.SpriteHeight = HeadBmpUV.SpriteHeight;
        
        DragObjectUV.set_mesh_uv();
        
        if (dis_drag_release)
        {
            // Happens only when a Common_frame_Button_Down_RT component was found in Awake.
            int z = 20;
            HeadBmp.transform.position = new Vector3(HeadBmp.transform.position.x ,HeadBmp.transform.position.y , z);
        }
    }
}
