using haxe.lang;
using UnityEngine;

// The pop frame's combine button: combines the goods by the count chosen (nums) as the use button uses them.
public class Bag_pop_frame_Combine_Btn : MonoBehaviour {
	public Transform bag_pop_frame_T;
	private Bag_pop_frame_show_close bag_pop_frame_Obj;
	
	public virtual void on_release () {
		this.bag_pop_frame_Obj = (Bag_pop_frame_show_close)this.bag_pop_frame_T.Find("Bag_pop_frame_int").GetComponent("Bag_pop_frame_show_close");
		Reflect.setField(this.bag_pop_frame_Obj.Use_ID_Num, "Nums", this.bag_pop_frame_Obj.nums);
		DynamicObject eventData = new DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Bag");
		Reflect.setField(eventData, "EventFrom", "UIBagCombine");
		Reflect.setField(eventData, "EventThingsName", "Combine");
		Reflect.setField(eventData, "EventParam", this.bag_pop_frame_Obj.Use_ID_Num);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
}
