/*
 * Fills a click event when its object is released and posts it as "main_on_event". One event
 * object is created in Awake and reused on every release, and its fields are overwritten each
 * time.
 */
using System;
using UnityEngine;
using HaxeLib;
using haxe.root;
using haxe.lang;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class TreasureBowl_Click_Event : MonoBehaviour
{
		private DynamicObject ev;
	
		public string EventThingsName;
	
		private string Id;
	
		public TreasureBowl_Click_Event()
		{
		}
	
		public virtual void  Awake()
		{
			ev = new DynamicObject();
		}
	
		public virtual void  set_Id(string id)
		{
			Id = id;
		}
	
		public virtual string get_Id()
		{
			return Id;
		}
	
		/// <summary>
		/// By default the event targets TreasureBowl with a null parameter. "CheckInfo" retargets
		/// it to Market and passes the stored Id. "Exchange" keeps TreasureBowl but passes the Id,
		/// which stays null unless set_Id was called.
		/// </summary>
		public virtual void  on_release()
		{
			Reflect.setField(ev, "EventType", "click");
			Reflect.setField(ev, "EventNode", "TreasureBowl");
			Reflect.setField(ev, "EventFrom", "UITreasureBowl");
			Reflect.setField(ev, "EventThingsName", EventThingsName);
			Reflect.setField(ev, "EventParam", null);
			string thingsName = EventThingsName;
			if (thingsName == "CheckInfo")
			{
				Reflect.setField(ev, "EventNode", "Market");
				Reflect.setField(ev, "EventFrom", "UIMarket");
				Reflect.setField(ev, "EventThingsName", "CheckInfo");
				Reflect.setField(ev, "EventParam", Id);
			}
			else if (thingsName == "Exchange")
			{
				Reflect.setField(ev, "EventParam", Id);
			}
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
		}
	
		public virtual void  Main()
		{
		}
}
