/// <summary>
/// Posts a "main_on_event" notification, marked as a click on Hide from UIDaily with no parameter,
/// whenever on_release is invoked.
/// </summary>
[System.Serializable]
public class Daily_Hide : UnityEngine.MonoBehaviour {
	public virtual void on_release() {
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "Daily");
		Reflect.setField(data, "EventFrom", "UIDaily");
		Reflect.setField(data, "EventThingsName", "Hide");
		Reflect.setField(data, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}
}
