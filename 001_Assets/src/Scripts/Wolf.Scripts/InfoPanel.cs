using System;
using UnityEngine;

// The 2D name panel of a 3D figure: change_panel_postion() puts it over the figure's model, from the 3D camera's view to the 2D camera's.
[Serializable]
public class InfoPanel : MonoBehaviour
{
    public Transform Model3D;
    public Transform Name;
    public Camera cam3d;
    public Camera cam2d;

    public virtual void change_panel_postion()
    {
        Transform panel = transform.Find("2d people info");
        Vector3 p = cam2d.ScreenToWorldPoint(cam3d.WorldToScreenPoint(Model3D.position));
        panel.position = new Vector3(p.x, p.y, panel.position.z);
    }
}
