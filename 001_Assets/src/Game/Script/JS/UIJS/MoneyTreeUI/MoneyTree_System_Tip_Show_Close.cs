/*
 * Shows or hides the money tree system tip on "on_HxSystemTipShowClose". SystemTipShow reads IsTip
 * and TipString from the parameter. IsTip decides whether the extra tip text child is on screen,
 * and TipString fills the colored text. The click layer then rises to 2 and the show animation
 * plays. Hide plays the hide animation and returns the layer to 1.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class MoneyTree_System_Tip_Show_Close : MonoBehaviour
{
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSystemTipShowClose");
	}
	
	public virtual void  on_HxSystemTipShowClose(Notification e)
	{
        var _functionName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(_functionName, "SystemTipShow"))
		{
            var _paramObj = Reflect.field(e.data, "EventParam");
			
            set_gameobject_show_hide("MoneyTree_System_Tip_Text", RuntimeServices.UnboxBoolean(Reflect.field(_paramObj, "IsTip")));
			
            var _colorTextMainJs = ((ColorTextMain) (((Transform) transform.Find("MoneyTree_System_Tip_ColorFont")).GetComponent("ColorTextMain")));
            string _text = (string) RuntimeServices.Coerce(Reflect.field(_paramObj, "TipString"), typeof(string));
			_colorTextMainJs.change_text(_text);
			ClickLayer.NowClickLayer = 2;
			animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "Hide"))
		{
			// Unlike the main window close, the tip object is not destroyed here, so the next
			// SystemTipShow reuses it.
			animation.Play("Windows_Hide");
			ClickLayer.NowClickLayer = 1;
		}
	}
	
	/// <summary>
	/// Finds the child by name on each call. Shown puts its local Y at 0; hidden moves it to Y -20.
	/// X and Z are kept in both cases.
	/// </summary>
	public virtual void  set_gameobject_show_hide(string name_s, bool flag_s)
	{
        GameObject _gameobject = ((Transform) transform.Find(name_s)).gameObject;
		if (flag_s)
		{
			int _showY = 0;
			Vector3 _gameobjectPos = _gameobject.transform.localPosition;
			_gameobjectPos.y = _showY;
			_gameobject.transform.localPosition = _gameobjectPos;
		}
		else
		{
			int _hideY = -20;
			Vector3 _gameobjectPos = _gameobject.transform.localPosition;
			_gameobjectPos.y = _hideY;
			_gameobject.transform.localPosition = _gameobjectPos;
		}
	}
	
	public virtual void  Main()
	{
	}
}
