using System;
using UnityEngine;

// A list back of pages side by side, PageDis apart: pressed and dragged (its GuiButton sends on_press/on_release),
// it follows the pointer along x; let go more than a quarter page away it moves (UnityTween) to the next or previous page,
// then tells its object on_drag_over_page_change(page) so the list can refill and re-centre it.
[Serializable]
public class Page_Drag_New : MonoBehaviour
{
    /// <summary>
    /// Set once the pointer has moved more than 0.05 world units since the press. It stays false
    /// for a plain tap, so the list can tell a tap from a drag.
    /// </summary>
    public bool BackHasDrag;
    private int TotalPage;
    private int NowPage;
    private float PageDis;
    private bool IsPress;
    private float PressX;
    private Vector3 OrginPos;

    public Page_Drag_New()
    {
        TotalPage = 1;
        NowPage = 1;
    }

    public virtual void init_page_info(int total_page, int now_page, float page_dis)
    {
        TotalPage = total_page;
        NowPage = now_page;
        PageDis = page_dis;
    }

    public virtual void on_press()
    {
        IsPress = true;
        BackHasDrag = false;
        PressX = Input.mousePosition.x;
        OrginPos = transform.position;
    }

    public virtual void Update()
    {
        if (!IsPress)
        {
            return;
        }
        // The press x is turned into world units at screen y 0, so only the horizontal offset
        // counts.
        float dis = Camera.main.ScreenToWorldPoint(Input.mousePosition).x - Camera.main.ScreenToWorldPoint(new Vector3(PressX, 0, 0)).x;
        if (Mathf.Abs(dis) > 0.05f)
        {
            BackHasDrag = true;
        }
        if (BackHasDrag)
        {
            transform.position = new Vector3(OrginPos.x + dis, OrginPos.y, OrginPos.z);
        }
    }

    public virtual void on_release()
    {
        if (!IsPress)
        {
            return;
        }
        IsPress = false;
        float dis = transform.position.x - OrginPos.x;
        int page = NowPage;
        // The list turns a page only past a quarter page (with a PageDis of 3.617188, about
        // 0.904), and never below 1 or past TotalPage. Otherwise it springs back to OrginPos.
        if (dis < -PageDis / 4 && NowPage < TotalPage)
        {
            page = NowPage + 1;
        }
        else if (dis > PageDis / 4 && NowPage > 1)
        {
            page = NowPage - 1;
        }
        TweenPositionObject tween = new TweenPositionObject();
        // The next page lies to the right, so the back moves left by one PageDis for each page
        // forward.
        tween.tweenValue = new Vector3(OrginPos.x - (page - NowPage) * PageDis, OrginPos.y, OrginPos.z);
        tween.totalTime = 0.2f;
        ((UnityTween)GetComponent(typeof(UnityTween))).TweenPosition(tween);
        NowPage = page;
        // This fires once the 0.2 s tween has finished, so the receiver refills against the
        // settled position.
        Invoke("page_change", tween.totalTime);
    }

    public virtual void on_release_outside()
    {
        on_release();
    }

    public virtual void page_change()
    {
        SendMessage("on_drag_over_page_change", NowPage.ToString(), SendMessageOptions.DontRequireReceiver);
    }
}
