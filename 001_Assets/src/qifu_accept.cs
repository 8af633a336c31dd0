/*
 * Drives the main popup for the Pray feature. Awake subscribes to the "on_qifu_accept"
 * notification, and on_qifu_accept branches on the message's EventThingsName. Incoming data fills
 * the two scrolling log panels, the item slots and the count text. Other messages open the
 * buy-count and price popups or pass pray results on to qifu_item_set and qifu_get_btn. Update
 * keeps the two shield transforms in step with the drag state of the logs. Outgoing requests go to
 * "main_on_event" in the same envelope that the sibling button scripts use.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_accept : MonoBehaviour {
  /// <summary>
  /// Item slots, indexed in step with the Items array. Each slot needs a The_2D_Tile_Sprite_MeshUV
  /// component and "Bag_frame_right_num" and "Bag_frame_right_rare" children, and playFlash reads
  /// the first 12.
  /// </summary>
  public Transform[] re_item;
  /// <summary>
  /// TextMesh showing the count; written by Init (only when Count is present), by RefreshPray and
  /// by AddCount.
  /// </summary>
  public Transform time;
  public Transform pubLog;
  public Transform selLog;
  /// <summary>
  /// Each shield is placed by Update from the other log's Slip: pubsheild follows selLog's drag and
  /// selsheild follows pubLog's.
  /// </summary>
  public Transform pubsheild;
  public Transform selsheild;
  public Transform flash;
  private int price;
  public Transform tip;
  public Transform prayBox;
  public virtual int get_price() {
    return price;
  }
  /// <summary>
  /// Registering here is what routes "on_qifu_accept" posts, including "Hide" from qifu_show_hide,
  /// to on_qifu_accept.
  /// </summary>
  public virtual void Awake() {
    NotificationCenter.DefaultCenter().AddObserver(this, "on_qifu_accept");
  }
  /// <summary>
  /// Picks a branch by comparing EventThingsName with RuntimeServices.EqualityOperator; a name that
  /// matches no branch does nothing.
  /// </summary>
  public virtual void on_qifu_accept(Notification e) {
    object a = Reflect.field(e.data, "EventThingsName");
    if (RuntimeServices.EqualityOperator(a, "Show")) {
      // Show raises the click layer to 1, the value the child popups in these files set back when
      // they close.
      ClickLayer.NowClickLayer = (1);
      animation.Play("Windows_Show");
    } else     if (RuntimeServices.EqualityOperator(a, "Hide")) {
      // Hide resets the click layer to 0 and destroys this whole object at once, so the window
      // stops receiving notifications afterwards.
      animation.Play("Windows_Hide");
      ClickLayer.NowClickLayer = (0);
      GameObject.DestroyImmediate((UnityEngine.Object) ((Component) transform).gameObject);
    } else     if (RuntimeServices.EqualityOperator(a, "Init")) {
      // Init and RefreshPray both expect a DynamicObject in EventParam, and BuyRefreshNumTips
      // expects a string.
      prayiteminit(((DynamicObject) (RuntimeServices.Coerce((object) Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
    } else     if (RuntimeServices.EqualityOperator(a, "RefreshPray")) {
      Refreshiteminit(((DynamicObject) (RuntimeServices.Coerce((object) Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))));
    } else     if (RuntimeServices.EqualityOperator(a, "BuyRefreshNumTips")) {
      addTimeCost(((string) (RuntimeServices.Coerce((object) Reflect.field(e.data, "EventParam"), typeof(string)))));
    } else     if (RuntimeServices.EqualityOperator(a, "StartPrayTips")) {
      // EventParam is unboxed as an int and used as the cost of one pray.
      qifuTips(RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam")));
    } else     if (RuntimeServices.EqualityOperator(a, "StartPray")) {
      // StartPray first posts the "EndPray" request to "main_on_event", then hands EventParam,
      // whatever it holds, to qifu_item_set, which starts the spin.
      sendEndpray();
      object b = Reflect.field(e.data, "EventParam");
      NotificationCenter.DefaultCenter().PostNotification(this, "on_qifuitem_set", b);
    } else     if (RuntimeServices.EqualityOperator(a, "EndPray")) {
      DynamicObject g = ((DynamicObject) (RuntimeServices.Coerce((object) Reflect.field(e.data, "EventParam"), typeof(DynamicObject))));
      // The same result object goes to qifu_item_set, which keeps it for RewardTips, and to
      // qifu_get_btn, which keeps it for AllLogs and MyLogs.
      NotificationCenter.DefaultCenter().PostNotification(this, "on_qifuitem_set", g);
      NotificationCenter.DefaultCenter().PostNotification(this, "on_setBlog", g);
    } else     if (RuntimeServices.EqualityOperator(a, "AddCount")) {
      object j = Reflect.field(e.data, "EventParam");
      TextMesh n = (TextMesh) ((Component) time).GetComponent(typeof(TextMesh));
      // Adding an empty string turns any param into text, for example 7 becomes "7".
      n.text = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(j, string.Empty), typeof(string))));
    };
  }
  /// <summary>
  /// Fills the window from the Init data: the count, the AllLogs text in pubLog, the MyLogs text in
  /// selLog, then each item slot.
  /// </summary>
  public virtual void prayiteminit(DynamicObject _v) {
    object a = Reflect.field(_v, "Items");
    TextMesh b = (TextMesh) ((Component) time).GetComponent(typeof(TextMesh));
    // Count is optional here, so a missing Count keeps the previous text.
    if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Count"), null)) {
      b.text = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(Reflect.field(_v, "Count"), string.Empty), typeof(string))));
    };
    ColorTextMain e = (ColorTextMain) ((Component) pubLog.Find("qifu_Get_Txt")).GetComponent(typeof(ColorTextMain));
    e.change_text(((string) (RuntimeServices.Coerce(Reflect.field(_v, "AllLogs"), typeof(string)))));
    Slip g = (Slip) ((Component) pubLog.Find("qifu_DragBg")).GetComponent("Slip");
    g.reset_page_pos();
    // The Slip's end edge is set to the text's total height, so the drag range grows with the log
    // length.
    g.set_end_edge_pos_dis(new Vector3(0, e.FontTotalHeight, 0));
    // The text is placed so its top stays near a fixed line: with FontTotalHeight 3.0, y becomes
    // 2.088257 - 3.0 = -0.911743.
    float j = (2.088257f - e.FontTotalHeight);
    Vector3 n = pubLog.Find("qifu_Get_Txt").localPosition;
    float t;
    n.y = t = j;
    Vector3 v;
    pubLog.Find("qifu_Get_Txt").localPosition = v = n;
    // edge_judge runs only after the text has moved, so it sees the new position.
    g.edge_judge();
    // This placement lasts only until the next Update, which sets both shields again every frame.
    if (!g.IsSliping) {
      selsheild.localPosition = new Vector3(- 1.171278f, - 2.518424f, 0);
    };
    ColorTextMain x = (ColorTextMain) ((Component) selLog.Find("qifu_Get_Txt")).GetComponent(typeof(ColorTextMain));
    x.change_text(((string) (RuntimeServices.Coerce(Reflect.field(_v, "MyLogs"), typeof(string)))));
    Slip y = (Slip) ((Component) selLog.Find("qifu_DragBg")).GetComponent("Slip");
    y.reset_page_pos();
    y.set_end_edge_pos_dis(new Vector3(0, x.FontTotalHeight, 0));
    // Same layout as the public log, with 2.125504 as the base height of the personal log.
    float @as = (2.125504f - x.FontTotalHeight);
    Vector3 by = selLog.Find("qifu_Get_Txt").localPosition;
    float @if;
    by.y = @if = @as;
    Vector3 @in;
    selLog.Find("qifu_Get_Txt").localPosition = @in = by;
    y.edge_judge();
    if (!y.IsSliping) {
      pubsheild.localPosition = new Vector3(- 1.171278f, - 2.518424f, 0);
    };
    // Items is optional; a value that is not an Array is coerced to one before it is indexed.
    if (!RuntimeServices.EqualityOperator(a, null)) {
      object brq = a;
      if (!(a is Array)) brq = RuntimeServices.Coerce(brq, typeof(Array));
      // The loop length comes from Items, so re_item must have at least as many slots as there are
      // entries.
      for (int and = (0); (and < HxArray.getLength((Array) brq)); (and)++) {
        The_2D_Tile_Sprite_MeshUV arr = (The_2D_Tile_Sprite_MeshUV) ((Component) re_item[and]).GetComponent("The_2D_Tile_Sprite_MeshUV");
        object brs = HxArray.getChildByIndex((Array) brq, and);
        object bq = Reflect.field(brs, "Map");
        int bxx = RuntimeServices.UnboxInt32(Reflect.field(brs, "Num"));
        TextMesh bx = (TextMesh) ((Component) ((Component) re_item[and]).transform.Find("Bag_frame_right_num")).GetComponent(typeof(TextMesh));
        // The count label is shown only for stacks above 1; a Num of 1 or less leaves it blank.
        if (bxx > 1) {
          bx.text = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(bxx, string.Empty), typeof(string))));
        } else {
          bx.text = string.Empty;
        };
        // The Rare flag switches the rare marker's renderer on or off.
        if (RuntimeServices.UnboxBoolean(Reflect.field(brs, "Rare"))) {
          ((Component) ((Component) re_item[and]).transform.Find("Bag_frame_right_rare")).renderer.enabled = true;
        } else {
          ((Component) ((Component) re_item[and]).transform.Find("Bag_frame_right_rare")).renderer.enabled = false;
        };
        // Map.X and Map.Y pick the sprite cell, and set_mesh_uv has to run after both are set so
        // the UVs match.
        arr.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(bq, "X"));
        arr.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(bq, "Y"));
        arr.set_mesh_uv();
      };
    };
  }
  /// <summary>
  /// Refreshes the slots after a refresh: it plays the flash first, then writes Count and the items
  /// as Init does, but leaves the logs alone. Count and Items are read without a null check.
  /// </summary>
  public virtual void Refreshiteminit(DynamicObject _v) {
    playFlash();
    object a = Reflect.field(_v, "Items");
    TextMesh b = (TextMesh) ((Component) time).GetComponent(typeof(TextMesh));
    b.text = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(Reflect.field(_v, "Count"), string.Empty), typeof(string))));
    object v = a;
    if (!(a is Array)) v = RuntimeServices.Coerce(v, typeof(Array));
    for (int e = (0); (e < HxArray.getLength((Array) v)); (e)++) {
      The_2D_Tile_Sprite_MeshUV g = (The_2D_Tile_Sprite_MeshUV) ((Component) re_item[e]).GetComponent("The_2D_Tile_Sprite_MeshUV");
      object y = HxArray.getChildByIndex((Array) v, e);
      object j = Reflect.field(y, "Map");
      int n = RuntimeServices.UnboxInt32(Reflect.field(y, "Num"));
      TextMesh p = (TextMesh) ((Component) ((Component) re_item[e]).transform.Find("Bag_frame_right_num")).GetComponent(typeof(TextMesh));
      if (n > 1) {
        p.text = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(n, string.Empty), typeof(string))));
      } else {
        p.text = string.Empty;
      };
      if (RuntimeServices.UnboxBoolean(Reflect.field(y, "Rare"))) {
        ((Component) ((Component) re_item[e]).transform.Find("Bag_frame_right_rare")).renderer.enabled = true;
      } else {
        ((Component) ((Component) re_item[e]).transform.Find("Bag_frame_right_rare")).renderer.enabled = false;
      };
      g.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(j, "X"));
      g.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(j, "Y"));
      g.set_mesh_uv();
    };
  }
  /// <summary>
  /// Runs every frame. While a log is being dragged, the other panel's shield sits at a fixed
  /// in-view spot; otherwise it is parked at (1000, 1000).
  /// </summary>
  public virtual void Update() {
    Slip a = (Slip) ((Component) pubLog.Find("qifu_DragBg")).GetComponent("Slip");
    if (a.IsSliping) {
      selsheild.localPosition = new Vector3(- 1.139273f, - 2.542164f, 0);
    } else {
      selsheild.localPosition = new Vector3(1000, 1000, 0);
    };
    Slip b = (Slip) ((Component) selLog.Find("qifu_DragBg")).GetComponent("Slip");
    if (b.IsSliping) {
      pubsheild.localPosition = new Vector3(- 1.217304f, - 2.731133f, 0);
    } else {
      pubsheild.localPosition = new Vector3(1000, 1000, 0);
    };
  }
  /// <summary>
  /// Opens the buy-count popup with the given text and raises the click layer to 2 so that the
  /// popup is the active layer.
  /// </summary>
  public virtual void addTimeCost(string _v) {
    ColorTextMain a = (ColorTextMain) ((Component) tip.Find("Today_Times_Left_Title")).GetComponent(typeof(ColorTextMain));
    a.change_text(_v);
    ((Component) tip).animation.Play("Windows_Show");
    ClickLayer.NowClickLayer = (2);
    // z is forced to 10 each time the popup opens.
    int b = (10);
    Vector3 e = ((Component) tip).transform.localPosition;
    float g;
    e.z = g = b;
    Vector3 j;
    ((Component) tip).transform.localPosition = j = e;
  }
  /// <summary>
  /// Asks the main handler to end the pray. The envelope is EventThingsName "EndPray", EventNode
  /// "Pray", EventType "click", EventFrom "UIPray", and no EventParam.
  /// </summary>
  public virtual void sendEndpray() {
    DynamicObject a = new DynamicObject();
    Reflect.setField(a, "EventThingsName", "EndPray");
    Reflect.setField(a, "EventNode", "Pray");
    Reflect.setField(a, "EventType", "click");
    Reflect.setField(a, "EventFrom", "UIPray");
    Reflect.setField(a, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
  }
  /// <summary>
  /// Spawns one flash copy over each of the first 12 slots, shifted about 0.245 right and up from
  /// the slot's world position. Nothing in this class keeps or removes the copies.
  /// </summary>
  public virtual void playFlash() {
    for (int a = (0); (a < 12); (a)++) {
      Transform b = (Transform) GameObject.Instantiate((UnityEngine.Object) flash);
      Transform e = re_item[a] as Transform;
      float g = (e.position.x + 0.24509427f);
      Vector3 j = ((Component) b).transform.position;
      float t;
      j.x = t = g;
      Vector3 v;
      ((Component) b).transform.position = v = j;
      float x = (e.position.y + 0.24509335f);
      Vector3 y = ((Component) b).transform.position;
      float @as;
      y.y = @as = x;
      Vector3 by;
      ((Component) b).transform.position = by = y;
    };
  }
  /// <summary>
  /// Builds the confirm text for the pray count held by the buy button's qifu_sendpray, multiplying
  /// the unit cost ev by that count.
  /// </summary>
  public virtual void qifuTips(int ev) {
    qifu_sendpray a = (qifu_sendpray) ((Component) prayBox.Find("Buy_pray_Page_Box_Btn_Buy")).GetComponent(typeof(qifu_sendpray));
    int b = a.get_para();
    string e = string.Empty;
    int g = b;
    // With ev 20, a count of 1 shows 20, 10 shows 200 and 50 shows 1000.
    if (g == 1) {
      e = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.048><c:ffffff>祈福1次需要花费<c:00ff00>", ev), "<c:ffffff>元宝"), typeof(string))));
    } else if (g == 10) {
      e = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.048><c:ffffff>祈福10次需要花费<c:00ff00>", (ev * 10)), "<c:ffffff>元宝"), typeof(string))));
    } else if (g == 50) {
      e = ((string) (RuntimeServices.Coerce(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.048><c:ffffff>祈福50次需要花费<c:00ff00>", (ev * 50)), "<c:ffffff>元宝"), typeof(string))));
    };
    // Any other count leaves the text empty, but the box still moves into view at z -9 and the
    // click layer still goes to 2.
    prayBox.localPosition = new Vector3(- 0.2760811f, - 0.2103448f, (- 9));
    ColorTextMain j = (ColorTextMain) ((Component) prayBox.Find("Tip_Times_Left_Value")).GetComponent(typeof(ColorTextMain));
    j.change_text(e);
    ClickLayer.NowClickLayer = (2);
  }
  public virtual void Main() {
  }
}
