/*
 * Drives the maze confirmation tip and the boss cooldown display from "on_HxMazeTipShowClose"
 * notifications. Tip events fill the text through set_contents_text, which raises the click layer
 * to 3 and plays the show animation. They also retarget the Maze_Click_Event on the confirm
 * button, so its later click sends the matching action. Boss events move the clear button and tip
 * text on or off screen by Y position and update the countdown label.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class Maze_Tip_Show_Hide : MonoBehaviour
{
	
	public Transform tip_sure_T;
	
	public Transform tip_T;
	
	public Transform tip_text_T;
	
	public Transform boss_cool_time_T;
	
	public Transform boss_clear_btn_T;
	
	public Transform boss_tip_text_T;
	
	private Maze_Click_Event tip_sure_Js;
	
	/// <summary>
	/// Set by the tip events to record which layer hideAnimation should return to: a value of 1
	/// restores layer 1, and any other value, such as the boss tip's 0, restores layer 2.
	/// </summary>
	private int clickLayerNum;
	
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMazeTipShowClose");
		tip_sure_Js = ((Maze_Click_Event) (tip_sure_T.GetComponent("Maze_Click_Event")));
		clickLayerNum = 0;
	}
	
	public virtual void  on_HxMazeTipShowClose(Notification e)
	{
		
        var _paramObj = Reflect.field(e.data, "EventParam");
		UnityEngine.TextMesh _labelText = null;
		
        // Fetched on every notification, even ones that never use it, so boss_cool_time_T must
        // carry a TextMesh.
        _labelText = ((UnityEngine.TextMesh) (boss_cool_time_T.GetComponent(typeof(UnityEngine.TextMesh))));
        var _functionName = Reflect.field(e.data, "EventThingsName");
		
        if (RuntimeServices.EqualityOperator(_functionName, "clearCDTips"))
		{
			// The extra tip_text_T line is hidden for the cooldown-clearing tips and shown for the
			// two buy tips.
			set_gameobject_show_hide(tip_text_T, false, 0);
			set_contents_text(_paramObj);
			tip_sure_Js.EventFrom = "UIMaze";
			tip_sure_Js.EventThingsName = "clearCD";
			clickLayerNum = 1;
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "ClearBossCDTips"))
		{
			set_gameobject_show_hide(tip_text_T, false, 0);
			set_contents_text(_paramObj);
			tip_sure_Js.EventFrom = "UIBossMaze";
			tip_sure_Js.EventThingsName = "ClearBossCD";
			clickLayerNum = 0;
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "BuyActionCountTips"))
		{
			set_gameobject_show_hide(tip_text_T, true, 0);
			set_contents_text(_paramObj);
			tip_sure_Js.EventFrom = "UIMaze";
			tip_sure_Js.EventThingsName = "BuyActionCount";
			clickLayerNum = 1;
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "BuyItemCountTips"))
		{
			set_gameobject_show_hide(tip_text_T, true, 0);
			set_contents_text(_paramObj);
			tip_sure_Js.EventFrom = "UIMaze";
			tip_sure_Js.EventThingsName = "BuyItemCount";
			clickLayerNum = 1;
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "TipsHide"))
		{
			hideAnimation();
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "bossCoolTime"))
		{
			set_gameobject_show_hide(boss_clear_btn_T, true, 2.97966f);
			set_gameobject_show_hide(boss_tip_text_T, false, 0);
			// The parameter is written as text; a null parameter gives an empty label, since
			// concatenating null with a string yields just the string.
			_labelText.text = _paramObj + string.Empty;
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "ClearBossCD"))
		{
			set_gameobject_show_hide(boss_clear_btn_T, false, 0);
			set_gameobject_show_hide(boss_tip_text_T, true, 2.750838f);
			_labelText.text = string.Empty;
			// ClearBossCD resets the boss display and also closes the tip, while CountOver below
			// only resets the display.
			hideAnimation();
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "CountOver"))
		{
			set_gameobject_show_hide(boss_clear_btn_T, false, 0);
			set_gameobject_show_hide(boss_tip_text_T, true, 2.750838f);
			_labelText.text = string.Empty;
		}
		else if (RuntimeServices.EqualityOperator(_functionName, "ClearCD"))
		{
			hideAnimation();
		}
	}
	
	public virtual void  hideAnimation()
	{
		if (clickLayerNum == 1)
		{
			ClickLayer.NowClickLayer = 1;
		}
		else
		{
			ClickLayer.NowClickLayer = 2;
		}
		
        animation.Play("Windows_Hide");
	}
	
	public virtual void  set_contents_text(object infoData)
	{
		var _colorTextMainJs = ((ColorTextMain) (tip_T.GetComponent("ColorTextMain")));
		
        string _text = infoData + string.Empty;
		_colorTextMainJs.change_text(_text);
		ClickLayer.NowClickLayer = 3;
		animation.Play("Windows_Show");
	}
	
	/// <summary>
	/// A shown object gets its local Y set to _Y; a hidden one is parked at Y -20. X and Z are kept
	/// in both cases.
	/// </summary>
	public virtual void  set_gameobject_show_hide(Transform gameobject_p, bool flag_s, double _Y)
	{
		if (flag_s)
		{
			double _showY = _Y;
			Vector3 _gameobjectPos = gameobject_p.transform.localPosition;
			_gameobjectPos.y = ((float) _showY);
			gameobject_p.transform.localPosition = _gameobjectPos;
		}
		else
		{
			int _hideY = -20;
			Vector3 _gameobjectPos = gameobject_p.transform.localPosition;
			_gameobjectPos.y = ((float) _hideY);
			gameobject_p.transform.localPosition = _gameobjectPos;
		}
	}
	
	public virtual void  Main()
	{
	}
}
