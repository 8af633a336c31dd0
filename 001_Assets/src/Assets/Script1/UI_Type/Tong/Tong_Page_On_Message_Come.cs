/*
 * Receives on_tong_page_message_come notifications and routes them by EventFrom. HxTongPanel
 * messages show or hide the whole Tong page directly. The six sub-panel sources are forwarded with
 * BroadcastMessage to the numbered handlers tong_page_on_message_come1 to 6 on this object and its
 * children, such as Tong_Page_On_Message_Come6. Messages from any other source are ignored.
 */
using System.Collections;
using System.Collections;
using System;
using UnityEngine;

public class Tong_Page_On_Message_Come : MonoBehaviour
{
    /// <summary>
    /// Click layer applied when the page is shown; it starts at 1 and nothing here changes it.
    /// </summary>
    int CurPageLayer;

    public Tong_Page_On_Message_Come()
    {
        CurPageLayer = 1;
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_tong_page_message_come");
    }

    public virtual IEnumerator on_tong_page_message_come(Notification e)
    {
        var NowFrom = Reflect.field(e.data, "EventFrom");
        if (object.Equals(NowFrom, "HxTongPanel")) {
            var NowPanel = Reflect.field(e.data, "EventThingsName");
            if (object.Equals(NowPanel, "Show")) {
                ClickLayer.NowClickLayer = CurPageLayer;
                animation.Play("Windows_Show");
            }
            else if (object.Equals(NowPanel, "Hide")) {
                // Hide drops the click layer to 0 and waits animation.clip.length seconds. It then
                // destroys the object named Tong_Page(Clone), found by a scene search rather than
                // taken from this component.
                ClickLayer.NowClickLayer = 0;
                animation.Play("Windows_Hide");
                yield return new WaitForSeconds(animation.clip.length);
                UnityEngine.Object.DestroyImmediate(GameObject.Find("Tong_Page(Clone)"));
            }
        }
        else if (object.Equals(NowFrom, "HxTongInfo")) {
            BroadcastMessage("tong_page_on_message_come1", e.data);
        }
        else if (object.Equals(NowFrom, "HxWeiMing")) {
            BroadcastMessage("tong_page_on_message_come2", e.data);
        }
        else if (object.Equals(NowFrom, "HxWuhon")) {
            BroadcastMessage("tong_page_on_message_come3", e.data);
        }
        else if (object.Equals(NowFrom, "HxDoJo")) {
            BroadcastMessage("tong_page_on_message_come4", e.data);
        }
        else if (object.Equals(NowFrom, "HxDynamic")) {
            BroadcastMessage("tong_page_on_message_come5", e.data);
        }
        else if (object.Equals(NowFrom, "HxGangEscort")) {
            BroadcastMessage("tong_page_on_message_come6", e.data);
        }
    }
}
