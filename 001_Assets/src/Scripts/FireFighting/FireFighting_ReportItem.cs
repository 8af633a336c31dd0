/*
 * Unity component that only stores one serialized string, FightUrl; its constructor and Main are
 * empty.
 */
using System;
using GameUtil;
using haxe.lang;
using ProjectParam;
using Ref;
using UnityEngine;
using JSBridge;
using Boo.Lang.Runtime;


[Serializable]
public class FireFighting_ReportItem : MonoBehaviour
{
    public string FightUrl;
    
    public FireFighting_ReportItem()
    {
    }
    
    public virtual  void  Main ()
    {
    }
}
