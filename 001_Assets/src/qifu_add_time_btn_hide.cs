/*
 * Closes the tip popup and lowers the click layer back to 1.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_add_time_btn_hide : MonoBehaviour {
  public Transform tip;
  public virtual void on_release() {
    ((Component) tip).animation.Play("Windows_Hide");
    ClickLayer.NowClickLayer = (1);
  }
  public virtual void Main() {
  }
}
