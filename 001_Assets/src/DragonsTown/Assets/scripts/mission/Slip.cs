/*
 * Drags a group object along one axis, X or Y as chosen by SlipDir, with inertia after a fast
 * flick and clamping to edge markers. Update acts only when ClickLayer.NowClickLayer equals
 * MyClickLayer. A press must raycast onto this object's own collider on the GUI2D layer, and
 * sliding starts only once one frame's movement reaches SlipSpeed - 2 pixels. Screen-space scroll
 * deltas are converted to world deltas through the camera and added to the group's local position.
 * When motion ends, edge_judge snaps the group back inside the bounds that SEDis sets.
 */
using UnityEngine;
using System;
using haxe.lang;
using haxe.root;

[System.Serializable]
public class Slip : MonoBehaviour {
	public  int MyClickLayer;
	/// <summary>
	/// Saved in Awake so that set_slip_back_state can restore the layer after replacing it.
	/// </summary>
	private int MyClickLayerOrgin;
	/// <summary>
	/// A slide starts once one frame's movement on the axis is at least SlipSpeed - 2 screen
	/// pixels.
	/// </summary>
	public  float SlipSpeed;
	/// <summary>
	/// Layer index shifted into the raycast mask as 1 &lt;&lt; GUI2D; the drag-gui toggle sets it
	/// to 9 or -1000.
	/// </summary>
	public  int GUI2D;
	public  GameObject groupObj;
	public  GameObject StartEdgePosObj;
	public  GameObject EndEdgePosObj;
	public  string SlipDir;
	public  Camera my_camera;
	public  string my_camera_name;
	private Vector3 StartEdgePos;
	private Vector3 EndEdgePos;
	/// <summary>
	/// Content length along the slide axis; edge_judge and reset_page_bottom compare it with the
	/// distance between the edge markers.
	/// </summary>
	public  Vector3 SEDis;
	/// <summary>
	/// Flick speed in screen pixels per second; it is set on release and zeroed when inertia ends
	/// or init runs.
	/// </summary>
	private float scrollVelocity;
	private float timeTouchPhaseEnded;
	public float inertiaDuration;
	private float inertiaDurationTimes;
	private Vector2 lastDeltaPos;
	/// <summary>
	/// Accumulated screen-space scroll; its difference from OldscrollPosition, mapped through the
	/// camera, is the world step applied in a frame.
	/// </summary>
	private Vector2 scrollPosition;
	private Vector2 OldscrollPosition;
	/// <summary>
	/// Returned by get_hit_point when the ray does not hit this object; Update compares against it
	/// to detect a miss.
	/// </summary>
	private Vector3 HitNotHitPoint;
	public  bool IsSliping;
	public  bool JudgeSlipStart;
	public bool SlipStart;
	private bool SlipMouseUp;
	private Vector3 LastPositionWindows;
	private float LastTimeWindows;
	/// <summary>
	/// World distance moved since the last press or clamp; is_btn_on_back_can_click reports false
	/// once it exceeds 0.05.
	/// </summary>
	private float TotalSlipDis;
	private Vector2 PressPosition;
	public Slip () {
		this.SlipSpeed = 8f;
		this.GUI2D = 8;
		this.SlipDir = "Y";
		this.my_camera_name = "MainCamera";
		this.inertiaDuration = 0.5f;
		this.inertiaDurationTimes = 1f;
		this.scrollPosition = Vector2.zero;
		this.OldscrollPosition = Vector2.zero;
		this.HitNotHitPoint = new Vector3(-100000f, -100.001f, -100.01f);
		this.PressPosition = Vector2.zero;
	}
	
	public virtual void  Awake () {
		this.MyClickLayerOrgin = this.MyClickLayer;
		this.IsSliping = false;
		this.SlipStart = false;
		// The edge positions are local positions captured once, so the clamps use the markers'
		// positions at Awake time.
		this.StartEdgePos = this.StartEdgePosObj.transform.localPosition;
		this.EndEdgePos = this.EndEdgePosObj.transform.localPosition;
		// Without an assigned group, this object itself is moved.
		if (this.groupObj == null) this.groupObj = this.gameObject;
		if (this.my_camera == null) {
			// The camera is looked up by name only when none is assigned, and an empty name falls
			// back to MainCamera.
			if (this.my_camera_name == (string.Empty)) this.my_camera_name = "MainCamera";
			this.my_camera = GameObject.Find(this.my_camera_name).camera;
		}
	}
	
