/*
 * Unity component holding only serialized public fields (a numeric id, a color string, and a
 * player's id and name); its methods do nothing.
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
public class FireFighting_FightItem : MonoBehaviour
{
    public int Id;
    public string ShowColor;
    public string PlayerId;
    public string PlayerName;
    
    public FireFighting_FightItem()
    {
    }
    
    public virtual  void  Main ()
    {
    }
}
