/*
 * Moves its object to one of nine screen points: set_location picks a pixel x and y from
 * ScreenLocation, converts them through the main camera and keeps the object's own depth.
 */
using System;
using UnityEngine;

// Keeps its object at a place of the screen (a corner, an edge's middle or the centre), whatever the screen's size.
[Serializable]
public class AutoFixScreen : MonoBehaviour
{
    public Locations ScreenLocation;

    public virtual void set_location()
    {
        // Both start at the screen centre, so a Center row or column keeps it; on an 800x480
        // screen RightBottom gives (800, 0).
        float x = Screen.width / 2f;
        float y = Screen.height / 2f;
        if (ScreenLocation == Locations.LeftTop || ScreenLocation == Locations.LeftCenter || ScreenLocation == Locations.LeftBottom)
        {
            x = 0;
        }
        else if (ScreenLocation == Locations.RightTop || ScreenLocation == Locations.RightCenter || ScreenLocation == Locations.RightBottom)
        {
            x = Screen.width;
        }
        // Unity screen y grows upward, so the top is Screen.height.
        if (ScreenLocation == Locations.LeftTop || ScreenLocation == Locations.CenterTop || ScreenLocation == Locations.RightTop)
        {
            y = Screen.height;
        }
        else if (ScreenLocation == Locations.LeftBottom || ScreenLocation == Locations.CenterBottom || ScreenLocation == Locations.RightBottom)
        {
            y = 0;
        }
        Vector3 p = Camera.main.ScreenToWorldPoint(new Vector3(x, y, 0));
        // Keeping z preserves the object's draw depth.
        transform.position = new Vector3(p.x, p.y, transform.position.z);
    }
}
