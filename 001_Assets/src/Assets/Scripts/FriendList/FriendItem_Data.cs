/*
 * Holds one friend row's player id and nickname, filled by FriendList_Init.
 */
using System;
using UnityEngine;

[Serializable]
public class FriendItem_Data : MonoBehaviour
{
    public int friendItemId;
    public string friendItemName;

    public virtual void Main()
    {
    }

}
