/*
 * Turns this object off in Awake when the device performance flag is low, and on otherwise.
 */
using System;
using UnityEngine;
[Serializable]
public class ActiveOrNotByPerformance : MonoBehaviour
{
    public virtual void Awake()
    {
        if (Goals.iso_device_performance == "low")
        {
            this.gameObject.active = false;
        }
        else
        {
            this.gameObject.active = true;
        }
    }
    public virtual void Update()
    {
    }
}
