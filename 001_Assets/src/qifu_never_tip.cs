/*
 * Toggle for showing a tip again: isShow starts true, and the check mark is visible only while
 * isShow is false.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class qifu_never_tip : MonoBehaviour {
  public bool isShow;
  public Transform check;
  public virtual void Awake() {
    isShow = (true);
  }
  public virtual void on_release() {
    isShow = (!isShow);
    ((Component) check).renderer.enabled = (!isShow);
  }
  public virtual void Main() {
  }
}
