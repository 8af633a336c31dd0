/*
 * Passes a fight player id or a player name unchanged to every component on this object and its
 * children by broadcasting getFightPlayerId or getPlayerName.
 */
using System;
using Boo.Lang;
using GameUtil;
using haxe.lang;
using JSBridge;
using ProjectParam;
using Ref;
using UnityEngine;
using Boo.Lang.Runtime;


[Serializable]
public class FireFighting_View : MonoBehaviour
{
    public FireFighting_View()
    {
    }
    
    public virtual  void  sendFightPlayerId ( string _playerId )
    {
        BroadcastMessage("getFightPlayerId", _playerId);
    }
    
    public virtual  void  sendPlayerName ( string _playerName )
    {
        BroadcastMessage("getPlayerName", _playerName);
    }
    
    public virtual  void  Main ()
    {
    }
}
