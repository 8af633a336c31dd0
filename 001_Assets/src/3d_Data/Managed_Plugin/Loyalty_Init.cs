/*
 * Fills the loyalty panel when an "Init" notification arrives. It reads the level, experience and
 * current and next bonus values from the event's parameter object and writes them into child
 * TextMesh labels, which it finds by name. setScaleX turns the experience ratio into the progress
 * bar's X scale and tiled sprite width. The cost label and the Loyalty_Num counter on the same
 * object are seeded from CurLDNum only while that counter is zero. Later Init events leave both
 * unchanged. Finally, whether CurLDNum is zero decides which of the upgrade and disabled buttons
 * is parked at x = -30 and which is brought into view.
 */
using UnityEngine;
using haxe.lang;
using haxe.io;
using System;
using UnityScript.Lang;

[System.Serializable]
public class Loyalty_Init : MonoBehaviour {

	 /// <summary>
	 /// X scale of the progress bar at 100% progress; the constructor sets it to 3.9.
	 /// </summary>
	 private float totalScaleX ;
	
	 /// <summary>
	 /// Tiled sprite width at 100% progress; the constructor sets it to 287.
	 /// </summary>
	 private float barWidth ;

	public Loyalty_Init() {
		totalScaleX = 3.9f;
		barWidth = 287;
	}

	public virtual void Awake () {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyalty_Init");
    }
		
	public virtual void on_HxLoyalty_Init (Notification e) {
		// Any other EventThingsName on this notification is ignored.
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) {
			return;
		}
		object _param = Reflect.field(e.data, "EventParam");
		// The payload is coerced to DynamicObject when it is not already one, so the cast below
		// can read fields from it.
		if (!(_param is DynamicObject)) _param = Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(DynamicObject));
		DynamicObject _data = ((DynamicObject) (_param));
		TextMesh _DXLv = ((TextMesh) (transform.Find("Loyalty_Lv").GetComponent(typeof(TextMesh))));
		_DXLv.text = "丹心等级：" + Reflect.field(_data, "DXLv").ToString() + " 级";
		int _CurDXexp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "CurDXExp"));
		int _MaxDXexp = 
		Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "MaxDXExp"));
		TextMesh _progress = ((TextMesh) (transform.Find("Loyalty_Progress_Text").GetComponent(typeof(TextMesh))));
		_progress.text = _CurDXexp.ToString() + "/" + _MaxDXexp.ToString();
		// Both values are passed as floats so the ratio in setScaleX is not truncated by integer
		// division.
		setScaleX(((float) (_CurDXexp)), ((float) (_MaxDXexp)));
		TextMesh _CurLv = ((TextMesh) (transform.Find("Loyalty_CurLv").GetComponent(typeof(TextMesh))));
		_CurLv.text = "当前等级：丹魂效果 +" + Reflect.field(_data, "CurDXLv");
		TextMesh _NextLv = ((TextMesh) (transform.Find("Loyalty_NextLv").GetComponent(typeof(TextMesh))));
		_NextLv.text = "下一等级： 丹魂效果 +" + Reflect.field(_data, "NxtDXLv");
		TextMesh _CurLDNum = ((TextMesh) (transform.Find("Loyalty_Cur_Value").GetComponent(typeof(TextMesh))));
		_CurLDNum.text = Reflect.field(_data, "CurLDNum").ToString();
		TextMesh _costNum = ((TextMesh) (transform.Find("Loyalty_Cost_Value").GetComponent(typeof(TextMesh))));
		// The counter is seeded only while it is 0, so this is a one-time initial fill of the cost
		// label.
		if (((Loyalty_Num) (transform.GetComponent(typeof(Loyalty_Num)))).num == 0) {
			_costNum.text = Reflect.field(_data, "CurLDNum").ToString();
			((Loyalty_Num) (transform.GetComponent(typeof(Loyalty_Num)))).num = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_data, "CurLDNum"));
		}
		// With nothing to spend, the upgrade button is moved to x = -30 and the disabled button is
		// placed at about 3.18. The else path below does the reverse.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(_data, "CurLDNum"), 0)) {
			float _Upgrade_p = -30;
			Vector3 _pos = transform.Find("Loyalty_Upgrade_Btn").transform.position;
			_pos.x = _Upgrade_p;
			transform.Find("Loyalty_Upgrade_Btn").transform.position = _pos;
			float _Disabled_p = 3.180439f;
			Vector3 _pos2 = transform.Find("Loyalty_Disabled_Btn").transform.position;
			_pos2.x = _Disabled_p;
			transform.Find("Loyalty_Disabled_Btn").transform.position = _pos2;
			return;
		}
		float _Upgrade_p2 = -30;
		Vector3 _pos3 = transform.Find("Loyalty_Disabled_Btn").transform.position;
		_pos3.x = _Upgrade_p2;
		transform.Find("Loyalty_Disabled_Btn").transform.position = _pos3;
		float _Disabled_p2 = 3.167703f;
		Vector3 _pos4 = transform.Find("Loyalty_Upgrade_Btn").transform.position;
		_pos4.x = _Disabled_p2;
		transform.Find("Loyalty_Upgrade_Btn").transform.position = _pos4;
	}
				
	/// <summary>
	/// Example: 50 of 200 gives a ratio of 0.25, a scale of 3.9 * 0.25 = 0.975 and a sprite width
	/// of 0.25 * 287 = 71.75. A totalValue of 0 skips the division, so the ratio stays 0 and the
	/// bar collapses to zero scale and width.
	/// </summary>
	public virtual void setScaleX (float press_value, float totalValue) {
		float _CurBarScaleX = 0f;
		float _pressBarWidth = 0f;
		The_2D_Tile_Sprite_MeshUV _UVTileScript = ((The_2D_Tile_Sprite_MeshUV) (transform.Find("Loyalty_ProgressBar").GetComponent("The_2D_Tile_Sprite_MeshUV")));
		if (totalValue != 0) {
			_pressBarWidth = 
			 press_value / totalValue;
			_CurBarScaleX = 
			 totalScaleX * _pressBarWidth;
			_UVTileScript.SpriteWidth = _pressBarWidth * barWidth;
		} else {
			_CurBarScaleX = 
			 totalScaleX * _pressBarWidth;
			_UVTileScript.SpriteWidth = 0;
		}
		// Called only after SpriteWidth has been assigned in either branch.
		_UVTileScript.set_mesh_uv();
		transform.Find("Loyalty_ProgressBar").localScale = new Vector3(_CurBarScaleX, 0.145f, ((float) (1)));
	}

	public virtual void Main() {
	}
}
