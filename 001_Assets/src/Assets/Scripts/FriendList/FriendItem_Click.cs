/*
 * Toggles a friend row between collapsed and expanded on each release. Expanding lowers the name
 * and location texts by about 0.21 and slides the pop menu from x=-100 to the origin. It also
 * stretches the row's BoxCollider from 0.76 to 4.38 high and moves its center 0.5 in z. Collapsing
 * restores every before value.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FriendItem_Click : MonoBehaviour
{
    public Transform pop_menu;
    public Transform name_trans;
    public Transform location;
    /// <summary>
    /// Tracks the current state, where false means collapsed, and each press flips it after
    /// applying the other layout.
    /// </summary>
    public bool clicked;
    public Transform friendItem;

    /// <summary>
    /// Paired before/after values, where the before set is the collapsed layout and the after set
    /// the expanded one.
    /// </summary>
    private Vector3 popMenuPos_before;
    private Vector3 popMenuPos_after;

    private Vector3 namePos_before;
    private Vector3 namePos_after;

    private Vector3 locPos_before;
    private Vector3 locPos_after;

    private Vector3 colidderSize_before;
    private Vector3 colidderSize_after;

    private Vector3 colidderCenter_before;
    private Vector3 colidderCenter_after;

    public FriendItem_Click ()
    {
        popMenuPos_before = new Vector3(-100,0,0);
        popMenuPos_after = new Vector3(0,0,0);

        namePos_before = new Vector3(3.745889f, 2.148928f, 33);
        namePos_after = new Vector3(3.745889f, 1.936934f, 33);

        locPos_before = new Vector3(5.964975f, 2.148928f, 33);
        locPos_after = new Vector3(5.964975f, 1.936934f, 33);

        colidderSize_before = new Vector3(3.86f, 0.76f, 0.1f);
        colidderSize_after = new Vector3(3.86f, 4.38f, 0.1f);

        colidderCenter_before = new Vector3(4.25f, 2.21f, 22);
        colidderCenter_after = new Vector3(4.25f, 2.21f, 22.5f);
    }

    public virtual void on_release ()
    {
        BoxCollider boxCollider;

        if (!clicked) {
            name_trans.localPosition = namePos_after;
            location.localPosition = locPos_after;
            pop_menu.localPosition = popMenuPos_after;
            // The collider is read from friendItem, not from this object, so the whole row's hit
            // area changes.
            boxCollider = friendItem.GetComponent(typeof(BoxCollider)) as BoxCollider;
            boxCollider.size = colidderSize_after;
            boxCollider.center = colidderCenter_after;
            clicked = true;
        }
        else {
            name_trans.localPosition = namePos_before;
            location.localPosition = locPos_before;
            pop_menu.localPosition = popMenuPos_before;
            boxCollider = friendItem.GetComponent(typeof(BoxCollider)) as BoxCollider;
            boxCollider.size = colidderSize_before;
            boxCollider.center = colidderCenter_before;
            clicked = false;
        }
    }
    public virtual void Main()
    {
    }

}
