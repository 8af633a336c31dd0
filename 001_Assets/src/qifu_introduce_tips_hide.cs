/*
 * Closes the intro popup, parks it at (1000, 1000, 1000) and sets the click layer back to 1.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_introduce_tips_hide : MonoBehaviour {
  public Transform tip;
  public virtual void on_release() {
    ((Component) tip).animation.Play("Windows_Hide");
    tip.localPosition = new Vector3(1000, 1000, 1000);
    ClickLayer.NowClickLayer = (1);
  }
  public virtual void Main() {
  }
}
