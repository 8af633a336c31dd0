using System;
using UnityEngine;

// A paged list's drag area: an up or down swipe over it (its GuiButton sends on_press/on_release) turns to the
// next or previous page and tells its object on_drag_over_page_change(page).
[Serializable]
public class DragBoxYAxis : MonoBehaviour
{
    private int TotalPages;
    private int CurrentPage;
    private float PressY;

    public virtual void initPages(int total_pages, int current_page)
    {
        TotalPages = total_pages;
        CurrentPage = current_page;
    }

    public virtual void on_press()
    {
        PressY = Input.mousePosition.y;
    }

    public virtual void on_release()
    {
        float dis = Input.mousePosition.y - PressY;
        int page = CurrentPage;
        if (dis > 0.3f && CurrentPage < TotalPages)
        {
            page = CurrentPage + 1;
        }
        else if (dis < -0.3f && CurrentPage > 1)
        {
            page = CurrentPage - 1;
        }
        if (page != CurrentPage)
        {
            CurrentPage = page;
            SendMessage("on_drag_over_page_change", CurrentPage.ToString(), SendMessageOptions.DontRequireReceiver);
        }
    }
}
