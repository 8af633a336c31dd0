/*
 * Tells a short tap on a gem button from a press-and-drag. A tap sends a click through GemButton,
 * while a drag shows a copy of the gem under the pointer and tests where it is dropped. Timing
 * runs in Update, which counts the press duration against m_totalTime. When the pointer goes up,
 * the drop is tested against m_gemCenterPos, by radius in circle mode or by x position otherwise.
 * A page drag on m_touchBar cancels a press in progress. While a gem drag runs, its GuiButton drag
 * flag is turned off.
 */
using System;
using Object = UnityEngine.Object;

[Serializable]
public class MoveLastPressButton : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// m_totalTime is the press length, 0.06 s by default, that turns a press into a drag. isDone
    /// keeps the drag start from running more than once per press.
    /// </summary>
    public UnityEngine.Transform m_gemCenterPos; public bool isCircle; public float m_gemCenterR = 1.65f; public UnityEngine.Transform selectBar; public UnityEngine.Transform m_moveImage; public UnityEngine.Transform m_touchBar; public bool isSlipDraging; public float m_totalTime = 0.06f; private float m_nowTime; private bool m_isTimeMoveGem; private bool m_isCanMoveGem; private bool m_isButtonPress; private GuiButton m_setNoDrag; private Page_Drag_New m_pageDrag; private GemButton gemButtonJs; private bool updateStart; private bool isDone = true;

    #region UnityScript lifecycle methods

    public virtual void Awake()
    {
        gemButtonJs = ((GemButton)this.transform.GetComponent("GemButton"));
    }

    /// <summary>
    /// Must run before Update or on_release can work, since both use m_pageDrag and Update only
    /// acts once updateStart is set.
    /// </summary>
    public virtual void initDate()
    {
        m_setNoDrag = ((GuiButton)m_touchBar.GetComponent(typeof(GuiButton)));
        m_pageDrag = ((Page_Drag_New)m_touchBar.GetComponent(typeof(Page_Drag_New)));
        m_nowTime = 0;
        m_isCanMoveGem = true;
        updateStart = true;
    }

    public virtual void on_release()
    {
        // A tap counts as a click only if it ended before m_totalTime, no page drag happened, and
        // the button is not in sell status.
        if (!gemButtonJs.isShowSellStatu && !(m_nowTime >= m_totalTime) && (!m_pageDrag.BackHasDrag))
        {
            String clickType;
            // The click type follows the drop mode: circle buttons report "RightClick" and the
            // others "CenterClick".
            if (isCircle) clickType = "RightClick"; else clickType = "CenterClick";
            gemButtonJs.sendClickEventData(clickType);
        }
        {
            UnityEngine.Vector3 position = default(UnityEngine.Vector3);
            int value = -20;
            position = this.m_moveImage.transform.position; position.x = value; this.m_moveImage.transform.position = position;
        }

        {
            UnityEngine.Vector3 position = default(UnityEngine.Vector3);
            int value = -20;
            position = m_moveImage.transform.position; position.y = value; m_moveImage.transform.position = position;
        }

        The_2D_Tile_Sprite_MeshUV meshUVJs = ((The_2D_Tile_Sprite_MeshUV)m_moveImage.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
        // Resets the moving image's sprite coordinates after parking it at (-20, -20).
        meshUVJs.SpriteX = 1946; meshUVJs.SpriteY = 1946; meshUVJs.set_mesh_uv();
        m_isButtonPress = false;
        m_nowTime = 0;
        isDone = true;
    }

    public virtual void on_press()
    {
        m_isButtonPress = true;
        m_nowTime = 0;
        // The bool cast uses Unity's object test, so a destroyed selectBar is skipped like a
        // missing one.
        if (((bool)selectBar) && !gemButtonJs.isShowSellStatu && !gemButtonJs.isShowEmpty)
        {
            {
                UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                // Places the select bar at a fixed offset from this button, 0.11 left and 0.08
                // down.
                float value = transform.position.x - 0.11f;
                position = selectBar.transform.position; position.x = value; selectBar.transform.position = position;
            }

            {
                UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                float value = transform.position.y - 0.08f;
                position = selectBar.transform.position; position.y = value; selectBar.transform.position = position;
            }
        }
    }

    private void setGemImage()
    {
        // Copies this button's sprite cell onto the moving image, so the dragged copy looks like
        // the pressed gem.
        The_2D_Tile_Sprite_MeshUV selectTileSpriteJs = ((The_2D_Tile_Sprite_MeshUV)this.transform.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
        The_2D_Tile_Sprite_MeshUV moveTileSpriteJs = ((The_2D_Tile_Sprite_MeshUV)m_moveImage.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
        moveTileSpriteJs.SpriteX = selectTileSpriteJs.SpriteX;
        moveTileSpriteJs.SpriteY = selectTileSpriteJs.SpriteY;
        moveTileSpriteJs.set_mesh_uv();
    }

    public virtual void Update()
    {
        // Acts only while the current window id is one of these two values.
        if ((Und3WindowId.Get_WIN_id() == 32) || (Und3WindowId.Get_WIN_id() == 58))
        {
            if (updateStart && !gemButtonJs.isShowSellStatu)
            {
                // A page drag cancels the press outright, clearing the timer and blocking the drag
                // start until release resets isDone.
                if (m_pageDrag.BackHasDrag)
                {
                    m_isCanMoveGem = false;
                    m_isButtonPress = false;
                    m_nowTime = 0;
                    isDone = false;
                }
                else m_isCanMoveGem = true;
                if (m_isButtonPress)
                {
                    m_nowTime = (m_nowTime + UnityEngine.Time.deltaTime);
                    // At 60 fps the timer reaches about 0.0167, 0.033, 0.05 and then 0.0667, so
                    // the drag starts on the fourth frame after the press.
                    if (!(m_nowTime <= m_totalTime) && (m_isCanMoveGem && isDone))
                    {
                        m_isTimeMoveGem = true;
                        m_setNoDrag.IsCanDrag = false;
                        isDone = false;
                        setGemImage();
                    }
                    if (UnityEngine.Input.GetMouseButton(0) && m_isTimeMoveGem)
                    {
                        UnityEngine.Vector3 mostPos = UnityEngine.Camera.main.ScreenToWorldPoint(new UnityEngine.Vector3(UnityEngine.Input.mousePosition.x, UnityEngine.Input.mousePosition.y, m_moveImage.transform.position.z));
                        {
                            UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                            // The copy sits 0.3 left of and below the pointer in world units, at
                            // the image's own z.
                            float value = (mostPos.x - 0.3f);
                            position = m_moveImage.transform.position; position.x = value; m_moveImage.transform.position = position;
                        }

                        {
                            UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                            float value = (mostPos.y - 0.3f);
                            position = m_moveImage.transform.position; position.y = value; m_moveImage.transform.position = position;
                        }
                    }
                }
                if (UnityEngine.Input.GetMouseButtonUp(0) && m_isButtonPress)
                {
                    // The drop is tested before the image is hidden at y = -100 and page dragging
                    // is turned back on.
                    if (m_isTimeMoveGem) gemMoveCenter();
                    {
                        UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                        int value = -100;
                        position = m_moveImage.transform.position; position.y = value; m_moveImage.transform.position = position;
                    }

                    m_setNoDrag.IsCanDrag = true;
                    m_isTimeMoveGem = false;
                    // All press flags reset here, so the next press starts from a clean state.
                    m_isCanMoveGem = true; m_isButtonPress = false; isDone = true;
                }
            }
        }
    }

    private void gemMoveCenter()
    {
        // The drop point is the pointer position converted to world space, then compared in x and
        // y only.
        UnityEngine.Vector3 mostPos = UnityEngine.Camera.main.ScreenToWorldPoint(new UnityEngine.Vector3(UnityEngine.Input.mousePosition.x, UnityEngine.Input.mousePosition.y, UnityEngine.Input.mousePosition.z));

        UnityEngine.Vector2 boardPoint, gemPos;
        boardPoint = new UnityEngine.Vector2(this.m_gemCenterPos.transform.position.x, this.m_gemCenterPos.transform.position.y);
        gemPos = new UnityEngine.Vector2(mostPos.x, mostPos.y);
        if (this.isCircle)
        {
            // With the center at (0, 0), a drop at (1, 1) lies about 1.414 away, under the 1.65
            // default, so the message is sent.
            if (UnityEngine.Vector2.Distance(boardPoint, gemPos) < this.m_gemCenterR)
            {
                gameObject.SendMessage("ReceiveSendMessage", "");
            }
        }
        else
        {
            // In the other mode, any drop to the right of the center's x sends "TakeOffGem".
            if (mostPos.x > this.m_gemCenterPos.transform.position.x)
            {
                gameObject.SendMessage("TakeOffGem", "");
            }
        }


    }

    public virtual void Main()
    {
    }

    #endregion
}
