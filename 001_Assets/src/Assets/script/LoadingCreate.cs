/*
 * Empty component: no fields, and Main does nothing.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class LoadingCreate : UnityEngine.MonoBehaviour
{

    public LoadingCreate()
    {
    }

    public virtual void Main()
    {
    }

}
