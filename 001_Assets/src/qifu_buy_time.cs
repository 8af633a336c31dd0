/*
 * Confirm button of the buy-count popup: posts a "BuyRefreshNum" request, then closes its parent
 * popup.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_buy_time : MonoBehaviour {
  public Transform check;
  private bool isSure;
  public virtual void on_release() {
    DynamicObject a = new DynamicObject();
    // EventParam carries isShow from the qifu_addtime_nevetip component on check, read at the
    // moment of the press.
    qifu_addtime_nevetip b = (qifu_addtime_nevetip) ((Component) check).GetComponent(typeof(qifu_addtime_nevetip));
    isSure = (b.isShow);
    Reflect.setField(a, "EventThingsName", "BuyRefreshNum");
    Reflect.setField(a, "EventNode", "Pray");
    Reflect.setField(a, "EventType", "click");
    Reflect.setField(a, "EventFrom", "UIPray");
    Reflect.setField(a, "EventParam", isSure);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
    ((Component) transform.parent).animation.Play("Windows_Hide");
    ClickLayer.NowClickLayer = (1);
  }
  public virtual void Main() {
  }
}
