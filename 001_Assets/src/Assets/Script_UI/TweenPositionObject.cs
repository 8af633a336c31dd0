using System;

// A move of an object to the position tweenValue (world space) in totalTime.
[Serializable]
public class TweenPositionObject : BaseTweenObject
{
    public UnityEngine.Vector3 tweenValue;
}
