/*
 * On release, slides the friend list away to x=1000, places the add-friend panel at the origin and
 * sets click layer 2.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FriendItem_Add_Btn : MonoBehaviour
{
    public Transform AddFriendObj;
    public Transform FriendListObj;

    public virtual void on_release ()
    {
        FriendListObj.localPosition = new Vector3(1000,0,0);
        AddFriendObj.localPosition = new Vector3(0,0,0);
        ClickLayer.NowClickLayer = 2;
    }
    public virtual void Main()
    {
    }

}
