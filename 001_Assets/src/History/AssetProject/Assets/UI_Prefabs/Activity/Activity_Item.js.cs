/*
 * Holds the raw data entry for one activity row, assigned by Activity_CreateList.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Activity_Item : UnityEngine.MonoBehaviour {
    public virtual void Main() {
    }
    public DynamicObject ActivityInfo;
}
