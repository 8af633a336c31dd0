using System;
using haxe.lang;
using UnityEngine;

// The bag's use/combine pop frame (made by the tip's Use or Combine button): on on_HxBagPopFrameShowClose it shows its
// use panel, or its combine panel for materials, and on Hide it goes and gives the bag its clicks back; it takes the
// goods it is about on on_HxBagPopFrameContentInit (Use_ID_Num, sent back with the chosen count); the plus and minus
// buttons count nums / use_Num up to the goods' Num.
[Serializable]
public class Bag_pop_frame_show_close : MonoBehaviour
{
    public int nums;
    public int use_Num;
    public int pillMaxNum;
    public int propMaxNum;
    public int use_MaxNum;
    public DynamicObject Use_ID_Num;
    public Transform UsePanel;
    public Transform CombinePanel;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagPopFrameShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagPopFrameContentInit");
    }

    public virtual void on_HxBagPopFrameShowClose(Notification e)
    {
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Show"))
        {
            animation.Play("function_show");
            bool combine = Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventParam"), "Materia");
            UsePanel.gameObject.active = !combine;
            CombinePanel.gameObject.active = combine;
        }
        else
        {
            animation.Play("function_Hide");
            ClickLayer.NowClickLayer = 1;
            Destroy(transform.parent.gameObject);
        }
    }

    public virtual void on_HxBagPopFrameContentInit(Notification e)
    {
        Use_ID_Num = (DynamicObject)Reflect.field(e.data, "EventParam");
        int max = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Use_ID_Num, "Num"));
        pillMaxNum = max;
        propMaxNum = max;
        use_MaxNum = max;
        nums = Math.Min(1, max);
        use_Num = nums;
    }
}
