/*
 * Acts as the join button on one guild row. It keeps the guild's ID, its rank and whether an
 * application is already made, shows the matching label, and on release posts an Apply event whose
 * Operate value depends on that flag.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Tong_Join_Guild_Button : MonoBehaviour {
	private string m_guildName;
	private int m_guildID;
	public int m_guildRank;
	private bool m_isHaveJoin;

	public virtual void Start () {
	}

	/// <summary>
	/// Operate is 1 when m_isHaveJoin is false and 2 when it is true, and it is sent together with
	/// the stored GangId.
	/// </summary>
	public virtual void on_release () {
		DynamicObject _info = new DynamicObject();
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_info, "EventType", "click");
		Reflect.setField(_info, "EventNode", "Gang");
		Reflect.setField(_info, "EventFrom", "UIGangAskIn");
		Reflect.setField(_info, "EventThingsName", "Apply");
		if ( ! m_isHaveJoin ) {
			Reflect.setField(_data as object, "Operate", 1);
		} else {
			Reflect.setField(_data as object, "Operate", 2);
		}
		Reflect.setField(_data as object, "GangId", m_guildID);
		Reflect.setField(_info, "EventParam", _data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
	}

	public virtual void setGuildName (string name) {
		m_guildName = name;
	}
	public virtual void setGuildID (int ID, int Rank) {
		m_guildID = ID;
		m_guildRank = Rank;
	}
	public virtual void setButtonON () {
		setGuildText("申请加入", false);
	}
	public virtual void setButtonOff () {
		setGuildText("已经申请", true);
	}

	private void setGuildText ( string text, bool isJoin ) {
		var find = gameObject.transform.Find("Tong_List_Element_Button_Text");
		TextMesh tm = (TextMesh) find.GetComponent("TextMesh");
		tm.text = text;
		m_isHaveJoin = isJoin;
	}

	/// <summary>
	/// A true state shows the setButtonON label and clears m_isHaveJoin, so releasing the button
	/// then sends Operate 1. A false state shows the other label and sets the flag.
	/// </summary>
	public virtual void setButtonState ( bool state ) {
		var _switch_param = state;
		if (_switch_param == true) {
			setButtonON();
		} else {
			setButtonOff();
		}
	}

	public virtual void Main (){}
}
