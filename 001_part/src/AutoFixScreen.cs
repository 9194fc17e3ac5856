/*
 * Moves this object so it sits on one of nine screen anchor points as seen through a camera. It
 * registers for the onAutoFixCamera notification in Awake and runs the same handler once in Start,
 * so each later posting repeats the placement. The handler resolves the camera if none is set,
 * then set_location turns ScreenLocation into a pixel point and change_obj_location moves the
 * object onto the matching world point.
 */
using System;
using UnityEngine;


[System.Serializable]
public class AutoFixScreen : MonoBehaviour
{
	public Camera cam;

	public string camName;

	/// <summary>
	/// When false, set_location returns at once, though the camera is still resolved.
	/// </summary>
	public bool isAutoLocation;

	public Locations ScreenLocation;
	/// <summary>
	/// Defaults are placement on and the top-left anchor; values serialized on the component
	/// replace them.
	/// </summary>
	public AutoFixScreen() {
		this.isAutoLocation = true;
		this.ScreenLocation = Locations.LeftTop;
	}
	
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this, "onAutoFixCamera");
	}
	
	public virtual void Start() {
		onAutoFixCamera(null);
	}
	
	/// <summary>
	/// Start passes null here, which works because e is never read.
	/// </summary>
	public virtual void onAutoFixCamera(Notification e) {
		// The camera is resolved only while cam is null: a named object if camName is non-empty and
		// names one, otherwise Camera.main. Once set, cam is kept.
		if (this.cam == null) if (this.camName != string.Empty) {
			GameObject camObj = GameObject.Find(this.camName);
			this.cam = camObj != null ? (camObj.GetComponent(typeof(Camera)) as Camera) : Camera.main;
		}
		else {
			this.cam = Camera.main;
		}
		this.set_location();
	}
	
	/// <summary>
	/// Screen points have their origin at the bottom left, so top anchors use Screen.height and
	/// bottom anchors use 0. Screen.width and Screen.height are ints, so midpoints use integer
	/// division, e.g. a width of 1135 gives x 567. A ScreenLocation outside the nine listed values
	/// leaves the object where it is.
	/// </summary>
	public virtual void set_location() {
		if (!this.isAutoLocation) {
			return ;
		}
		
		Locations location = this.ScreenLocation;
		if (location == Locations.LeftTop) {
			this.change_obj_location(new Vector2(0, Screen.height));
		}
		else  
		if (location == Locations.CenterTop) {
			this.change_obj_location(new Vector2(((int) (Screen.width / 2)), Screen.height));
		}
		else  
		if (location == Locations.RightTop) {
			this.change_obj_location(new Vector2(Screen.width, Screen.height));
		}
		else  
		if (location == Locations.LeftCenter) {
			this.change_obj_location(new Vector2(0, ((int) (Screen.height / 2))));
		}
		else  
		if (location == Locations.Center) {
			this.change_obj_location(new Vector2(((int) (Screen.width / 2)), ((int) (Screen.height / 2))));
		}
		else  
		if (location == Locations.RightCenter) {
			this.change_obj_location(new Vector2(Screen.width, ((int) (Screen.height / 2))));
		}
		else  
		if (location == Locations.LeftBottom) {
			this.change_obj_location(new Vector2(0, 0));
		}
		else  
		if (location == Locations.CenterBottom) {
			this.change_obj_location(new Vector2(((int) (Screen.width / 2)), 0));
		}
		else  
		if (location == Locations.RightBottom) {
			this.change_obj_location(new Vector2(Screen.width, 0));
		}
		
	}
	
	/// <summary>
	/// The z difference between the object and the camera is passed as the depth, so the world
	/// point lies at the object's depth. Translate then moves by the offset from the current
	/// position; with no Space argument it moves along the object's local axes.
	/// </summary>
	private void change_obj_location(Vector2 _scr_loc) {
		Vector3 pos = (Vector3) ((this.cam.ScreenToWorldPoint(new Vector3(_scr_loc.x, _scr_loc.y, this.transform.position.z - this.cam.transform.position.z))) - this.transform.position);
		this.transform.Translate(pos);
	}
	
	public virtual void Main() {
		
	}
	
}
