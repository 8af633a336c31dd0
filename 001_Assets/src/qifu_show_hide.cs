/*
 * Sends "Hide" straight to the "on_qifu_accept" notification, which makes qifu_accept close and
 * destroy the window without going through "main_on_event".
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_show_hide : MonoBehaviour {
  public virtual void on_release() {
    DynamicObject a = new DynamicObject();
    Reflect.setField(a, "EventThingsName", "Hide");
    NotificationCenter.DefaultCenter().PostNotification(this, "on_qifu_accept", a);
  }
  public virtual void Main() {
  }
}
