/*
 * Animates a highlight stepping around 12 slots. on_qifuitem_set stores the result and starts the
 * run. FixedUpdate then calls set_turn in two timed phases and ends with showRewardbox, which
 * shows the stored RewardTips.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_item_set : MonoBehaviour {
  /// <summary>
  /// set_turn only indexes positions 0 to 11 of this array.
  /// </summary>
  public Transform[] item;
  public int time_s;
  public int turnNum;
  private bool select_start;
  private bool isTurnLast;
  public Transform reward;
  public Transform cover;
  private DynamicObject blog;
  public virtual void Awake() {
    NotificationCenter.DefaultCenter().AddObserver(this, "on_qifuitem_set");
  }
  public virtual void on_qifuitem_set(Notification e) {
    // Null data keeps the previous result. The counters reset on every notification, so a repeated
    // post restarts the run.
    if (!RuntimeServices.EqualityOperator(e.data, null)) {
      blog = ((DynamicObject) (RuntimeServices.Coerce(e.data, typeof(DynamicObject))));
    };
    time_s = (0);
    turnNum = (0);
    isTurnLast = (false);
    select_start = (true);
  }
  /// <summary>
  /// Advances one step and maps turnNum to a slot as turnNum mod 12: 5 gives 5, 12 gives 0 (b keeps
  /// its default), 13 gives 1. The indicator moves to that slot's world position, shifted about
  /// 0.034 left and down, at z 3.
  /// </summary>
  public virtual void set_turn() {
    turnNum++;
    int a = (turnNum / 12);
    int b;
    b = default(int);
    if (turnNum > (12 * a)) if (a > 0) b = turnNum - 12*a; else b = turnNum;
    Transform e = item[b] as Transform;
    float g = (e.position.x - 0.03374672f);
    Vector3 j = ((Component) this).transform.position;
    Vector3 p;
    int r;
    Vector3 t;
    float x;
    j.x = x = g;
    Vector3 y;
    ((Component) this).transform.position = y = j;
    float @as = (e.position.y - 0.03413415f);
    p = ((Component) this).transform.position;
    float by;
    p.y = by = @as;
    Vector3 @do;
    ((Component) this).transform.position = @do = p;
    r = (3);
    t = ((Component) this).transform.position;
    float ev;
    t.z = ev = r;
    Vector3 @if;
    ((Component) this).transform.position = @if = t;
  }
  /// <summary>
  /// Phase one steps on ticks 2, 4, 6 and 8, then on every tick from 10 to 50, which makes 45
  /// steps. In the same FixedUpdate that ends phase one, phase two counts to 1, then steps on ticks
  /// 3 to 48, which makes 16 steps. At tick 50 the reward opens.
  /// </summary>
  public virtual void FixedUpdate() {
    if (select_start) {
      cover.localPosition = new Vector3(- 2.621031f, - 5.490211f, 10);
      (time_s)++;
      if (((time_s < 10) && ((time_s % 2) == 0))) {
        set_turn();
      } else if ((time_s >= 10)) {
        set_turn();
      };
      if ((time_s == 50)) {
        select_start = (false);
        isTurnLast = (true);
        time_s = (0);
      };
    };
    if (isTurnLast) {
      (time_s)++;
      if (((time_s < 50) && ((time_s % 3) == 0))) {
        set_turn();
      } else if ((time_s == 50)) {
        showRewardbox();
        cover.localPosition = new Vector3(1000, 1000, 1000);
      };
    };
  }
  /// <summary>
  /// Needs blog to hold RewardTips. Parks the indicator at (1000, 1000, 10), moves the reward box
  /// into view, raises the click layer to 2 and stops phase two.
  /// </summary>
  public virtual void showRewardbox() {
    ColorTextMain a = (ColorTextMain) ((Component) reward.Find("qifu_turn_Get_Txt")).GetComponent(typeof(ColorTextMain));
    a.change_text(((string) (RuntimeServices.Coerce(Reflect.field(blog, "RewardTips"), typeof(string)))));
    ((Component) reward).animation.Play("Windows_Show");
    ((Component) this).transform.position = new Vector3(1000, 1000, 10);
    reward.localPosition = new Vector3(- 0.1442223f, 0.3522355f, 10);
    ClickLayer.NowClickLayer = (2);
    isTurnLast = (false);
  }
  public virtual void Main() {
  }
}
