/*
 * Update moves the object a growing share of the way from where TweenPosition found it to
 * tweenValue, and drops the tween once it arrives or when StopTweenById gets its name.
 */
using System;
using UnityEngine;

// Moves its object to a position over time; the move's id is the object's name.
[Serializable]
public class UnityTween : MonoBehaviour
{
    private TweenPositionObject position;
    private Vector3 from;
    private float time;

    public virtual void TweenPosition(TweenPositionObject tween)
    {
        position = tween;
        from = transform.position;
        time = 0;
    }

    public virtual void StopTweenById(string id)
    {
        if (id == transform.name)
        {
            position = null;
        }
    }

    public virtual void Update()
    {
        if (position == null)
        {
            return;
        }
        time += Time.deltaTime;
        // With totalTime 2 and time 0.5, k is 0.25; a totalTime of 0 jumps there at once.
        float k = position.totalTime > 0 ? Math.Min(time / position.totalTime, 1) : 1;
        transform.position = from + (position.tweenValue - from) * k;
        if (k >= 1)
        {
            position = null;
        }
    }
}
