/*
 * Drives the tutorial pointers from on_event_out notifications whose EventNode is Guide and
 * EventFrom is HxGuide, choosing the action by EventThingsName. FingerTips places the white arrow,
 * anchors it and shows the left or right variant with its text, while Hide moves both variants
 * away. MoveHead stores start and end points in From_V and To_V and tweens the flying head between
 * them on a repeat until MoveHide cancels it. Arrows and the share tips frame are hidden by moving
 * them to local x -10000 rather than by deactivating them.
 */
using UnityEngine;

/// <summary>
/// 引导箭头相关代码
/// </summary>
[System.Serializable]
public class TeachPoint : MonoBehaviour {
	public Transform	Arrow;						//白色箭头
	public Transform	ArrowLeft;					//白色箭头点
	public Transform	ArrowLeftText;				//白色箭头文字
	public Transform	ArrowRight;					//白色箭头点
	public Transform	ArrowRightText;				//白色箭头文字
	public Transform	RightSFrame;				//任务界面右侧分享TIPS框
	public Transform	TeachPointHead;				//飞箭头头
	
	/// <summary>
	/// Start and end world x and y of the flying head, written by move_head and read again on every
	/// LaunchProjectile call.
	/// </summary>
	private Vector2 From_V;							//飞箭头起点
	private Vector2 To_V;							//飞箭头终点
	
	
	private AutoFixScreen	ScriptAutoFixScreen;			//适配屏幕脚本
	
	private bool MoveHeadMark;							//飞箭头头的标志位
	
	public UnityScript.Lang.Array Tweens = new UnityScript.Lang.Array();
	public TweenPositionObject position2;
	
	public void Start () {
		// set_arrow_position relies on this AutoFixScreen being on the same GameObject.
		ScriptAutoFixScreen	= (AutoFixScreen)this.gameObject.GetComponent(typeof(AutoFixScreen));
		NotificationCenter.DefaultCenter().AddObserver(this,"on_event_out");
		
		// Both arrow variants and the share tips frame start out of view until a FingerTips event
		// places them.
		this.set_arrow_avisible(ArrowLeft,false);
		this.set_arrow_avisible(ArrowRight,false);
		this.RightSFrame.transform.localPosition = new Vector3(-10000, this.RightSFrame.transform.localPosition.y, this.RightSFrame.transform.localPosition.z);
	}
	
