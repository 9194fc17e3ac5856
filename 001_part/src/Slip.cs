/*
 * Drags a group object along the X or Y axis by touch, lets it glide after a fast release, then
 * snaps it back inside the edge markers. Update acts only while ClickLayer.NowClickLayer equals
 * MyClickLayer. A touch that begins on this object arms a slide, a move of at least SlipSpeed
 * pixels in one frame starts it, and screen offsets are turned into world movement through the
 * camera. edge_judge clamps the group against the extent given by set_end_edge_pos_dis and resets
 * all drag state.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class Slip : MonoBehaviour {
	public int MyClickLayer;
	public float SlipSpeed;
	public int GUI2D;
	public GameObject groupObj;
	public GameObject StartEdgePosObj;
	public GameObject EndEdgePosObj;
	public string SlipDir;
	public Camera my_camera;
	public string my_camera_name;
	private Vector3 StartEdgePos;
	private Vector3 EndEdgePos;
	public Vector3 SEDis;
	private float scrollVelocity;
	private float timeTouchPhaseEnded;
	public float inertiaDuration;
	private float inertiaDurationTimes;
	private Vector2 lastDeltaPos;
	private Vector2 scrollPosition;
	private Vector2 OldscrollPosition;
	/// <summary>
	/// get_hit_point returns this value on a miss, and callers detect a miss by comparing against
	/// it.
	/// </summary>
	private Vector3 HitNotHitPoint;
	public bool IsSliping;
	public bool SlipStart;
	private bool SlipMouseUp;
	private Vector3 LastPositionWindows;
	private float LastTimeWindows;
	/// <summary>
	/// Holds the world distance moved since the touch began; is_btn_on_back_can_click reads it to
	/// tell a tap from a drag.
	/// </summary>
	private float TotalSlipDis;
	public void  Awake (){
		this.IsSliping = false;
		this.SlipStart = false;
		this.StartEdgePos = this.StartEdgePosObj.transform.localPosition;
		this.EndEdgePos = this.EndEdgePosObj.transform.localPosition;
		// With no group object assigned, the component moves itself. When no camera is assigned,
		// one is looked up by name, falling back to MainCamera if the name is empty.
		if (this.groupObj == null) this.groupObj = this.gameObject;
		if (this.my_camera == null) {
			if (this.my_camera_name == string.Empty) this.my_camera_name = "MainCamera";
			this.my_camera = GameObject.Find(this.my_camera_name).camera;
		}
	}
	public virtual bool is_btn_on_back_can_click (){
		// A total movement of 0.05 world units or less still counts as a click.
		return this.TotalSlipDis <= 0.05f;
	}
	public virtual void set_end_edge_pos_dis ( Vector3 _dis  ){
		this.SEDis = _dis;
	}
	public virtual void reset_page_pos (){
		if (this.SlipDir == "X") this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
		 else if (this.SlipDir == "Y") this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y, this.groupObj.transform.localPosition.z);
	}
	public virtual Vector3 get_hit_point ( Vector3 pos  ){
		Ray ray = this.my_camera.ScreenPointToRay(pos);
		RaycastHit hit = new RaycastHit();
		// Casts up to 300 units against the GUI2D layer only (bit 8, so mask 256 by default). The
		// hit is accepted only if the struck transform is this object's own.
		if (Physics.Raycast(ray, out hit, ((float)300), (1 << this.GUI2D)) && hit.transform == this.transform) {
			return hit.point;
		}
		return this.HitNotHitPoint;
	}
	/// <summary>
	/// Clears all drag and inertia state, then clamps the group. For Y with start 0, end 2 and
	/// extent 3, the content is longer than the window, so a position above 0 snaps to 0 and one
	/// below -1 snaps to 2 - 3 = -1. An extent of 2 or less always snaps back to the start.
	/// </summary>
	public virtual void edge_judge (){
		this.scrollVelocity = 0;
		this.OldscrollPosition = Vector2.zero;
		this.scrollPosition = Vector2.zero;
		this.TotalSlipDis = 0;
		this.SlipStart = false;
		this.IsSliping = false;
		this.SlipMouseUp = false;
		if (this.SlipDir == "X") {
			if (this.SEDis.x > this.EndEdgePos.x - this.StartEdgePos.x) {
				if (this.groupObj.transform.localPosition.x > this.StartEdgePos.x) this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
				 else if (this.groupObj.transform.localPosition.x + this.SEDis.x < this.EndEdgePos.x) this.groupObj.transform.localPosition = new Vector3(this.EndEdgePos.x - this.SEDis.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
			}
			 else this.groupObj.transform.localPosition = new Vector3(this.StartEdgePos.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
		}
		 else if (this.SlipDir == "Y") {
			if (this.SEDis.y > this.EndEdgePos.y - this.StartEdgePos.y) {
				if (this.groupObj.transform.localPosition.y > this.StartEdgePos.y) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y, this.groupObj.transform.localPosition.z);
				 else if (this.groupObj.transform.localPosition.y + this.SEDis.y < this.EndEdgePos.y) this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.EndEdgePos.y - this.SEDis.y, this.groupObj.transform.localPosition.z);
			}
			 else this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.StartEdgePos.y, this.groupObj.transform.localPosition.z);
		}
	}
	public void  Update (){
		if (ClickLayer.NowClickLayer == this.MyClickLayer) {
			if (Input.touchCount > 0) {
				Vector3 HitPoint = this.get_hit_point(Input.GetTouch(0).position);
				if (HitPoint != this.HitNotHitPoint) {
					// A new touch on this object resets the previous drag and arms a slide, and
					// returning here skips movement for this frame.
					if (Input.GetTouch(0).phase == TouchPhase.Began) {
						this.scrollVelocity = 0;
						this.SlipStart = true;
						this.SlipMouseUp = false;
						this.IsSliping = false;
						this.TotalSlipDis = 0;
						this.OldscrollPosition = Vector2.zero;
						this.scrollPosition = Vector2.zero;
						return;
					}
					// The slide starts only when one frame's movement along the axis reaches
					// SlipSpeed (8 pixels by default); smaller moves leave the touch as a possible
					// tap.
					if (this.SlipStart && !(this.IsSliping)) {
						if (this.SlipDir == "X") {
							if (Mathf.Abs(Input.GetTouch(0).deltaPosition.x) >= this.SlipSpeed) this.IsSliping = true;
						}
						 else if (this.SlipDir == "Y") {
							if (Mathf.Abs(Input.GetTouch(0).deltaPosition.y) >= this.SlipSpeed) this.IsSliping = true;
						}
					}
				}
				// An armed touch that ends without sliding is treated as a tap, so the state is
				// reset and the group clamped.
				if (!(this.IsSliping) && this.SlipStart) {
					if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled) {
						this.edge_judge();
						return;
					}
				}
			}
			// Once sliding has started, movement follows the first touch even after it leaves this
			// object, because the hit test above only gates arming.
			if (this.IsSliping && !(this.SlipMouseUp)) {
				if (Input.GetTouch(0).phase == TouchPhase.Moved) {
					if (this.SlipDir == "X") this.scrollPosition.x += Input.GetTouch(0).deltaPosition.x;
					 else if (this.SlipDir == "Y") this.scrollPosition.y += Input.GetTouch(0).deltaPosition.y;
					this.lastDeltaPos = Input.GetTouch(0).deltaPosition;
				}
				else  if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled) {
					if (this.SlipDir == "X") {
						// A release whose last frame moved more than 20 pixels becomes a fling;
						// for example, 30 pixels over 0.02 s gives 30 * 0.5 / 0.02 = 750 pixels
						// per second.
						if (Mathf.Abs(this.lastDeltaPos.x) > 20f) this.scrollVelocity = this.lastDeltaPos.x * 0.5f / Input.GetTouch(0).deltaTime;
					}
					 else if (this.SlipDir == "Y") {
						if (Mathf.Abs(this.lastDeltaPos.y) > 20f) this.scrollVelocity = this.lastDeltaPos.y * 0.5f / Input.GetTouch(0).deltaTime;
					}
					this.timeTouchPhaseEnded = Time.time;
					this.SlipMouseUp = true;
				}
				// scrollPosition and OldscrollPosition are accumulated screen offsets. Mapping
				// both through the camera and subtracting gives the world movement since the last
				// frame.
				Vector3 ScreenToWorld = this.my_camera.ScreenToWorldPoint(this.scrollPosition) - this.my_camera.ScreenToWorldPoint(this.OldscrollPosition);
				if (this.SlipDir == "X") {
					this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x + ScreenToWorld.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
					this.TotalSlipDis += Mathf.Abs(ScreenToWorld.x);
				}
				 else if (this.SlipDir == "Y") {
					this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.groupObj.transform.localPosition.y + ScreenToWorld.y, this.groupObj.transform.localPosition.z);
					this.TotalSlipDis += Mathf.Abs(ScreenToWorld.y);
				}
				// Saving the new offset means the next frame moves the group only by the fresh
				// delta.
				this.OldscrollPosition.x = this.scrollPosition.x;
				this.OldscrollPosition.y = this.scrollPosition.y;
			}
			else  if (this.SlipMouseUp) {
				// During the glide, t is the time since release divided by inertiaDuration, and
				// the speed eases linearly from the fling value toward zero. With 750 and the
				// default 0.5, t is 0.2 after 0.1 s, giving a speed of 600.
				if (this.scrollVelocity != 0) {
					float t = (Time.time - this.timeTouchPhaseEnded) / this.inertiaDuration;
					// The velocity is cleared once t reaches inertiaDuration; with the default
					// 0.5, that happens 0.25 s after release.
					if (t >= this.inertiaDuration) this.scrollVelocity = 0;
					 else {
						float v = Mathf.Lerp(this.scrollVelocity, ((float)0), t);
						if (this.SlipDir == "X") this.scrollPosition.x += v * Time.deltaTime;
						 else if (this.SlipDir == "Y") this.scrollPosition.y += v * Time.deltaTime;
					}
					Vector3 ScreenToWorld = this.my_camera.ScreenToWorldPoint(this.scrollPosition) - this.my_camera.ScreenToWorldPoint(this.OldscrollPosition);
					if (this.SlipDir == "X") {
						this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x + ScreenToWorld.x, this.groupObj.transform.localPosition.y, this.groupObj.transform.localPosition.z);
						this.TotalSlipDis += Mathf.Abs(ScreenToWorld.x);
					}
					 else if (this.SlipDir == "Y") {
						this.groupObj.transform.localPosition = new Vector3(this.groupObj.transform.localPosition.x, this.groupObj.transform.localPosition.y + ScreenToWorld.y, this.groupObj.transform.localPosition.z);
						this.TotalSlipDis += Mathf.Abs(ScreenToWorld.y);
					}
					this.OldscrollPosition.x = this.scrollPosition.x;
					this.OldscrollPosition.y = this.scrollPosition.y;
				}
				// When no velocity is left, whether from a slow release or after the glide ends,
				// the group is clamped and the drag state cleared.
				if (this.scrollVelocity == 0) this.edge_judge();
			}
		}
	}
	public virtual void Main (){
	}
	
	public Slip() {
		this.SlipSpeed = ((float)8);
		this.GUI2D = 8;
		this.SlipDir = "Y";
		this.my_camera_name = "MainCamera";
		this.inertiaDuration = ((float)0.5);
		this.inertiaDurationTimes = ((float)1);
		this.scrollPosition = Vector2.zero;
		this.OldscrollPosition = Vector2.zero;
		this.HitNotHitPoint = new Vector3(((float)(-100000)), ((float)(-100.001)), ((float)(-100.01)));
	}
}
