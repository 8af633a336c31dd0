using System;
using UnityEngine;

// A clipping rectangle: create_mask() reads the edges (_t top, _r right, _d down, _l left) of its object's
// renderer, which the list items hand to their mask shader.
[Serializable]
public class SetPostionMask : MonoBehaviour
{
    public float _t;
    public float _r;
    public float _d;
    public float _l;

    public virtual void create_mask()
    {
        // These are world-space bounds, so the edges must be read again after the object moves or
        // scales.
        Bounds bounds = renderer.bounds;
        _t = bounds.max.y;
        _r = bounds.max.x;
        _d = bounds.min.y;
        _l = bounds.min.x;
    }
}
