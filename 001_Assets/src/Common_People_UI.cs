using System;
using System.Collections;
using UnityEngine;

// On the role figure window "Game_people": game_people_set tells whether another window (the tattoo window
// opened from the bag) still shows the figure; unless so, the window goes when its window hides (on_HxPeopleShowClose).
[Serializable]
public class Common_People_UI : MonoBehaviour
{
    public bool game_people_set;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleShowClose");
    }

    public virtual IEnumerator on_HxPeopleShowClose(Notification e)
    {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) yield break;
        // Waits one frame so game_people_set is read after the rest of this Hide has been handled.
        yield return null;
        if (!game_people_set) Destroy(transform.root.gameObject);
    }
}
