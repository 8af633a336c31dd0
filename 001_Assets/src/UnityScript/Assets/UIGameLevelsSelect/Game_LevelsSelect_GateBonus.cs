/*
 * Stores an index and a head flag and has no behaviour of its own.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GateRewardItem : UnityEngine.MonoBehaviour
{
    public int Index;
    public bool isHead;
}
