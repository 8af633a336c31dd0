/*
 * Keeps the latest pray result and, on release, writes its logs into both log panels before
 * closing the tip popup. The result arrives through "on_setBlog", which qifu_accept posts on
 * EndPray.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_get_btn : MonoBehaviour {
  public Transform pubLog;
  public Transform selLog;
  public Transform pubLogDra;
  public Transform selLogDra;
  /// <summary>
  /// Set only by on_setBlog; each notification replaces the previous result.
  /// </summary>
  private DynamicObject blog;
  public Transform tip;
  public virtual void Awake() {
    NotificationCenter.DefaultCenter().AddObserver(this, "on_setBlog");
  }
  public virtual void on_release() {
    setblog();
    ((Component) tip).animation.Play("Windows_Hide");
    // After the hide animation starts, the tip is parked at (1000, 1000, 1000).
    tip.localPosition = new Vector3(1000, 1000, 1000);
    ClickLayer.NowClickLayer = (1);
  }
  public virtual void on_setBlog(Notification e) {
    blog = ((DynamicObject) (RuntimeServices.Coerce(e.data, typeof(DynamicObject))));
  }
  /// <summary>
  /// Repeats the log layout of qifu_accept.prayiteminit with the same base heights, 2.088257 for
  /// the public log and 2.125504 for the personal one. Here the text transforms and their drag
  /// Slips are assigned as separate fields.
  /// </summary>
  public virtual void setblog() {
    ColorTextMain a = (ColorTextMain) ((Component) pubLog).GetComponent(typeof(ColorTextMain));
    a.change_text(((string) (RuntimeServices.Coerce(Reflect.field(blog, "AllLogs"), typeof(string)))));
    ColorTextMain b = (ColorTextMain) ((Component) selLog).GetComponent(typeof(ColorTextMain));
    b.change_text(((string) (RuntimeServices.Coerce(Reflect.field(blog, "MyLogs"), typeof(string)))));
    Slip e = (Slip) ((Component) pubLogDra).GetComponent("Slip");
    e.reset_page_pos();
    e.set_end_edge_pos_dis(new Vector3(0, a.FontTotalHeight, 0));
    Slip g;
    // With FontTotalHeight 1.5, the public text goes to y = 0.588257.
    float j = (2.088257f - a.FontTotalHeight);
    Vector3 n = pubLog.localPosition;
    float p;
    Vector3 r;
    float t;
    n.y = t = j;
    Vector3 v;
    pubLog.localPosition = v = n;
    e.edge_judge();
    g = (Slip) ((Component) selLogDra).GetComponent("Slip");
    g.reset_page_pos();
    g.set_end_edge_pos_dis(new Vector3(0, b.FontTotalHeight, 0));
    p = (2.125504f - b.FontTotalHeight);
    r = selLog.localPosition;
    float x;
    r.y = x = p;
    Vector3 y;
    selLog.localPosition = y = r;
    g.edge_judge();
  }
  public virtual void Main() {
  }
}
