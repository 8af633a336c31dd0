/*
 * Opens the intro popup at z 23 and raises the click layer to 2.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_introduce_tips_show : MonoBehaviour {
  public Transform tip;
  public virtual void on_release() {
    ((Component) tip).animation.Play("Windows_Show");
    ClickLayer.NowClickLayer = (2);
    // The popup's z is forced to 23 every time it opens.
    int a = (23);
    Vector3 b = ((Component) tip).transform.localPosition;
    float e;
    b.z = e = a;
    Vector3 g;
    ((Component) tip).transform.localPosition = g = b;
  }
  public virtual void Main() {
  }
}
