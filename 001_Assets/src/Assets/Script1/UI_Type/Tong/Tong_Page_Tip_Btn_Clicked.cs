/*
 * Links a sub-page tab button to its page number. Releasing it posts a Show click to TongPanel,
 * and EventFrom names the page. Each instance also listens to tong_small_page_show, and the one
 * whose PageNum matches the posted number places its BtnPage at the origin.
 */
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

public class Tong_Page_Tip_Btn_Clicked : MonoBehaviour
{
    public GameObject BtnPage;
    public int PageNum;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "tong_small_page_show");
    }

    public virtual void on_release()
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "TongPanel");
        Reflect.setField(data, "EventFrom", get_send_type());
        Reflect.setField(data, "EventThingsName", "Show");
        Reflect.setField(data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    /// <summary>
    /// PageNum 1 to 6 picks the source name; any other value falls back to UITongInfo, the same as
    /// page 1.
    /// </summary>
    public virtual string get_send_type()
    {
        switch(PageNum) {
            case 1:
                return "UITongInfo";

            case 2:
                return "UIWeiMing";

            case 3:
                return "UIWuhon";

            case 4:
                return "UIDoJo";

            case 5:
                return "UIDynamic";

            case 6:
                return "UIGangEscort";

            default:
                break;
        }
        return "UITongInfo";
    }

    public virtual void tong_small_page_show(Notification e)
    {
        // e.data must hold a boxed int, such as the 6 posted by Tong_Page_On_Message_Come6.
        // Buttons that do not match move their BtnPage to (-1000, -1000, 0).
        int tip_num_t = RuntimeServices.UnboxInt32(e.data);
        if (((tip_num_t) == (PageNum))) {
            BtnPage.transform.localPosition = new Vector3(0, 0, 0);
        }
        else {
            BtnPage.transform.localPosition = new Vector3(-1000, -1000, 0);
        }
    }
}
