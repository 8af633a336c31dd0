/*
 * Destroys its own GameObject timeOut seconds after Awake. Awake schedules DestroyNow with Invoke,
 * and DestroyNow removes the object with DestroyImmediate.
 */
using System;
using System.Linq;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
using Array = System.Array;
using Enumerable = System.Linq.Enumerable;

[System.Serializable]
public class ChooseHero_anim_auto : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The constructor sets this to one second, and it is read only in Awake.
    /// </summary>
    public float timeOut;

    public ChooseHero_anim_auto() => this.timeOut = 1f;

    public virtual void Awake() => this.Invoke((string) "DestroyNow", this.timeOut);

    public virtual void DestroyNow()
    {
        UnityEngine.Object.DestroyImmediate((UnityEngine.Object) ((Component) this).gameObject);
    }

    public virtual void Main()
    {
    }
}
