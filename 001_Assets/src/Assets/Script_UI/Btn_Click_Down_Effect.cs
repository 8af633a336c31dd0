/*
 * Nudges a button while it is held: on_press saves the first resting local position it sees, then
 * adds right_dis to x and down_dis to y. on_release and on_release_outside both put the object
 * back at that saved position. For example, a button resting at (1, 2, 0) moves to (1.008, 2.01,
 * 0) when pressed and returns to (1, 2, 0) when released.
 */
using System;

[Serializable]
public class Btn_Click_Down_Effect : UnityEngine.MonoBehaviour
{
    private float down_dis;

    private float right_dis;

    private UnityEngine.Vector3 Pos;

    private bool getPos;

    public Btn_Click_Down_Effect()
    {
        down_dis = 0.01f;
        right_dis = 0.008f;
        UnityEngine.Vector3 vector = default(UnityEngine.Vector3);
        Pos = vector;
    }

    public virtual void Awake()
    {
        getPos = false;
    }

    public virtual void on_press()
    {
        // Pos is saved only on the first press, so later presses never store a displaced spot. Two
        // presses without a release stack the offsets, but release still returns to the true rest
        // point.
        if (!getPos)
        {
            Pos = gameObject.transform.localPosition;
            getPos = true;
        }
        float _x;
        UnityEngine.Vector3 vector2;
        float x;
        UnityEngine.Vector3 local_position;
        float _y;
        UnityEngine.Vector3 vector3;
        float y;
        UnityEngine.Vector3 local_position2;
        _x = gameObject.transform.localPosition.x + right_dis;
        vector2 = gameObject.transform.localPosition;
        vector2.x = x = _x;
        gameObject.transform.localPosition = local_position = vector2;
        _y = gameObject.transform.localPosition.y + down_dis;
        vector3 = gameObject.transform.localPosition;
        vector3.y = y = _y;
        gameObject.transform.localPosition = local_position2 = vector3;
    }

    public virtual void on_release()
    {
        // If release arrives before any press, Pos is still the zero vector set in the
        // constructor, so the object moves to its local origin.
        gameObject.transform.localPosition = Pos;
    }

    public virtual void on_release_outside()
    {
        gameObject.transform.localPosition = Pos;
    }

    public virtual void Main()
    {
    }
}