	public virtual bool  back_is_sliping () {
		return this.IsSliping;
	}

	/// <summary>
	/// Moves the group so that obj lies between the markers on the axis, using the markers' current
	/// world positions, and then clamps with edge_judge. For example, on Y with the end marker at
	/// 2, obj at 3, mesh_size 0.5 and the group at 0, the group moves to 0 + (2 - 3 - 0.5) = -1.5.
	/// </summary>
	public virtual void  set_obj_in_slipback_show ( GameObject obj,float mesh_size ) {
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) {
			if (obj.transform.position.x > this.EndEdgePosObj.transform.position.x) {
				float Offset_X = this.groupObj.transform.position.x + (this.EndEdgePosObj.transform.position.x - obj.transform.position.x - mesh_size);
				Vector3 vector = this.groupObj.transform.position;
				float d;
				vector.x = d = Offset_X;
				Vector3 temp = vector;
				this.groupObj.transform.position = temp;
			} else if (obj.transform.position.x < this.StartEdgePosObj.transform.position.x) {
				float Offset_X = this.groupObj.transform.position.x + (this.StartEdgePosObj.transform.position.x - obj.transform.position.x);
				Vector3 vector = this.groupObj.transform.position;
				float d;
				vector.x = d = Offset_X;
				Vector3 temp = vector;
				this.groupObj.transform.position = temp;
			}
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) if (obj.transform.position.y > this.EndEdgePosObj.transform.position.y) {
			float Offset_Y = this.groupObj.transform.position.y + (this.EndEdgePosObj.transform.position.y - obj.transform.position.y - mesh_size);
			Vector3 vector0 = this.groupObj.transform.position;
			float d0;
			vector0.y = d0 = Offset_Y;
			Vector3 temp0 = vector0;
			this.groupObj.transform.position = temp0;
		} else if (obj.transform.position.y < this.StartEdgePosObj.transform.position.y) {
			float Offset_Y = this.groupObj.transform.position.y + (this.StartEdgePosObj.transform.position.y - obj.transform.position.y);
			Vector3 vector1 = this.groupObj.transform.position;
			float d1;
			vector1.y = d1 = Offset_Y;
			Vector3 temp1 = vector1;
			this.groupObj.transform.position = temp1;
		}
		this.edge_judge();
	}
	
	/// <summary>
	/// Sets the group to the start edge plus _offset on the axis, with no clamping.
	/// </summary>
	public virtual void  set_slip_back_offset ( float _offset ) {
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x + _offset, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z); else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y + _offset, this.groupObj.transform.localPosition.z);
	}
	
	/// <summary>
	/// Disabling stores -1111, so Update acts only if ClickLayer.NowClickLayer equals that value;
	/// enabling restores the value saved in Awake.
	/// </summary>
	public virtual void  set_slip_back_state ( bool _enable ) {
		if (_enable) this.MyClickLayer = this.MyClickLayerOrgin; else this.MyClickLayer = -1111;
	}
	
	/// <summary>
	/// Sets this object's BoxCollider to 1x1x0 or to zero size, which changes what get_hit_point's
	/// raycast can hit; it needs a BoxCollider on this object.
	/// </summary>
	public virtual void  set_slip_back_drag_box_size ( bool _enable ) {
		BoxCollider Slip_Back_Temp_DragBox = ((BoxCollider) (((Component) (this.transform)).GetComponent(typeof(BoxCollider))));
		if (_enable) Slip_Back_Temp_DragBox.size = new Vector3(1, 1, 0); else Slip_Back_Temp_DragBox.size = new Vector3(0, 0, 0);
	}
	
	public virtual void  set_slip_back_drag_gui_clicklayer ( bool _enable ) {
		if (_enable) this.GUI2D = 9; else this.GUI2D = -1000;
	}
	
	/// <summary>
	/// A press counts as a click only while the movement since the press stays at or below 0.05
	/// world units.
	/// </summary>
	public virtual bool  is_btn_on_back_can_click () {
		if (this.TotalSlipDis > 0.05f) return false; else return true;
	}

	/// <summary>
	/// Stores the content length; the position is not reclamped until edge_judge next runs.
	/// </summary>
	public virtual void  set_end_edge_pos_dis ( Vector3 _dis ) {
		this.SEDis = _dis;
	}
	
	//重设左边沿的坐标
	public virtual void  reset_page_pos () {
		// Puts the group at the start edge on the axis; the edge_judge that follows also clears
		// the drag state.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z); else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y, this.groupObj.transform.localPosition.z);
		this.edge_judge();
	}
	
	//重设左边沿的坐标,让底部内容对齐
	public virtual void  reset_page_bottom () {
		float Distance;
		Distance = ((float) (0));
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) {
			Distance = this.SEDis.x - Mathf.Abs(this.EndEdgePos.x - this.StartEdgePos.x);
			if (Distance > 0) this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x - Distance, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) {
			Distance = this.SEDis.y - Mathf.Abs(this.EndEdgePos.y - this.StartEdgePos.y);
			if (Distance > 0) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y - Distance, this.groupObj.transform.localPosition.z);
		}
	}
	
	/// <summary>
	/// Casts up to 300 units through my_camera against the GUI2D layer alone, and accepts the hit
	/// only when it is this object's own transform.
	/// </summary>
	public virtual Vector3 get_hit_point ( Vector3 pos ) {
		Ray Slip_GUIRay = this.my_camera.ScreenPointToRay(pos);
		RaycastHit hitInfo = default(RaycastHit);
		if (Physics.Raycast(Slip_GUIRay, out hitInfo, 300, 1 << this.GUI2D) && hitInfo.transform == this.transform) return hitInfo.point;
		return this.HitNotHitPoint;
	}
	
	/// <summary>
	/// Clears all drag and inertia state; edge_judge calls it, so every clamp also cancels any
	/// slide in progress.
	/// </summary>
	private  void  init () {
		this.scrollVelocity = 0;
		this.OldscrollPosition = Vector2.zero;
		this.scrollPosition = Vector2.zero;
		this.TotalSlipDis = 0;
		this.SlipStart = false;
		this.IsSliping = false;
		this.SlipMouseUp = false;
		this.lastDeltaPos = Vector2.zero;
	}
	
	//边界判断
	public virtual void  edge_judge () {
		Slip me = this;
		me.init();
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) {
			if (this.SEDis.x <= this.EndEdgePos.x - this.StartEdgePos.x) this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z); else if (this.groupObj.transform.localPosition.x > this.StartEdgePos.x) this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z); else if (this.groupObj.transform.localPosition.x + this.SEDis.x < this.EndEdgePos.x) this.groupObj.transform.localPosition = new Vector3(this.EndEdgePos.x - this.SEDis.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) if (this.SEDis.y <= this.EndEdgePos.y - this.StartEdgePos.y) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y, this.groupObj.transform.localPosition.z); else if (this.groupObj.transform.localPosition.y > this.StartEdgePos.y) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y, this.groupObj.transform.localPosition.z); else if (this.groupObj.transform.localPosition.y + this.SEDis.y < this.EndEdgePos.y) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.EndEdgePos.y - this.SEDis.y, this.groupObj.transform.localPosition.z);
	}
	
	public virtual void  Update () {
		if (ClickLayer.NowClickLayer == this.MyClickLayer) {
			Vector3 TouchPosition = Input.mousePosition;
			float TouchTime = Time.time;
			Vector3 SlipHitPoint = default(Vector3);
			Vector3 Distance = default(Vector3);
			float TouchDeltaTime = ((float) (0));
			// A press on this collider arms drag detection and records the baseline position and
			// time; the return skips the movement step for this frame.
			if (Input.GetMouseButtonDown(0)) {
				SlipHitPoint = this.get_hit_point(TouchPosition);
				if (SlipHitPoint != this.HitNotHitPoint) {
					this.JudgeSlipStart = true;
					this.SlipMouseUp = false;
					this.IsSliping = false;
					this.TotalSlipDis = 0;
					this.LastTimeWindows = Time.time;
					this.LastPositionWindows = Input.mousePosition;
					return ;
				}
			} else if (Input.GetMouseButtonUp(0)) {
				this.SlipMouseUp = true;
				this.JudgeSlipStart = false;
			} else if (this.JudgeSlipStart && !this.IsSliping && Input.GetMouseButton(0)) {
				SlipHitPoint = this.get_hit_point(TouchPosition);
				if (SlipHitPoint != this.HitNotHitPoint) {
					Distance = TouchPosition - this.LastPositionWindows;
					TouchDeltaTime = TouchTime - this.LastTimeWindows;
					this.LastPositionWindows = TouchPosition;
					this.LastTimeWindows = TouchTime;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) {
						// For example, with SlipSpeed 8, a move of 6 pixels in one frame starts
						// the slide.
						if (Mathf.Abs(Distance.x) >= this.SlipSpeed - 2) {
							this.SlipStart = true;
							this.IsSliping = true;
						}
					} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) if (Mathf.Abs(Distance.y) >= this.SlipSpeed - 2) {
						this.SlipStart = true;
						this.IsSliping = true;
					}
				}
			}
			if (this.SlipStart) {
				Distance = TouchPosition - this.LastPositionWindows;
				TouchDeltaTime = TouchTime - this.LastTimeWindows;
				this.LastPositionWindows = TouchPosition;
				this.LastTimeWindows = TouchTime;
				// While held, the frame's screen movement on the axis is added to scrollPosition
				// and kept as the last delta.
				if (Input.GetMouseButton(0)) {
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) this.scrollPosition.x = this.scrollPosition.x + Distance.x; else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) this.scrollPosition.y = this.scrollPosition.y + Distance.y;
					this.lastDeltaPos = ((Vector2) (Distance));
				} else if (Input.GetMouseButtonUp(0)) {
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) {
						if (Mathf.Abs(this.lastDeltaPos.x) > 20f) this.scrollVelocity = this.lastDeltaPos.x * 0.5f / TouchDeltaTime;
					} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) if (Mathf.Abs(this.lastDeltaPos.y) > 20f) this.scrollVelocity = this.lastDeltaPos.y * 0.5f / TouchDeltaTime;
					this.timeTouchPhaseEnded = Time.time;
					this.SlipStart = false;
					this.SlipMouseUp = true;
				}
				// The two scroll positions go through ScreenToWorldPoint, and their world
				// difference is added to the group's local position.
				Vector3 SlipDir = this.my_camera.ScreenToWorldPoint(((Vector3) (this.scrollPosition))) - this.my_camera.ScreenToWorldPoint(((Vector3) (this.OldscrollPosition)));
				this.groupObj.transform.localPosition = this.groupObj.transform.localPosition + SlipDir;
				// Adds the axis movement to the total used by the click test.
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) this.TotalSlipDis += Mathf.Abs(SlipDir.x); else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) this.TotalSlipDis += Mathf.Abs(SlipDir.y);
				this.OldscrollPosition.x = this.scrollPosition.x;
				this.OldscrollPosition.y = this.scrollPosition.y;
			} else if (this.SlipMouseUp) {
				if (this.scrollVelocity != 0) {
					TouchDeltaTime = TouchTime - this.LastTimeWindows;
					this.LastTimeWindows = TouchTime;
					// t is the time since release divided by inertiaDuration, and the speed is
					// lerped from the flick velocity toward 0 by t. With inertiaDuration 0.5, t
					// reaches 0.5 after 0.25 s, at which point the velocity is zeroed.
					float t = (Time.time - this.timeTouchPhaseEnded) / this.inertiaDuration;
					if (t >= this.inertiaDuration) this.scrollVelocity = 0; else {
						float _v = Mathf.Lerp(this.scrollVelocity, ((float) (0)), t);
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) this.scrollPosition.x = this.scrollPosition.x + _v * TouchDeltaTime; else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) this.scrollPosition.y = this.scrollPosition.y + _v * TouchDeltaTime;
					}
					Vector3 SlipDir = this.my_camera.ScreenToWorldPoint(((Vector3) (this.scrollPosition))) - this.my_camera.ScreenToWorldPoint(((Vector3) (this.OldscrollPosition)));
					this.groupObj.transform.localPosition = this.groupObj.transform.localPosition + SlipDir;
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "X")) this.TotalSlipDis += Mathf.Abs(SlipDir.x); else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.SlipDir, "Y")) this.TotalSlipDis += Mathf.Abs(SlipDir.y);
					this.OldscrollPosition.x = this.scrollPosition.x;
					this.OldscrollPosition.y = this.scrollPosition.y;
				}
				// Once inertia is over, or never began, the group is clamped; init inside
				// edge_judge clears SlipMouseUp, so this runs once per release.
				if (this.scrollVelocity == 0) this.edge_judge();
			}
		}
	}
}
