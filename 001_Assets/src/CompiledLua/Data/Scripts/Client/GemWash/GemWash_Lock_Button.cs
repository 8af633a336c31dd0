/*
 * Turns a tap on one lock option into a "main_on_event" click notification and updates the lock
 * display to match. The notification carries num as its Index, under event "SelectFu" from
 * "UIGemSuccinct". The green bar then moves onto this button, and two child bars are stretched and
 * placed by num in steps of 0.93275. For num 1 both bars collapse to zero width. For num 2 to 6
 * both animated parents replay "GemWashAnimationShow".
 */
using System;
using haxe.lang;
using Object = UnityEngine.Object;

[Serializable]
public class GemWash_Lock_Button : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Marker moved onto whichever lock button was last released, 0.02 to the left of its x.
    /// </summary>
    public UnityEngine.Transform m_greenBar;
    /// <summary>
    /// Sent as the Index parameter and also used as the count of 0.93275-wide steps for the bars'
    /// width and offset.
    /// </summary>
    public int num;
    /// <summary>
    /// Parent of the child "GemWash_Top_Node_bg1" and one of the two transforms whose animation
    /// plays for num 2 to 6.
    /// </summary>
    public UnityEngine.Transform animateTop;
    /// <summary>
    /// Parent of the child "GemWash_Top_Node_bg2", which is both resized and repositioned.
    /// </summary>
    public UnityEngine.Transform animateBut;
    private bool isClick;

    #region UnityScript lifecycle methods

    public virtual void Awake()
    {
    }

    public virtual void on_release()
    {
        // The event fields sit in resultData, and the parameter fields sit nested under its
        // "EventParam" key.
        DynamicObject resultData = new DynamicObject();
        DynamicObject paramData = new DynamicObject();
        Reflect.setField(paramData, "Index", num);
        Reflect.setField(resultData, "EventType", "click");
        Reflect.setField(resultData, "EventNode", "GemSuccinct");
        Reflect.setField(resultData, "EventFrom", "UIGemSuccinct");
        Reflect.setField(resultData, "EventThingsName", "SelectFu");
        Reflect.setField(resultData, "EventParam", paramData);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", resultData);
        {
            UnityEngine.Vector3 position = default(UnityEngine.Vector3);
            float value = transform.position.x - 0.02f;
            position = this.m_greenBar.transform.position; position.x = value; this.m_greenBar.transform.position = position;
        }

        {
            UnityEngine.Vector3 position = default(UnityEngine.Vector3);
            // Only x and y are copied from this button, so the bar keeps its own z depth.
            float value = transform.position.y;
            position = m_greenBar.transform.position; position.y = value; m_greenBar.transform.position = position;
        }

        UnityEngine.Transform topLock;
        UnityEngine.Transform butLock;
        // Both children must exist, because the results are used without a null check.
        topLock = animateTop.FindChild(("GemWash_Top_Node_bg1"));
        butLock = animateBut.FindChild(("GemWash_Top_Node_bg2"));
        {
            {
                UnityEngine.Vector3 scale = default(UnityEngine.Vector3);
                // Width grows linearly with num. For num 3 this gives 0.93275 × 3 = 2.79825.
                float value = ((float)0.93275 * num);
                scale = butLock.transform.localScale; scale.x = value; butLock.transform.localScale = scale;
            }

            {
                UnityEngine.Vector3 scale = default(UnityEngine.Vector3);
                float value = ((float)0.93275 * num);
                scale = topLock.transform.localScale; scale.x = value; topLock.transform.localScale = scale;
            }
            {
                UnityEngine.Vector3 position = default(UnityEngine.Vector3);
                // Start offset plus one step per slot after the first. For num 3 this gives
                // 0.01626011 + 0.93275 × 2 = 1.88176011.
                float value = (((float)0.01626011 + (((float)0.93275) * (num - 1))));
                position = butLock.transform.localPosition; position.x = value; butLock.transform.localPosition = position;
            }

            switch (num)
            {
                // Overrides the widths just computed, so with one slot both bars vanish and no
                // animation plays.
                case 1:
                    {
                        {
                            UnityEngine.Vector3 scale = default(UnityEngine.Vector3);
                            int value = 0;
                            scale = butLock.transform.localScale; scale.x = value; butLock.transform.localScale = scale;
                        }

                        {
                            UnityEngine.Vector3 scale = default(UnityEngine.Vector3);
                            int value = 0;
                            scale = topLock.transform.localScale; scale.x = value; topLock.transform.localScale = scale;
                        }
                    }
                    break;
                case 2:
                    animateTop.animation.Play("GemWashAnimationShow");
                    animateBut.animation.Play("GemWashAnimationShow");

                    break;
                case 3:
                    animateTop.animation.Play("GemWashAnimationShow");
                    animateBut.animation.Play("GemWashAnimationShow");
                    break;

                case 4:
                    animateTop.animation.Play("GemWashAnimationShow");
                    animateBut.animation.Play("GemWashAnimationShow");
                    break;

                case 5:
                    animateTop.animation.Play("GemWashAnimationShow");
                    animateBut.animation.Play("GemWashAnimationShow");
                    break;

                case 6:
                    animateTop.animation.Play("GemWashAnimationShow");
                    animateBut.animation.Play("GemWashAnimationShow");
                    break;
                // Any num outside 1 to 6 keeps the computed width and offset but starts no
                // animation.
                default:
                    break;
            }
        }
    }

    public virtual void Main()
    {
    }

    #endregion
}
