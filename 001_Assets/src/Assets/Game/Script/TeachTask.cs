/*
 * Drives a tutorial mask built from four panels (Up, Down, Left, Right) framed around a rectangle,
 * plus an arrow. Start registers on_event_out with NotificationCenter, hides the panels by moving
 * them to z -10000, waits two seconds, then posts an "init" teachtask event on "main_on_event".
 * When on_event_out gets a "ShowTeach" event for node "MainScence", it brings the panels back to z
 * 0 and places them with set_square from the event's EventParam. Positions are all localPosition,
 * so they are relative to each panel's parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TeachTask : MonoBehaviour {
	/// <summary>
	/// Up and Left are placed at the rectangle's top-left corner, Down and Right at its
	/// bottom-right corner.
	/// </summary>
	public Transform	Up;						//遮罩
	public Transform	Down;					//遮罩
	public Transform	Left;					//遮罩
	public Transform	Right;					//遮罩
	/// <summary>
	/// Only show_hide_arrow moves this.
	/// </summary>
	public Transform	Arrow;					//箭头
	
	// Use this for initialization
	//广播类如果自己已经发送过消息了，自己是接受不到消息的，所以改成这样
	public IEnumerator Start () {
		// Registration comes before the post below, so a reply to the init event can reach
		// on_event_out.
		NotificationCenter.DefaultCenter().AddObserver(this,"on_event_out");
		// Panels stay hidden until a ShowTeach event arrives.
		this.show_hide_mask(false);
		
		yield return new WaitForSeconds(2);
		
		// Every field is set explicitly, and EventParam is null for init.
		haxe.lang.DynamicObject DATA = new haxe.lang.DynamicObject();
		Reflect.setField(DATA,"EventNode","UIMainScence");
		Reflect.setField(DATA,"EventType","teachtask");
		Reflect.setField(DATA,"EventFrom","TeachTask");
		Reflect.setField(DATA,"EventThingsName","init");
		Reflect.setField(DATA,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",DATA);
	}
	
	public void on_event_out(Notification e){
		// The cast throws InvalidCastException if the notification carries anything other than a
		// DynamicObject.
		haxe.lang.DynamicObject data = (haxe.lang.DynamicObject)e.data;

		string EventNode	= (string)Reflect.field(data, "EventNode");
		// Events for any other node are ignored.
		if(EventNode == "MainScence") {	//MainScence
			haxe.lang.DynamicObject EventParam	= (haxe.lang.DynamicObject)Reflect.field(data, "EventParam");
			// Reflect.field returns object, and object.Equals uses string's value comparison, not
			// reference identity.
			if(object.Equals(Reflect.field(data, "EventThingsName"), "ShowTeach")) {
				this.show_hide_mask(true);
				this.set_square(EventParam);
			}
		}	//MainScence
	}
	
	//设置teach遮罩的位置
	private void set_square(haxe.lang.DynamicObject D){
		double SquareWidth;					//遮罩方块的宽度
		double SquareHeight;				//遮罩方块的高度
		double SquareX;						//遮罩方块的左上角坐标X
		double SquareY;						//遮罩方块的左上角坐标Y
		double SquareRX;					//遮罩方块的右下角坐标X
		double SquareRY;					//遮罩方块的右下角坐标Y
		
		SquareWidth						= System.Convert.ToDouble(Reflect.field(D, "SquareWidth"));
		SquareHeight					= System.Convert.ToDouble(Reflect.field(D, "SquareHeight"));
		SquareX							= System.Convert.ToDouble(Reflect.field(D, "SquareX"));
		SquareY							= System.Convert.ToDouble(Reflect.field(D, "SquareY"));
		// Example: SquareX 100 and SquareWidth 200 give SquareRX 300; SquareY 50 and SquareHeight
		// 80 give SquareRY 130.
		SquareRX						= SquareX + SquareWidth;
		SquareRY						= SquareY + SquareHeight;
		
		// x and y are written one at a time, and z is left alone, so the visibility set by
		// show_hide_mask is kept.
		this.Up.transform.localPosition = new Vector3((float)SquareX,this.Up.transform.localPosition.y,this.Up.transform.localPosition.z);
		this.Up.transform.localPosition = new Vector3(this.Up.transform.localPosition.x,(float)SquareY,this.Up.transform.localPosition.z);
		
		this.Left.transform.localPosition = new Vector3((float)SquareX,this.Left.transform.localPosition.y,this.Left.transform.localPosition.z);
		this.Left.transform.localPosition = new Vector3(this.Left.transform.localPosition.x,(float)SquareY,this.Left.transform.localPosition.z);
		
		// Down and Right use the far corner, so with the example above they go to (300, 130).
		this.Down.transform.localPosition = new Vector3((float)SquareRX,this.Down.transform.localPosition.y,this.Down.transform.localPosition.z);
		this.Down.transform.localPosition = new Vector3(this.Down.transform.localPosition.x,(float)SquareRY,this.Down.transform.localPosition.z);
		
		this.Right.transform.localPosition = new Vector3((float)SquareRX,this.Right.transform.localPosition.y,this.Right.transform.localPosition.z);
		this.Right.transform.localPosition = new Vector3(this.Right.transform.localPosition.x,(float)SquareRY,this.Right.transform.localPosition.z);
	}
	
	//设置teach箭头的位置
	private void set_arrow(haxe.lang.DynamicObject D){
		// Reads the same four fields and moves the four mask panels exactly as set_square does,
		// and does not touch Arrow.
		double SquareWidth;					//遮罩方块的宽度
		double SquareHeight;				//遮罩方块的高度
		double SquareX;						//遮罩方块的左上角坐标X
		double SquareY;						//遮罩方块的左上角坐标Y
		double SquareRX;					//遮罩方块的右下角坐标X
		double SquareRY;					//遮罩方块的右下角坐标Y
		
		SquareWidth						= System.Convert.ToDouble(Reflect.field(D, "SquareWidth"));
		SquareHeight					= System.Convert.ToDouble(Reflect.field(D, "SquareHeight"));
		SquareX							= System.Convert.ToDouble(Reflect.field(D, "SquareX"));
		SquareY							= System.Convert.ToDouble(Reflect.field(D, "SquareY"));
		SquareRX						= SquareX + SquareWidth;
		SquareRY						= SquareY + SquareHeight;
		
		this.Up.transform.localPosition = new Vector3((float)SquareX,this.Up.transform.localPosition.y,this.Up.transform.localPosition.z);
		this.Up.transform.localPosition = new Vector3(this.Up.transform.localPosition.x,(float)SquareY,this.Up.transform.localPosition.z);
		
		this.Left.transform.localPosition = new Vector3((float)SquareX,this.Left.transform.localPosition.y,this.Left.transform.localPosition.z);
		this.Left.transform.localPosition = new Vector3(this.Left.transform.localPosition.x,(float)SquareY,this.Left.transform.localPosition.z);
		
		this.Down.transform.localPosition = new Vector3((float)SquareRX,this.Down.transform.localPosition.y,this.Down.transform.localPosition.z);
		this.Down.transform.localPosition = new Vector3(this.Down.transform.localPosition.x,(float)SquareRY,this.Down.transform.localPosition.z);
		
		this.Right.transform.localPosition = new Vector3((float)SquareRX,this.Right.transform.localPosition.y,this.Right.transform.localPosition.z);
		this.Right.transform.localPosition = new Vector3(this.Right.transform.localPosition.x,(float)SquareRY,this.Right.transform.localPosition.z);
	}
	
	//显示遮罩
	private void show_hide_mask(bool V){
		// Only z changes here, so a later show keeps the x and y last set by set_square.
		if(V == true) {
			this.Up.transform.localPosition = new Vector3(this.Up.transform.localPosition.x,this.Up.transform.localPosition.y,0);
			this.Down.transform.localPosition = new Vector3(this.Down.transform.localPosition.x,this.Down.transform.localPosition.y,0);
			this.Left.transform.localPosition = new Vector3(this.Left.transform.localPosition.x,this.Left.transform.localPosition.y,0);
			this.Right.transform.localPosition = new Vector3(this.Right.transform.localPosition.x,this.Right.transform.localPosition.y,0);
		}else {
			// z -10000 moves the panels far out along z, and x and y are kept for when they are
			// shown again.
			this.Up.transform.localPosition = new Vector3(this.Up.transform.localPosition.x,this.Up.transform.localPosition.y,-10000);
			this.Down.transform.localPosition = new Vector3(this.Down.transform.localPosition.x,this.Down.transform.localPosition.y,-10000);
			this.Left.transform.localPosition = new Vector3(this.Left.transform.localPosition.x,this.Left.transform.localPosition.y,-10000);
			this.Right.transform.localPosition = new Vector3(this.Right.transform.localPosition.x,this.Right.transform.localPosition.y,-10000);
		}
	}
	
	//隐藏箭头
	private void show_hide_arrow(bool V){
		// Only hiding is handled, so passing true leaves Arrow where it is.
		if(V == false) {
			// Moves the arrow 100000 units along local x, and y and z are kept.
			int OutX = 100000;
			this.Arrow.transform.localPosition = new Vector3(OutX, this.Arrow.transform.localPosition.y, this.Arrow.transform.localPosition.z);
		}
	}
	
}
