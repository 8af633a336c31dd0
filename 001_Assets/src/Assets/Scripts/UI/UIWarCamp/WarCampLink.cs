/*
 * Stores a link string and, on release, posts a "main_on_event" click notification through the
 * default NotificationCenter. The notification's parameters carry Link as Name, plus a position
 * taken from this object.
 */
using UnityEngine;

[System.Serializable]
public class WarCampLink : MonoBehaviour{
    public string Link;
    public virtual void set_link(string _v) {
        Link = _v;
    }
	public virtual void on_release()
	{
		int WindId = 18;
		var args1 = new haxe.lang.DynamicObject();
		var o = new haxe.lang.DynamicObject();
		Reflect.setField(args1, "Id",null);
		Reflect.setField(args1, "Name", Link);
		Reflect.setField(args1, "WindId", WindId);
		// X sits 0.35 to the right of this object, Y is a fixed height, and Z follows the object
		// unchanged.
		Reflect.setField(o, "X", gameObject.transform.position.x+0.35f);
		Reflect.setField(o, "Y", 3.946076f);
		Reflect.setField(o, "Z", gameObject.transform.position.z);
		Reflect.setField(args1, "POS", o);

		var _InitParamObj = new haxe.lang.DynamicObject();
		Reflect.setField(_InitParamObj, "EventType","click");
		Reflect.setField(_InitParamObj, "EventNode","WarCamp");
		Reflect.setField(_InitParamObj, "EventFrom","UIWarCampWatch");
		Reflect.setField(_InitParamObj, "EventThingsName","WatchHero");
		Reflect.setField(_InitParamObj, "EventParam",args1);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_InitParamObj);

	}
    public virtual void Main() { }
}
