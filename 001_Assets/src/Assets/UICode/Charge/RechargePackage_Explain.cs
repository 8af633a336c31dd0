/*
 * Lets a reward slot describe its item on release. RechargePackage fills ItemInfo with SampleId,
 * Index and Type. For a HERO item a copy of the GatherHero_HeroExplain prefab is instantiated
 * first. Then, for every item, an Explain event carrying ItemInfo is posted on main_on_event.
 */
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class RechargePackage_Explain : MonoBehaviour
{
    public int Index;
    public object ItemInfo;
    public Transform GatherHero_HeroExplain;
    
    public virtual void  getItemId( object _paramInfo )
    {
    }
    
    public virtual void  on_release()
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(ItemInfo, "Type"), "HERO"))
        {
            Object.Instantiate(GatherHero_HeroExplain);
        }
        haxe.lang.DynamicObject temp_data = new haxe.lang.DynamicObject();
        Reflect.setField(temp_data, "EventType", "click");
        Reflect.setField(temp_data, "EventNode", "RechargePackage");
        Reflect.setField(temp_data, "EventFrom", "UIRechargePackage");
        Reflect.setField(temp_data, "EventThingsName", "Explain");
        Reflect.setField(temp_data, "EventParam", ItemInfo);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", temp_data);
    }

    public virtual void  Main()
    {
    }
}
