/*
 * Places a popup container and its button panel when on_HxGameContainerAccept arrives, and moves
 * both far away on hide. Accept saves the current click layer, raises it to 2, and copies Id, Name
 * and WindId from the event into Container_v. Game_Container_Down reads Container_v when its
 * buttons are released. Hide restores the saved layer.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Game_Container_Accept : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform Game_Container_button;
    public UnityEngine.Transform Game_Container;
    /// <summary>
    /// Created once in Awake and refilled field by field on every accept, so every reader shares
    /// the same object.
    /// </summary>
    public haxe.lang.DynamicObject Container_v;
    /// <summary>
    /// The layer in effect before the last accept. A hide with no earlier accept restores 0, the
    /// field's default.
    /// </summary>
    public int old_layer;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "on_HxGameContainerAccept");
        NotificationCenter.DefaultCenter().AddObserver(((object)(this)), "On_HxGameContainerHide");
        Container_v = (haxe.lang.DynamicObject)(new haxe.lang.DynamicObject());
    }
    public virtual void on_HxGameContainerAccept(Notification e)
    {
        old_layer = ((int)(ClickLayer.NowClickLayer));
        ClickLayer.NowClickLayer = 2;
        // EventParam must be a DynamicObject with a POS entry holding X and Y, plus the Id, Name
        // and WindId fields copied below.
        var param = (haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(((object)((object)e.data)), "EventParam"), typeof(haxe.lang.DynamicObject)));
        ((UnityEngine.Transform)(((UnityEngine.Transform)(Game_Container)))).transform.position = ((UnityEngine.Vector3)(new UnityEngine.Vector3((float)(0), (float)(0), (float)(30))));
        var pos = (haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(((object)((object)param)), "POS"), typeof(haxe.lang.DynamicObject)));
        ((UnityEngine.Transform)(((UnityEngine.Transform)(Game_Container_button)))).transform.position = ((UnityEngine.Vector3)(new UnityEngine.Vector3(RuntimeServices.UnboxSingle(Reflect.field(((object)((object)pos)), "X")), RuntimeServices.UnboxSingle(Reflect.field(((object)((object)pos)), "Y")), (float)(40))));
        Reflect.setField(((haxe.lang.DynamicObject)(Container_v)), "Id", Reflect.field(((object)((object)param)), "Id"));
        Reflect.setField(((haxe.lang.DynamicObject)(Container_v)), "Name", Reflect.field(((object)((object)param)), "Name"));
        Reflect.setField(((haxe.lang.DynamicObject)(Container_v)), "WindId", Reflect.field(((object)((object)param)), "WindId"));
    }
    public virtual void On_HxGameContainerHide()
    {
        // Parking positions are y 10000 for the button panel and y 1000 for the container.
        ClickLayer.NowClickLayer = ((int)(old_layer));
        ((UnityEngine.Transform)(((UnityEngine.Transform)(Game_Container_button)))).transform.position = ((UnityEngine.Vector3)(new UnityEngine.Vector3((float)(0), (float)(10000), (float)(5))));
        ((UnityEngine.Transform)(((UnityEngine.Transform)(Game_Container)))).transform.position = ((UnityEngine.Vector3)(new UnityEngine.Vector3((float)(0), (float)(1000), (float)(1000))));
    }
}
