/*
 * Holds a link value and a link type, which defaults to Mission_Link. On release it posts them as
 * the LinkType and LinkValue fields under the notification name held in LinkFunc, a public field
 * this code never assigns.
 */
using UnityEngine;
using System;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class MissionLink : MonoBehaviour {
	public  string LinkFunc;
	public  string LinkType;
	private string Link;
	public MissionLink () {
		this.LinkType = "Mission_Link";
	}
	
	public virtual void  set_link_type ( string _v ) {
		this.LinkType = _v;
	}

	public virtual void  set_link ( string _v ) {
		this.Link = _v;
	}	
	
	public virtual void  on_release () {
		haxe.lang.DynamicObject Link_Slave_Mess = new haxe.lang.DynamicObject();
		Reflect.setField(Link_Slave_Mess, "LinkType", this.LinkType);
		Reflect.setField(Link_Slave_Mess, "LinkValue", this.Link);
		NotificationCenter.DefaultCenter().PostNotification(this, this.LinkFunc, Link_Slave_Mess);
	}
}
