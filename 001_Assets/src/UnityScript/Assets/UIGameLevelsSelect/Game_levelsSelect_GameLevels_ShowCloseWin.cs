/*
 * Shows or closes the levels window when on_HxGameLevelsShowClose arrives. Show sets the click
 * layer to 1 and plays the show animation. Hide plays the hide animation, waits, sets the layer to
 * 0 and destroys this object. Other EventThingsName values do nothing.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevels_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "on_HxGameLevelsShowClose");
    }
    public virtual System.Collections.IEnumerator on_HxGameLevelsShowClose(Notification e)
    {
        var thingsName = Reflect.field(((object)((object)e.data)), "EventThingsName");
        if(RuntimeServices.EqualityOperator(thingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Show");
        }
        else
        {
            if(RuntimeServices.EqualityOperator(thingsName, "Hide"))
            {
                this.animation.Play("Windows_Hide");
                // The wait uses the length of the Animation component's default clip.
                yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
                ClickLayer.NowClickLayer = 0;
                UnityEngine.Object.DestroyImmediate(((UnityEngine.Object)(this.gameObject)));
            }
        }
    }
}