	public void on_event_out(Notification e){
		haxe.lang.DynamicObject data = (haxe.lang.DynamicObject)e.data;

		string EventNode	= (string)Reflect.field(data, "EventNode");
		if(EventNode == "Guide") {
			string EventFrom	= (string)Reflect.field(data, "EventFrom");
			if(EventFrom == "HxGuide") {
				object EventThingsName	= Reflect.field(data, "EventThingsName");
				
				// object.Equals compares string values here, and a null or non-string name matches
				// none of the cases.
				if(object.Equals(EventThingsName, "FingerTips")) {
					haxe.lang.DynamicObject EventParam	= (haxe.lang.DynamicObject)Reflect.field(data, "EventParam");
					this.show_arrow(EventParam);
				}else if(object.Equals(EventThingsName, "Hide")) {
					haxe.lang.DynamicObject EventParam	= (haxe.lang.DynamicObject)Reflect.field(data, "EventParam");
					this.hide_arrow(EventParam);
				}else if(object.Equals(EventThingsName, "MoveHead")) {
					haxe.lang.DynamicObject EventParam	= (haxe.lang.DynamicObject)Reflect.field(data, "EventParam");
					this.move_head(EventParam);
				}else if(object.Equals(EventThingsName, "MoveHide")) {
					// Hides the head and its sprite and stops the repeating LaunchProjectile
					// started by move_head, while From_V and To_V keep their values.
					this.TeachPointHead.active = false;
					this.TeachPointHead.FindChild("Show_Bmp").active = false;
					CancelInvoke ("LaunchProjectile");
				}
			}
		}
	}
	
	
	//飞箭头出现
	private void move_head(haxe.lang.DynamicObject V){
		this.TeachPointHead.localPosition = new Vector3(this.TeachPointHead.localPosition.x, -3000, this.TeachPointHead.localPosition.z);
		this.TeachPointHead.active = true;
		this.TeachPointHead.FindChild("Show_Bmp").active = true;
	
		// UV X and Y pick which tile the Show_Bmp sprite draws once set_mesh_uv applies them.
		The_2D_Tile_Sprite_MeshUV HeadSprite = (The_2D_Tile_Sprite_MeshUV)this.TeachPointHead.FindChild("Show_Bmp").GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		haxe.lang.DynamicObject UV	= (haxe.lang.DynamicObject)Reflect.field(V, "UV");
		HeadSprite.SpriteX		= System.Convert.ToSingle(Reflect.field(UV, "X"));
		HeadSprite.SpriteY		= System.Convert.ToSingle(Reflect.field(UV, "Y"));
		HeadSprite.set_mesh_uv();
		haxe.lang.DynamicObject From	= (haxe.lang.DynamicObject)Reflect.field(V, "From");
		// From and To are applied to world position, not local position, so they are in world
		// units, and z is left as it was.
		this.From_V.x = System.Convert.ToSingle(Reflect.field(From, "X"));
		this.TeachPointHead.position = new Vector3((float)this.From_V.x, this.TeachPointHead.position.y, this.TeachPointHead.position.z);
		this.From_V.y = System.Convert.ToSingle(Reflect.field(From, "Y"));
		this.TeachPointHead.position = new Vector3(this.TeachPointHead.position.x, (float)this.From_V.y, this.TeachPointHead.position.z);
		haxe.lang.DynamicObject To	= (haxe.lang.DynamicObject)Reflect.field(V, "To");
		this.To_V.x = System.Convert.ToSingle(Reflect.field(To, "X"));
		this.To_V.y = System.Convert.ToSingle(Reflect.field(To, "Y"));
		
		// The first launch comes after 0.1 s and then one every 1.2 s, matching the 1.2 s tween,
		// so each flight ends as the next restarts from From_V. It keeps repeating until a
		// MoveHide event.
		InvokeRepeating ("LaunchProjectile", 0.1f, 1.2f);
		
	}
	
	public void LaunchProjectile ()
	{
		this.position2 = new TweenPositionObject();

		// Snapping back to the start makes every flight cover the full path, for example (0, 0) to
		// (2, 1), instead of continuing from where the last one stopped.
		this.TeachPointHead.position = new Vector3 (this.From_V.x, this.TeachPointHead.position.y, this.TeachPointHead.position.z);
		this.TeachPointHead.position = new Vector3 (this.TeachPointHead.position.x, this.From_V.y, this.TeachPointHead.position.z);
		
		// Only x and y are animated, because the target keeps the head's current z.
		this.position2.tweenValue = new Vector3(this.To_V.x, this.To_V.y, (float)this.TeachPointHead.transform.position.z);
		this.position2.totalTime = 1.2f;
		
		UnityTween tween  = (UnityTween) this.TeachPointHead.GetComponent("UnityTween");
		tween.TweenPosition(this.position2);
	}
	//飞箭头出现
	
	
	//白色箭头出现
	private void show_arrow(haxe.lang.DynamicObject V){
		// A Type below 3 shows the right arrow and its text, and any other value shows the left;
		// for example, 2 uses ArrowRight and 3 uses ArrowLeft.
		int ArrowType 			= System.Convert.ToInt32(Reflect.field(V, "Type"));
		double ArrowX			= System.Convert.ToDouble(Reflect.field(V, "X"));
		double ArrowY			= System.Convert.ToDouble(Reflect.field(V, "Y"));
		string ArrowAlign		= (string)Reflect.field(V, "Align");
		string ArrowContent 	= (string)Reflect.field(V, "Content");
		bool ArrowIsShow		= System.Convert.ToBoolean(Reflect.field(V, "IsShow"));
			
		// X and Y are local coordinates of Arrow, and Align then sets the screen anchor of the
		// AutoFixScreen on this object.
		this.Arrow.transform.localPosition = new Vector3((float)ArrowX,this.Arrow.transform.localPosition.y,this.Arrow.transform.localPosition.z);
		this.Arrow.transform.localPosition = new Vector3(this.Arrow.transform.localPosition.x,(float)ArrowY,this.Arrow.transform.localPosition.z);
		this.set_arrow_position(ArrowAlign);
		
		this.show_hide_RightSFrame(ArrowIsShow);
		
		if(ArrowType < 3) {
			ColorTextMain ColorTextMainScript;
			ColorTextMainScript = (ColorTextMain)this.ArrowRightText.GetComponent(typeof(ColorTextMain));
			ColorTextMainScript.Text = "<s:0.042><c:000000>"+ArrowContent;
			ColorTextMainScript.change_text("<s:0.048><c:000000>"+ArrowContent);
			
			this.set_arrow_avisible(ArrowLeft,false);
			this.set_arrow_avisible(ArrowRight,true);
			
		}else {
			ColorTextMain ColorTextMainScript;
			ColorTextMainScript = (ColorTextMain)this.ArrowLeftText.GetComponent(typeof(ColorTextMain));
			ColorTextMainScript.Text = "<s:0.042><c:000000>"+ArrowContent;
			ColorTextMainScript.change_text("<s:0.048><c:000000>"+ArrowContent);
			
			this.set_arrow_avisible(ArrowLeft,true);
			this.set_arrow_avisible(ArrowRight,false);
		
		}
	}
	
