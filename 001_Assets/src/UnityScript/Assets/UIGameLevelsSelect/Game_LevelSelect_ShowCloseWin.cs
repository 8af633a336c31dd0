/*
 * Shows or closes the level select window when on_HxGameLevelsSelectShowClose arrives, reading
 * EventThingsName from the notification data. Show raises the click layer to 4 and plays the show
 * animation. Hide plays the hide animation, waits, sets the layer back to 1 and destroys the
 * parent object. Other values do nothing.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsSelect_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "on_HxGameLevelsSelectShowClose");
    }
    public virtual System.Collections.IEnumerator on_HxGameLevelsSelectShowClose(Notification e)
    {
        var thingsName = Reflect.field(((object)((object)e.data)), "EventThingsName");
        if(RuntimeServices.EqualityOperator(thingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 4;
            this.animation.Play("Windows_Show");
        }
        else
        {
            if(RuntimeServices.EqualityOperator(thingsName, "Hide"))
            {
                this.animation.Play("Windows_Hide");
                // Waits for the length of the Animation component's default clip, so the layer
                // change and the destruction happen only after that time.
                yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
                ClickLayer.NowClickLayer = 1;
                UnityEngine.Object.DestroyObject(((UnityEngine.Transform)(this.transform.parent)).gameObject);
            }
        }
    }
}
