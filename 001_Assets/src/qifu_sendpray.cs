/*
 * Pray confirm button: holds the pray count set by set_para. qifuTips reads this count for its
 * price text, and on_release sends it as the "StartPray" request.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_sendpray : MonoBehaviour {
  private int para;
  public Transform check;
  public virtual void set_para(int str) {
    para = (str);
  }
  public virtual int get_para() {
    return para;
  }
  public virtual void on_release() {
    DynamicObject a = new DynamicObject();
    DynamicObject b = new DynamicObject();
    qifu_never_tip e = (qifu_never_tip) ((Component) check).GetComponent(typeof(qifu_never_tip));
    bool g = (e.isShow);
    // TipShow copies the qifu_never_tip toggle on check, and Num is the stored count.
    Reflect.setField(b, "TipShow", g);
    Reflect.setField(b, "Num", para);
    Reflect.setField(a, "EventThingsName", "StartPray");
    Reflect.setField(a, "EventNode", "Pray");
    Reflect.setField(a, "EventType", "click");
    Reflect.setField(a, "EventFrom", "UIPray");
    Reflect.setField(a, "EventParam", b);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
    ((Component) transform.parent).animation.Play("Windows_Hide");
    ClickLayer.NowClickLayer = (1);
  }
  public virtual void Main() {
  }
}