	/// <summary>
	/// Only the two arrow variants are moved away, so the share tips frame stays where the last
	/// FingerTips left it.
	/// </summary>
	private void hide_arrow(haxe.lang.DynamicObject V){
		this.set_arrow_avisible(ArrowLeft,false);
		this.set_arrow_avisible(ArrowRight,false);
	}
	//白色箭头出现
	
	//设置箭头形态是否可见
	private void set_arrow_avisible(Transform TransArrow , bool Avisible){
		if(Avisible) {
			int outX	= 0;
			TransArrow.transform.localPosition = new Vector3 (outX, TransArrow.transform.localPosition.y, TransArrow.transform.localPosition.z);
		}else {
			int outX	= -10000;
			TransArrow.transform.localPosition = new Vector3 (outX, TransArrow.transform.localPosition.y, TransArrow.transform.localPosition.z);
		
		}
		
	}
	
	//设置箭头位置
	private void set_arrow_position(string ScreenLocation){
		// An Align value matching no case, such as "Top", leaves the previous ScreenLocation in
		// place, but set_location is still called.
		switch(ScreenLocation) {
			case "LeftTop":
				ScriptAutoFixScreen.ScreenLocation = Locations.LeftTop;
				break;
			case "CenterTop":
				ScriptAutoFixScreen.ScreenLocation = Locations.CenterTop;
				break;
			case "RightTop":
				ScriptAutoFixScreen.ScreenLocation = Locations.RightTop;
				break;
			case "LeftCenter":
				ScriptAutoFixScreen.ScreenLocation = Locations.LeftCenter;
				break;	
			case "Center":
				ScriptAutoFixScreen.ScreenLocation = Locations.Center;
				break;
			case "RightCenter":
				ScriptAutoFixScreen.ScreenLocation = Locations.RightCenter;
				break;				
			case "LeftBottom":
				ScriptAutoFixScreen.ScreenLocation = Locations.LeftBottom;
				break;	
			case "CenterBottom":
				ScriptAutoFixScreen.ScreenLocation = Locations.CenterBottom;
				break;
			case "RightBottom":
				ScriptAutoFixScreen.ScreenLocation = Locations.RightBottom;
				break;	
		}
		ScriptAutoFixScreen.set_location();
	}
	
	//显示隐藏任务界面右侧的TIP框
	private void show_hide_RightSFrame(bool _b){
		// Uses the same off-screen scheme as set_arrow_avisible, where x 0 shows the frame and x
		// -10000 hides it.
		if(_b) {
			int outX	= 0;
			this.RightSFrame.transform.localPosition = new Vector3 (outX, this.RightSFrame.transform.localPosition.y, this.RightSFrame.transform.localPosition.z);
		}else {
			int outX	= -10000;
			this.RightSFrame.transform.localPosition = new Vector3 (outX, this.RightSFrame.transform.localPosition.y, this.RightSFrame.transform.localPosition.z);
		}
	}
	
}
