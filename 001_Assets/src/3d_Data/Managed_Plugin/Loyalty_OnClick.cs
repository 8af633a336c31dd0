/*
 * Handles one loyalty panel button, chosen by BtnName. Plus and Minus step the amount in ShowText,
 * keeping it between 0 and the number in curText. Upgrade posts that amount in a "main_on_event"
 * plus a tip message, while Close and CheckInfo post Hide and CheckInfo events. Start caches both
 * TextMeshes, so it must run before on_release. Every press first clamps the typed amount through
 * check_num_available.
 */
using UnityEngine;
using haxe.lang;
using haxe.io;
using System;
using UnityScript.Lang;

[System.Serializable]
public class Loyalty_OnClick : MonoBehaviour {

	/// <summary>
	/// A value outside the five switch cases builds the event but posts nothing.
	/// </summary>
	public string BtnName ;
	
	public GameObject ShowText ;
	
	public GameObject curText ;
	
	private TextMesh curTextMesh ;
	
	private TextMesh inputMesh ;

	public Loyalty_OnClick() {
	}

	public virtual void Start () {
		curTextMesh = ((TextMesh) (((TextMesh) (curText.GetComponent(typeof(TextMesh))))));
		inputMesh = ((TextMesh) (((TextMesh) (ShowText.GetComponent(typeof(TextMesh))))));
	}
		
	public virtual void on_release () {
		DynamicObject hEvent = new DynamicObject();
		Reflect.setField(hEvent, "EventType", "click");
		Reflect.setField(hEvent, "EventNode", "Loyalty");
		Reflect.setField(hEvent, "EventFrom", "UILoyalty");
		Reflect.setField(hEvent, "EventParam", null);
		int numInput = check_num_available(inputMesh.text);
		
		int Currency = 0;
		switch (BtnName) {
		case "Plus": 
			// Plus stops at the current value. With 5 available, an input of 4 becomes 5, and an
			// input of 5 stays 5.
			Currency = ((int) (UnityBuiltins.parseInt(curTextMesh.text)));
			if (numInput < Currency) {
				numInput++;
				inputMesh.text = numInput.ToString();
			} else {
				inputMesh.text = numInput.ToString();
			}
			break;
		case "Minus": 
			if (numInput > 0) {
				numInput--;
				inputMesh.text = numInput.ToString();
			} else {
				inputMesh.text = numInput.ToString();
			}
			break;
		case "Upgrade": 
			// Currency is still 0 in this branch and the clamp keeps numInput at zero or above, so
			// this test passes only when numInput is greater than 0.
			if (numInput > 0 || numInput < Currency) {
				inputMesh.text = numInput.ToString();
				Reflect.setField(hEvent, "EventParam", numInput);
				Reflect.setField(hEvent, "EventThingsName", "Upgrade");
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", hEvent);
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>消耗了" + numInput + "颗灵丹");
			} else {
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>输入有误，请重新输入");
			}
			break;
		case "Close": 
			Reflect.setField(hEvent, "EventThingsName", "Hide");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", hEvent);
			break;
		case "CheckInfo": 
			Reflect.setField(hEvent, "EventThingsName", "CheckInfo");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", hEvent);
			break;
		}
	}
			
	/// <summary>
	/// Clamps the parsed input to the range from 0 to the number shown in curText. For example,
	/// "12" with 8 available returns 8, and "-3" returns 0.
	/// </summary>
	public virtual int check_num_available (string Num) {
		int Currency = 
		0;
		int _gap = 
		UnityBuiltins.parseInt(Num);
		int _num = 
		UnityBuiltins.parseInt(curTextMesh.text);
		if (_gap < 0) {
			_gap = 0;
		}
		if (_gap > _num) {
			_gap = ((int) (_num));
		}
		Currency = ((int) (_gap));
		return ((int) (Currency));
	}

	public virtual void Main() {
	}
}
