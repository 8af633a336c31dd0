/*
 * Shows or tears down the gem-wash window when an "On_HxGemWashShowHide" notification arrives.
 * "Show" raises the click layer to 1 and plays "Windows_Show". "Hide" drops the layer to 0 and
 * clears props through GemWash_Init. It then moves the "GemWash(Clone)" object to y = -30 and
 * destroys this object's parent. Any other EventThingsName is ignored.
 */
using System;
using Object = UnityEngine.Object;

[Serializable]
public class GemWash_Show_Hide : UnityEngine.MonoBehaviour
{
    private GemWash_Init GemWashInitJs;

    #region UnityScript lifecycle methods

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemWashShowHide");
        // Looked up once here, so the Hide path depends on a GemWash_Init being on this same
        // transform.
        GemWashInitJs = ((GemWash_Init)this.transform.GetComponent("GemWash_Init"));
    }

    public virtual void On_HxGemWashShowHide(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Show");
        }
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
        {
            ClickLayer.NowClickLayer = 0;
            GemWashInitJs.Deleate_AllProp();
            {
                UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                float value = -30.0f;
                // Find runs twice, once to read and once to write, so the object must stay
                // findable by that exact name between the two calls.
                position = UnityEngine.GameObject.Find("GemWash(Clone)").transform.position; position.y = value; UnityEngine.GameObject.Find("GemWash(Clone)").transform.position = position;
            }

            // Runs last, because destroying the parent at once also removes this component and its
            // transform.
            UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
        }
    }

    public virtual void Main()
    {
    }

    #endregion
}
