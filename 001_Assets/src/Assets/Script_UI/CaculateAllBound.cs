using System;
using UnityEngine;

// Measures the height that the renderers under its object span together.
[Serializable]
public class CaculateAllBound : MonoBehaviour
{
    public float Height;

    public virtual void caculate()
    {
        float top = float.MinValue;
        float bottom = float.MaxValue;
        foreach (Renderer r in GetComponentsInChildren(typeof(Renderer)))
        {
            top = Math.Max(top, r.bounds.max.y);
            bottom = Math.Min(bottom, r.bounds.min.y);
        }
        Height = top < bottom ? 0 : top - bottom;
    }
}
