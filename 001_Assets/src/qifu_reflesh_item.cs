/*
 * Posts a "Refresh" request to "main_on_event" with no EventParam. The reply comes back to
 * qifu_accept as "RefreshPray".
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_reflesh_item : MonoBehaviour {
  public virtual void on_release() {
    DynamicObject a = new DynamicObject();
    Reflect.setField(a, "EventThingsName", "Refresh");
    Reflect.setField(a, "EventNode", "Pray");
    Reflect.setField(a, "EventType", "click");
    Reflect.setField(a, "EventFrom", "UIPray");
    Reflect.setField(a, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
  }
  public virtual void Main() {
  }
}
