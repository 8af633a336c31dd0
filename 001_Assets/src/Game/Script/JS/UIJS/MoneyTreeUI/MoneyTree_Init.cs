/*
 * Fills the money tree panel from "on_HxMoneyTreeInfo" notifications. Init writes the parameter's
 * Num into the times label and its Contents into the colored text, both found by child name;
 * HangSuccess spawns a copy of the success prefab.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class MoneyTree_Init : MonoBehaviour
{
	
	public Transform successT;
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMoneyTreeInfo");
	}
	
	public virtual void  on_HxMoneyTreeInfo(Notification e)
	{
        var _functionName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(_functionName, "Init"))
		{
            var _paramObj = Reflect.field(e.data, "EventParam");
			UnityEngine.TextMesh _labelText = null;
			
            // The children are looked up by name, so renaming MoneyTree_times_num or
            // MoneyTree_ColorFont in the scene breaks Init.
            _labelText = ((UnityEngine.TextMesh) (((Transform) transform.Find("MoneyTree_times_num")).GetComponent(typeof(UnityEngine.TextMesh))));
            _labelText.text = Reflect.field(_paramObj,"Num") + string.Empty;
            var _colorTextMainJs = ((ColorTextMain) (((Transform) transform.Find("MoneyTree_ColorFont")).GetComponent("ColorTextMain")));
            string _text = (string) RuntimeServices.Coerce(Reflect.field(_paramObj, "Contents"), typeof(string));
			_colorTextMainJs.change_text(_text);
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "HangSuccess"))
		{
            // Instantiated without a parent, so the copy is created at the scene root using the
            // prefab's own transform.
            UnityEngine.Object.Instantiate(successT);
		}
	}
	
	public virtual void  Main()
	{
	}
}
