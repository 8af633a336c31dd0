/*
 * Sends a "GoodClick" request for one item slot; the slot number comes from the inspector field
 * param.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_item_clicked : MonoBehaviour {
  public int param;
  private DynamicObject p;
  public virtual void on_release() {
    DynamicObject a = new DynamicObject();
    p = new DynamicObject();
    // EventParam is a fresh object with only Index set to param, rebuilt on each press.
    Reflect.setField(p, "Index", param);
    Reflect.setField(a, "EventThingsName", "GoodClick");
    Reflect.setField(a, "EventNode", "Pray");
    Reflect.setField(a, "EventType", "click");
    Reflect.setField(a, "EventFrom", "UIPray");
    Reflect.setField(a, "EventParam", p);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
  }
  public virtual void Main() {
  }
}
