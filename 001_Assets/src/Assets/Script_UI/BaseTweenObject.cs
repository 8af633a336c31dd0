using System;

// What every tween has: the time it takes.
[Serializable]
public class BaseTweenObject
{
    public float totalTime;
}
