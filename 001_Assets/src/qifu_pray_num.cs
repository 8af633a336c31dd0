using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

// A "pray N times" button: the pray box's buy button is set to N, and the prayer's tip is asked for.
[Serializable]
public class qifu_pray_num : MonoBehaviour {
  public int num;
  public Transform sendpray;
  public virtual void on_release() {
    ((qifu_sendpray) ((Component) sendpray).GetComponent(typeof(qifu_sendpray))).set_para(num);
    DynamicObject a = new DynamicObject();
    Reflect.setField(a, "EventThingsName", "StartPrayTips");
    Reflect.setField(a, "EventNode", "Pray");
    Reflect.setField(a, "EventType", "click");
    Reflect.setField(a, "EventFrom", "UIPray");
    Reflect.setField(a, "EventParam", num);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
  }
}
