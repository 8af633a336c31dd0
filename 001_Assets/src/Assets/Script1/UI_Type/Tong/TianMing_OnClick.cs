/*
 * Handles a release on one of the TianMing panel buttons, and ButtonName picks the action. Plus
 * and Minus only change the count shown in ShowText. That count stays between 0 and the total read
 * from the sibling TianMing_Cur_Value text. Upgrade, Close and CheckInfo post a click event to
 * main_on_event, and Upgrade also carries the current count.
 */
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

public class TianMing_OnClick : MonoBehaviour
{
    /// <summary>
    /// Expected values are Plus, Minus, Upgrade, Close or CheckInfo; any other value parses the
    /// texts and then does nothing.
    /// </summary>
    public string ButtonName;
    public GameObject ShowText;

    public virtual void on_release()
    {
        // The limit is looked up under the parent, so every button using this script needs a
        // sibling named TianMing_Cur_Value, even buttons that never use the limit.
        TextMesh total1Text = (TextMesh)this.transform.parent.Find("TianMing_Cur_Value").GetComponent(typeof(TextMesh));
        int total1Num = UnityBuiltins.parseInt(total1Text.text);
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "TianMing");
        Reflect.setField(data, "EventFrom", "UITianMing");
        // EventParam starts as null and is replaced only in the Upgrade branch.
        Reflect.setField(data, "EventParam", null);
        if (ButtonName == "Plus") {
            TextMesh showText1 = (TextMesh)this.ShowText.GetComponent(typeof(TextMesh));
            int num1 = UnityBuiltins.parseInt(showText1.text);
            // Example: with a total of 5 and a shown count of 5, Plus leaves 5; with a shown count
            // of 3 it becomes 4.
            if (num1 < total1Num) {
                num1++;
                ((TextMesh)showText1.GetComponent(typeof(TextMesh))).text = num1.ToString();
            }
        }
        else if (ButtonName == "Minus") {
            TextMesh showText2 = (TextMesh)this.ShowText.GetComponent(typeof(TextMesh));
            int num2 = UnityBuiltins.parseInt(showText2.text);
            if (num2 > 0) {
                num2--;
                ((TextMesh)showText2.GetComponent(typeof(TextMesh))).text = num2.ToString();
            }
        }
        else if (ButtonName == "Upgrade") {
            TextMesh showText3 = (TextMesh)this.ShowText.GetComponent(typeof(TextMesh));
            int num3 = UnityBuiltins.parseInt(showText3.text);
            DynamicObject EventParam = new DynamicObject();
            Reflect.setField(EventParam, "num", num3);
            Reflect.setField(data, "EventParam", EventParam);
            Reflect.setField(data, "EventThingsName", "Upgrade");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
        else if (ButtonName == "Close") {
            Reflect.setField(data, "EventThingsName", "Hide");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
        else if (ButtonName == "CheckInfo") {
            Reflect.setField(data, "EventThingsName", "CheckInfo");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
    }
}
