/*
 * Animates a reward hero head into the gather hero icon. PlayReceiveAnimation posts a hide for the
 * reward window, then calls flash_play_reward every half second. That method counts calls, and at
 * fixed counts it moves the head by tween, spawns and removes a receive effect, and parks the head
 * off screen. On the eighth call it posts send_set_clicklayer_event, which this component also
 * observes; that handler sets the click layer to 0 and destroys the parent.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Reward_HeroHead : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform ReceiveEffect;
    /// <summary>
    /// Target of the step 5 move. The constructor gives a default, and Awake replaces it with the
    /// gather hero menu object's position when that object exists.
    /// </summary>
    private UnityEngine.Vector3 gatherIcoPos;
    /// <summary>
    /// Created by playRewardEffect at step 0 and reused by steps 4, 5 and 7, which change only its
    /// target and duration.
    /// </summary>
    private TweenPositionObject position;
    private UnityTween unityTween;
    private UnityEngine.Transform ReceiveEffectTrans;
    private UnityEngine.Transform HeadEffectTrans;
    /// <summary>
    /// Number of flash_play_reward calls since the last PlayReceiveAnimation; it selects the step
    /// each call performs.
    /// </summary>
    private int flash_count;

    public Reward_HeroHead()
    {
        gatherIcoPos = ((UnityEngine.Vector3)(new UnityEngine.Vector3(1.283886f, 4.267032f, (float)(2))));
    }
    public virtual void Awake()
    {
        // Comparing a null Transform with the result of Find is true only when the object was
        // found; otherwise the constructor's default stays.
        if(((UnityEngine.Object)(default(UnityEngine.Transform))) != UnityEngine.GameObject.Find("Game_menu_v_GatherHero"))
            gatherIcoPos = UnityEngine.GameObject.Find("Game_menu_v_GatherHero").transform.position;
        // The notification names match this component's handler methods of the same names.
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "PlayReceiveAnimation");
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "send_set_clicklayer_event");
    }
    public virtual void PlayReceiveAnimation(Notification e)
    {
        var eventData = default(haxe.lang.DynamicObject);
        Reflect.setField(((haxe.lang.DynamicObject)(eventData = new haxe.lang.DynamicObject())), "EventType", "click");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventNode", "GameLevels");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventFrom", "UIGameLevelsReward");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventThingsName", "Hide");
        Reflect.setField(((haxe.lang.DynamicObject)(eventData)), "EventParam", default(string));
        NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "main_on_event", ((object)(eventData)));
        ClickLayer.NowClickLayer = 1;
        // The count is reset before repeating starts, so every call of PlayReceiveAnimation begins
        // from step 0.
        flash_count = 0;
        // The first call runs at once and then every 0.5 s, so step k runs at k × 0.5 s: step 2 at
        // 1 s, 4 at 2 s, 5 at 2.5 s, 7 at 3.5 s. Steps 1, 3 and 6 do nothing.
        InvokeRepeating("flash_play_reward", (float)(0), 0.5f);
    }
    private void flash_play_reward()
    {
        var step = default(int);
        // step is the count before this call increments it.
        if(((step = flash_count)) == 0)
        {
            playRewardEffect();
        }
        else
        {
            if(step == 2)
            {
                CreateReceiveEffect();
            }
            else
            {
                if(step == 4)
                {
                    if(((UnityEngine.Object)(default(UnityEngine.Transform))) != ReceiveEffectTrans)
                        UnityEngine.Object.Destroy(((UnityEngine.Transform)(ReceiveEffectTrans)).gameObject);
                    // This relies on position and unityTween created at step 0. The receive effect
                    // made at step 2 is destroyed first if it still exists.
                    position.tweenValue = ((UnityEngine.Vector3)(new UnityEngine.Vector3(4.076159f, 1.805084f, (float)(20))));
                    ((BaseTweenObject)(position)).totalTime = ((float)(0.5f));
                    unityTween.TweenPosition(((TweenPositionObject)(position)));
                }
                else
                {
                    if(step == 5)
                    {
                        // The 1 s move starts at 2.5 s and ends at 3.5 s, the same moment step 7
                        // starts the next move.
                        position.tweenValue = ((UnityEngine.Vector3)(gatherIcoPos));
                        ((BaseTweenObject)(position)).totalTime = ((float)(1));
                        unityTween.TweenPosition(((TweenPositionObject)(position)));
                    }
                    else
                    {
                        if(step == 7)
                        {
                            position.tweenValue = ((UnityEngine.Vector3)(new UnityEngine.Vector3((float)(-1000), (float)(-1000), (float)(20))));
                            ((BaseTweenObject)(position)).totalTime = ((float)(0.5f));
                            unityTween.TweenPosition(((TweenPositionObject)(position)));
                        }
                    }
                }
            }
        }
        flash_count++;
        // The call that runs step 7 raises the count to 8, so the sequence ends on that same call.
        // The head is set directly to (-1000, -1000, 20), the repeats stop, and the layer event is
        // posted.
        if(flash_count >= 8)
        {
            this.transform.position = ((UnityEngine.Vector3)(new UnityEngine.Vector3((float)(-1000), (float)(-1000), (float)(20))));
            CancelInvoke("flash_play_reward");
            NotificationCenter.DefaultCenter().PostNotification(((object)(this)), "send_set_clicklayer_event");
        }
    }
    private void send_set_clicklayer_event(Notification e)
    {
        // Destroying the parent immediately also removes this object and component.
        ClickLayer.NowClickLayer = 0;
        UnityEngine.Object.DestroyImmediate(((UnityEngine.Transform)(((UnityEngine.Transform)(this.transform.parent)))).gameObject);
    }
    public virtual void playRewardEffect()
    {
        position = (TweenPositionObject)((TweenPositionObject)(new TweenPositionObject()));
        position.tweenValue = ((UnityEngine.Vector3)(new UnityEngine.Vector3(2.843758f, 2.194263f, (float)(20))));
        ((BaseTweenObject)(position)).totalTime = ((float)(1));
        // Looks up the UnityTween component on this same object; the later steps reuse it.
        unityTween = (UnityTween)((UnityTween)(((UnityEngine.Object)(((UnityEngine.Component)(((UnityEngine.Component)(this)).gameObject)).GetComponent("UnityTween")))));
        unityTween.TweenPosition(((TweenPositionObject)(position)));
    }
    public virtual void CreateReceiveEffect()
    {
        // Spawned at a fixed point 0.3 further along x than the step 0 target (3.143758 against
        // 2.843758), with no rotation.
        ReceiveEffectTrans = (UnityEngine.Transform)((UnityEngine.Transform)UnityEngine.Object.Instantiate(((UnityEngine.Object)(ReceiveEffect)), ((UnityEngine.Vector3)(new UnityEngine.Vector3(3.143758f, 2.194263f, (float)(20)))), ((UnityEngine.Quaternion)(UnityEngine.Quaternion.identity))));
    }
}
