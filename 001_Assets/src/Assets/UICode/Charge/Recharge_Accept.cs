/*
 * Drives the recharge window and the order request behind it. Awake subscribes
 * on_HxRecharge_Accept, which handles three event names. Show sets the window's click layer,
 * Recharge starts a guarded coroutine, and Hide restores the window id and layer and destroys this
 * object. The guarded coroutine launches Recharge_91_ask_cooOrderSerial, which shows a loading
 * panel, maps the pack Type to an amount, and signs and sends the request. It then either reports
 * the server's error code or saves the returned order and switches to the loading scene.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using Hashtable = System.Collections.Hashtable;
[System.Serializable]

public class Recharge_Accept : MonoBehaviour
{
    /// <summary>
    /// Tap guard: 1 while a recharge request was started less than two seconds ago, 0 otherwise.
    /// </summary>
    public byte btnShelfter;
    
    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRecharge_Accept");
    }
    
    public virtual void  on_HxRecharge_Accept( Notification e )
    {
        object temp_obj = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(temp_obj, "Show"))
        {
            // Passes the current click layer together with 6 to Und3WindowId.SetLayer; Hide later
            // sets NowClickLayer from Und3WindowId.Get_WIN_old_layer.
            Und3WindowId.SetLayer(ClickLayer.NowClickLayer, 6);
        }
        else
        {
            if (RuntimeServices.EqualityOperator(temp_obj, "Recharge"))
            {
                // EventParam must be an object carrying an integer Type field, which becomes the
                // pack chosen for the request.
                StartCoroutine_Auto(on_HxRecharge_Accept_Recharge((haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
            }
            else
            {
                if (RuntimeServices.EqualityOperator(temp_obj, "Hide"))
                {
                    // The window id and click layer are restored before this object is destroyed.
                    // DestroyImmediate removes the object at once rather than at the end of the
                    // frame.
                    Und3WindowId.SetId(47, Und3WindowId.Get_WIN_old_id());
                    ClickLayer.NowClickLayer = Und3WindowId.Get_WIN_old_layer();
                    UnityEngine.Object.DestroyImmediate(gameObject);
                }
            }
        }
    }

    public virtual System.Collections.IEnumerator on_HxRecharge_Accept_Recharge( haxe.lang.DynamicObject _v )
    {
        // A second Recharge inside the guard window ends here without sending anything.
        if (btnShelfter == 1) yield break;
        btnShelfter = 1;
        // The request coroutine is started, not awaited, so the guard lasts a fixed two seconds
        // however long the request takes.
        StartCoroutine_Auto(Recharge_91_ask_cooOrderSerial(SHUserInfo.NowPlatform, SHUserInfo.NowPlatformAccountId, SHUserInfo.NowPlatformServerId, SHUserInfo.UserId, SHUserInfo.sessionid, RuntimeServices.UnboxInt32(Reflect.field(_v, "Type"))));
        yield return new WaitForSeconds(2f);
        btnShelfter = 0;
    }

    private System.Collections.IEnumerator Recharge_91_ask_cooOrderSerial( string GamePlatform, string openid, string areaId, int user_id, string sessionid, int Type )
    {
        haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
        Reflect.setField(temp_data, "EventType", "click");
        Reflect.setField(temp_data, "EventNode", "Loding_Send");
        Reflect.setField(temp_data, "EventFrom", "UIChargeLoading");
        Reflect.setField(temp_data, "EventThingsName", "Show");
        Reflect.setField(temp_data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
        int nums = 0;
        int split2 = Type;
        // Type 1 to 9 maps to nums 100, 300, 500, 1000, 3000, 5000, 10000, 20000 or 50000. Any
        // other Type leaves nums at 0, which is still sent.
        if (split2 == 1)
        {
            nums = 100;
        }
        else
        {
            if (split2 == 2)
            {
                nums = 300;
            }
            else
            {
                if (split2 == 3)
                {
                    nums = 500;
                }
                else
                {
                    if (split2 == 4)
                    {
                        nums = 1000;
                    }
                    else
                    {
                        if (split2 == 5)
                        {
                            nums = 3000;
                        }
                        else
                        {
                            if (split2 == 6)
                            {
                                nums = 5000;
                            }
                            else
                            {
                                if (split2 == 7)
                                {
                                    nums = 10000;
                                }
                                else
                                {
                                    if (split2 == 8)
                                    {
                                        nums = 20000;
                                    }
                                    else
                                    {
                                        if (split2 == 9)
                                        {
                                            nums = 50000;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        string URL = SHUserInfo.MAIN_SERVER_LINK;
        // The signature base lists the fields in alphabetical key order, each as key=value joined
        // by &, followed by a fixed suffix, and the whole string is URL-escaped. For example, Type
        // 3 puts nums=500 between areaId and openid.
        string ss = WWW.EscapeURL("areaId=" + areaId + "&nums=" + nums + "&openid=" + openid + "&pf=" + GamePlatform + "&sessionid=" + sessionid + "&user_id=" + user_id + "SIGN_SALT_PLACEHOLDER");
        // The hash is taken over the upper-cased, escaped form of the base, not over the raw text.
        string sig = md5CS.Md5Sum(((string) (RuntimeServices.Coerce(ss.ToUpper(), typeof(string)))));
        // The payload is JSON with every value sent as a string, including user_id and nums, plus
        // the request code 1002_100. It is URL-escaped and appended directly to MAIN_SERVER_LINK,
        // so the request is a plain GET.
        URL += WWW.EscapeURL("{\"ServerData\":{\"pf\":\"" + GamePlatform + "\",\"openid\":\"" + openid + "\",\"areaId\":\"" + areaId + "\",\"user_id\":\"" + user_id + "\",\"sessionid\":\"" + sessionid + "\",\"nums\":\"" + nums + "\",\"sig\":\"" + sig + "\"},\"Code\":\"1002_100\"}");
        WWW www = new WWW(URL);
        // Yields until the download finishes or reports an error; yielding the WWW object resumes
        // once it completes.
        while (!www.isDone && www.error == (string) null)
        {
            yield return www;
        }
        // A transport error only posts the reconnect tip notification.
        if (www.error != (string) null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
        }
        else
        {
            // The response is URL-unescaped before JSON parsing, and ServerData.code is 0 on
            // success.
            string Result = WWW.UnEscapeURL(www.text);
            haxe.lang.DynamicObject _v = (haxe.lang.DynamicObject) RuntimeServices.Coerce(haxe.Json.parse(Result), typeof(haxe.lang.DynamicObject));
            int code = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "ServerData"), "code"));
            if (code != 0)
            {
                // Codes -2, -3, -4 and -5 each post their own tip text, and other non-zero codes
                // post none. Every non-zero code then hides the loading panel below.
                int split = code;
                if (split == -(2))
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>角色未找到");
                }
                else
                {
                    if (split == -(3))
                    {
                        NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "");
                    }
                    else
                    {
                        if (split == -(4))
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>参数不完整");
                        }
                        else
                        {
                            if (split == -(5))
                            {
                                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>签名不正确");
                            }
                        }
                    }
                }
                haxe.lang.DynamicObject temp_data2 = new haxe.lang.DynamicObject();
                Reflect.setField(temp_data2, "EventType", "click");
                Reflect.setField(temp_data2, "EventNode", "Loding_Send");
                Reflect.setField(temp_data2, "EventFrom", "UIChargeLoading");
                Reflect.setField(temp_data2, "EventThingsName", "Hide");
                Reflect.setField(temp_data2, "EventParam", null);
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data2);
            }
            else
            {
                // On success ServerData.content describes the order. price and saleprice are
                // unboxed as doubles, and nums is the amount computed above.
                haxe.lang.DynamicObject v_goods = (haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(Reflect.field(_v, "ServerData"), "content"), typeof(haxe.lang.DynamicObject));
                string orderid = ((string) (RuntimeServices.Coerce(Reflect.field(v_goods, "orderid"), typeof(string))));
                string ordername = ((string) (RuntimeServices.Coerce(Reflect.field(v_goods, "ordername"), typeof(string))));
                string type = ((string) (RuntimeServices.Coerce(Reflect.field(v_goods, "type"), typeof(string))));
                double price = RuntimeServices.UnboxDouble(Reflect.field(v_goods, "price"));
                double saleprice = RuntimeServices.UnboxDouble(Reflect.field(v_goods, "saleprice"));
                string desc = ((string) (RuntimeServices.Coerce(Reflect.field(v_goods, "desc"), typeof(string))));
                // The order id doubles as the custom info passed to Bonjour.SavePayOrder, and it
                // is also kept in SHUserInfo.CurrentOrderId.
                string custom_info = orderid;
                Bonjour.SavePayOrder(orderid, type, ordername, price, saleprice, nums, desc, custom_info, SHUserInfo.oppo_charge_charge, areaId);
                SHUserInfo.CurrentOrderId = orderid;
                haxe.lang.DynamicObject _data2 = new haxe.lang.DynamicObject();
                // JumpChargePage is set before the scene-change notification is posted, so it is
                // already true when that notification is handled.
                GameStart.JumpChargePage = true;
                Reflect.setField(_data2, "NextScene", Game_Scence_Info.LoadingScenceNum);
                Reflect.setField(_data2, "IfDisconnect", true);
                NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", _data2);
            }
        }
    }

    public virtual void  Main()
    {
    }
}
