/*
 * Tells apart a click, a fast swipe and a slow drag on a button and reports each by message.
 * on_press records where and when the pointer went down. on_release and on_release_outside judge
 * the gesture from the elapsed time, while Update, once the press has lasted PageChangeJudgeTime,
 * keeps testing for a swipe and otherwise lets the GuiButton drag. A swipe posts
 * "drag_opt_change_page", a quick release sends on_button_click to this object, and a drag moves a
 * shared preview object under CenterPoint and ends with on_button_drag_over carrying the drop
 * position. button_release_opt restores the button and clears the press state after every release.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable]
public class Common_frame_Button_Move : MonoBehaviour {
	public string MsgReceivePageName;
	[System.NonSerialized]
	private static float ChangePageSpeed = 300.0f;
	public string MoveDirection;
	public bool BtnEnable;
	public bool BtnCanDrag;
	public bool BtnAllive;
	public bool JudgeBackDrag;
	public GameObject DragObjectCenterPos;
	public GameObject DragObject;
	public string DragObjectCenterPosName;
	public GameObject CenterPoint;
	public float DragClickJudgeTime;
	public float PageChangeJudgeTime;
	private float DragStartTime;
	private float DragEndTime;
	private Vector3 DragStartPos;
	private Vector3 DragEndPos;
	private The_2D_Tile_Sprite_MeshUV DragObjectUV;
	public GameObject HeadBmp;
	private The_2D_Tile_Sprite_MeshUV HeadBmpUV;
	private object Camera;
	private bool ButtonIsPress;
	private bool ButtonHasDrag;
	private bool ButtonDrag;
	private Vector3 DragOverPos;
	private Vector3 BtnOrginPosition;
	private GuiButton BtnStateInfo;
	private bool dis_drag_release;

	public Common_frame_Button_Move() {
		this.MsgReceivePageName = "";
		this.MoveDirection = "X";
		this.BtnEnable = true;
		this.BtnCanDrag = true;
		this.BtnAllive = true;
		this.JudgeBackDrag = true;
		this.DragObjectCenterPosName = "";
		this.DragClickJudgeTime = 0.4f;
		this.PageChangeJudgeTime = 0.2f;
		this.DragOverPos = Vector3.zero;
	}

	public virtual void  Awake (){
		this.BtnEnable = true;
		this.BtnAllive = true;
		// A sibling Common_frame_Button_Down_RT makes bmp_transport push HeadBmp back to z 20
		// while its copy is dragged.
		if (this.gameObject.GetComponent("Common_frame_Button_Down_RT")) {
			this.dis_drag_release = true;
		}
	}

	public virtual void  Start (){
		this.BtnStateInfo = (GuiButton)(this.gameObject.GetComponent("GuiButton"));
		this.BtnStateInfo.IsCanDrag = false;
		if (this.CenterPoint == null) {
			this.CenterPoint = transform.FindChild("Center_Point").gameObject;
		}
		// Every release snaps the button back to this local position.
		this.BtnOrginPosition = this.transform.localPosition;
		if (this.DragObjectCenterPos == null) {
			// Found by name only when not set in the inspector; the found object's Show_Bmp child
			// then becomes DragObject.
			this.DragObjectCenterPos = GameObject.Find("" + this.DragObjectCenterPosName);
		}
		if (this.DragObject == null) {
			this.DragObject = this.DragObjectCenterPos.transform.Find("Show_Bmp").gameObject;
		}
		this.HeadBmpUV = ((The_2D_Tile_Sprite_MeshUV)(this.HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		this.DragObjectUV = ((The_2D_Tile_Sprite_MeshUV)(this.DragObject.GetComponent("The_2D_Tile_Sprite_MeshUV")));
	}

	public virtual void  is_button_drag_or_screen_drag (){
		this.DragEndPos = Input.mousePosition;
		this.DragEndTime = Time.time;
		// Update calls this only after PageChangeJudgeTime has passed, so the time span is at
		// least that long. Example: a start at x 100 and the pointer at x 220 after 0.3 s gives
		// 400 px/s, which is over 300, so the page changes. A MoveDirection other than X or Y
		// always gives speed 0.
		if ((this.MoveDirection == "X" ? Mathf.Abs(this.DragStartPos.x - this.DragEndPos.x)
			: this.MoveDirection == "Y" ? Mathf.Abs(this.DragStartPos.y - this.DragEndPos.y) : 0f) / (this.DragEndTime - this.DragStartTime) >= ChangePageSpeed) {
			DynamicObject _data;
			_data = new DynamicObject();
			Reflect.setField(_data, "ReceivePage", this.MsgReceivePageName);
			// DragDir is taken along MoveDirection too; on "Y" a move up the screen (the pointer's y
			// grows) is "Left", as Page_Drag_H has it.
			if (this.MoveDirection == "Y" ? this.DragStartPos.y > this.DragEndPos.y : this.DragEndPos.x > this.DragStartPos.x) {
				Reflect.setField(_data, "DragDir", "Right");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", _data);
			}else if (this.MoveDirection == "Y" ? this.DragEndPos.y > this.DragStartPos.y : this.DragStartPos.x > this.DragEndPos.x) {
				Reflect.setField(_data, "DragDir", "Left");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", _data);
			}
			// Clearing ButtonIsPress ends the gesture: Update stops checking it, and the release
			// neither clicks nor drops.
			this.DragStartTime = Time.time;
			this.ButtonIsPress = false;
		}else {
			// A slow move lets the GuiButton start dragging instead.
			this.button_can_drag();
		}
	}

	/// <summary>
	/// Measures speed and takes the direction on the MoveDirection axis only; on a "Y" button a
	/// move up the screen posts "Left".
	/// </summary>
	public virtual bool  change_page_judge (){
		this.DragEndPos = Input.mousePosition;
		this.DragEndTime = Time.time;
		float _speed = 0;
		// When called from on_release, the span is under PageChangeJudgeTime, so a short flick
		// counts: 80 px in 0.1 s is 800 px/s.
		if (this.MoveDirection == "X") {
			_speed = Mathf.Abs(this.DragStartPos.x - this.DragEndPos.x) / (this.DragEndTime - this.DragStartTime);
		}else if (this.MoveDirection == "Y") {
			_speed = Mathf.Abs(this.DragStartPos.y - this.DragEndPos.y) / (this.DragEndTime - this.DragStartTime);
		}
		bool _change_page_f;
		if (_speed >= ChangePageSpeed) {
			DynamicObject _data;
			_data = new DynamicObject();
			Reflect.setField(_data, "ReceivePage", this.MsgReceivePageName);
			if (this.MoveDirection == "Y" ? this.DragStartPos.y > this.DragEndPos.y : this.DragEndPos.x > this.DragStartPos.x) {
				Reflect.setField(_data, "DragDir", "Right");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", _data);
			}else if (this.MoveDirection == "Y" ? this.DragEndPos.y > this.DragStartPos.y : this.DragStartPos.x > this.DragEndPos.x) {
				Reflect.setField(_data, "DragDir", "Left");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", _data);
			}
			// Returning true makes on_release skip both the click and the drop.
			_change_page_f = true;
		}else {
			_change_page_f = false;
		}
		return _change_page_f;
	}

	public virtual void  on_press (){
		if (!this.BtnEnable || !this.BtnAllive) {
			return ;
		}
		// With JudgeBackDrag off, ButtonIsPress stays false, so on_release and Update ignore the
		// press; only GuiButton dragging is enabled.
		if (this.JudgeBackDrag) {
			this.DragStartPos = Input.mousePosition;
			this.DragStartTime = Time.time;
			this.ButtonIsPress = true;
		}else {
			this.button_can_drag();
		}
	}

	public virtual void  button_can_drag (){
		if (this.BtnCanDrag) {
			this.BtnStateInfo.IsCanDrag = true;
		}
	}

	public virtual void  on_release (){
		if (!this.BtnEnable || !this.BtnAllive) {
			return ;
		}
		bool flag = false;
		if (this.ButtonIsPress) {
			// The order matters: a swipe is checked first, then a click within DragClickJudgeTime
			// (0.4 s by default). Only a longer press that actually dragged becomes a drop.
			if ((Time.time - this.DragStartTime) < this.PageChangeJudgeTime) {
				flag = this.change_page_judge();
			}
			if (!flag) {
				if ((Time.time - this.DragStartTime) < this.DragClickJudgeTime) {
					this.SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
				}else if (this.ButtonHasDrag) {
					// The drop point is read before set_drag_camera_state moves the preview away.
					this.DragOverPos = this.DragObjectCenterPos.transform.position;
					this.set_drag_camera_state(this.BtnOrginPosition, false);
					this.SendMessage("on_button_drag_over", this.set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
				}
			}
		}
		this.button_release_opt();
	}

	/// <summary>
	/// Unlike on_release, this ignores BtnEnable and BtnAllive and never sends a click.
	/// </summary>
	public virtual void  on_release_outside (){
		if (this.ButtonIsPress) {
			if (!this.ButtonHasDrag) {
				if ((Time.time - this.DragStartTime) < this.PageChangeJudgeTime) {
					this.change_page_judge();
				}
			}else {
				this.DragOverPos = this.DragObjectCenterPos.transform.position;
				this.set_drag_camera_state(this.BtnOrginPosition, false);
				this.SendMessage("on_button_drag_over", this.set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
			}
		}
		this.button_release_opt();
	}

	public virtual void  button_release_opt (){
		this.transform.localPosition = this.BtnOrginPosition;
		this.ButtonDrag = false;
		if (this.BtnCanDrag) {
			this.BtnStateInfo.IsCanDrag = false;
		}
		this.ButtonHasDrag = false;
		this.ButtonIsPress = false;
	}

	public virtual DynamicObject  set_on_drag_result (){
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EndPos", this.DragOverPos);
		return _data;
	}

	public virtual void  Update (){
		if (!this.BtnEnable || !this.BtnAllive) {
			return ;
		}
		// Each frame while the press is held past PageChangeJudgeTime and not yet dragging, the
		// gesture is tested for a swipe.
		if (!this.ButtonDrag && this.JudgeBackDrag && this.ButtonIsPress && !((Time.time - this.DragStartTime) < this.PageChangeJudgeTime)) {
			this.is_button_drag_or_screen_drag();
		}
		if (this.BtnCanDrag) {
			// Holding past DragClickJudgeTime turns the press into a drag; whether the preview
			// moves still depends on the GuiButton allowing it.
			if (this.ButtonIsPress && !((Time.time - this.DragStartTime) < this.DragClickJudgeTime)) {
				this.ButtonDrag = true;
			}
			if (this.ButtonDrag && this.BtnStateInfo.is_can_drag()) {
				// On the first drag frame the preview is placed and given the button's sprite;
				// later frames only follow CenterPoint.
				if (!this.ButtonHasDrag) {
					this.ButtonHasDrag = true;
					this.set_drag_camera_state(this.CenterPoint.transform.position, true);
				}else {
					this.DragObjectCenterPos.transform.position = this.CenterPoint.transform.position;
				}
			}
		}
	}

	public virtual void  set_drag_camera_state ( Vector3 _position ,   bool _enable  ){
		if (_enable) {
			this.DragObjectCenterPos.transform.position = _position;
			this.bmp_transport();
		}else {
			// Moves the preview to world y -10, leaving x and z as they were.
			int _movez = -10;
			Vector3 _temp_trs = this.DragObjectCenterPos.transform.position;
			_temp_trs.y =  _movez;
			this.DragObjectCenterPos.transform.position = _temp_trs;
		}
	}

	public virtual void  bmp_transport (){
		// Copies HeadBmp's material and sprite rectangle so the preview shows the same image as
		// the button.
		if (this.DragObject.transform.renderer.material != this.HeadBmp.transform.renderer.material) {
			this.DragObject.transform.renderer.material = this.HeadBmp.transform.renderer.material;
		}
		this.DragObjectUV.SpriteX = this.HeadBmpUV.SpriteX;
		this.DragObjectUV.SpriteY = this.HeadBmpUV.SpriteY;
		this.DragObjectUV.SpriteWidth = this.HeadBmpUV.SpriteWidth;
		this.DragObjectUV.SpriteHeight = this.HeadBmpUV.SpriteHeight;
		this.DragObjectUV.set_mesh_uv();
		if (this.dis_drag_release) {
			int _movez = 20;
			Vector3 _temp1 = this.HeadBmp.transform.position;
			_temp1.z =  _movez;
			this.HeadBmp.transform.position = _temp1;
		}
	}

}
