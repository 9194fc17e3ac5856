/*
 * Decides whether a press on a button is a quick page swipe, a click or a long-press drag of a
 * copy of the button's image. on_press records the pointer position and time. While the button is
 * held, Update retests the swipe once PageChangeJudgeTime has passed and enters drag mode after
 * DragClickJudgeTime. Once GuiButton permission is granted, a drag image showing HeadBmp follows
 * CenterPoint. on_release and on_release_outside turn the press into a drag_opt_change_page
 * notification, an on_button_click message or an on_button_drag_over message with the drop
 * position. Both release paths end in button_release_opt, which resets the shared press flags.
 */
using UnityEngine;

public class Button_Move : MonoBehaviour {
	//基操作参数
	public string
		MsgReceivePageName = ""; //消息对应的页面名
	public string
		MoveDirection = "X"; //移动的方向
	public bool
		BtnEnable = true; //按钮可用
	public bool
		BtnCanDrag = true; //按钮允许拖拽
	public bool
		BtnAllive = true; //按钮是否有效

	public bool
		JudgeBackDrag = true; //是否判断拖拽回到原位置

	public GameObject
		DragObjectCenterPos; //中心对象
	public GameObject
		DragObject; //拖拽图片
	public string
		DragObjectCenterPosName = ""; //置于拖拽中心的对象名称
	public GameObject
		CenterPoint; //中心对象
	/// <summary>
	/// Seconds from press: a release before this, when it is not a swipe, is a click; once this
	/// long has passed, Update switches to drag mode.
	/// </summary>
	public float
		DragClickJudgeTime = 0.4f; //拖拽时判断出点击时间
	/// <summary>
	/// Seconds from press: a release inside this window is tested as a swipe, and after it Update
	/// keeps testing for a swipe while the button is held.
	/// </summary>
	public float
		PageChangeJudgeTime = 0.2f; //滑动翻页的判断时间

	//移动信息参数
	static float
		ChangePageSpeed = 300;

	//拖拽用
	//timer
	private float
		DragStartTime; //按键按下计时开始的时间
	private float
		DragEndTime; //按键结束计时结束的时间

	//Position
	private Vector3
		DragStartPos; //按键按下时的鼠标位置
	private Vector3
		DragEndPos; //按键抬起时的鼠标位置

	//bmp info
	private The_2D_Tile_Sprite_MeshUV
		DragObjectUV;
	public GameObject
		HeadBmp;
	private The_2D_Tile_Sprite_MeshUV
		HeadBmpUV;

	//Camera
	private object
		Camera;

	/// <summary>
	/// ButtonIsPress, ButtonHasDrag and ButtonDrag are cleared by button_release_opt at the end of
	/// both release paths, so each press starts from a clean state.
	/// </summary>
	private bool
		ButtonIsPress; //按键是否按下
	private bool
		ButtonHasDrag; //是否拖拽出按钮区
	private bool
		ButtonDrag; //是否处于拖拽状态

	private Vector3
		DragOverPos = Vector3.zero;

	private Vector3
		BtnOrginPosition; //按钮原始的坐标

	private GuiButton
		BtnStateInfo; //按钮状态

	/// <summary>
	/// Forces both flags on at load, so inspector values of false for them are overwritten.
	/// </summary>
	public virtual void Awake() {
		BtnEnable = true;
		BtnAllive = true;
	}

	public virtual void Start() {
		// The GuiButton component must be present; drag permission starts off and is granted only
		// by button_can_drag.
		BtnStateInfo = (GuiButton) (gameObject.GetComponent("GuiButton"));
		BtnStateInfo.IsCanDrag = false;
		BtnOrginPosition = transform.localPosition; //储存旧的按钮坐标
		// The drag objects are resolved only when dragging is allowed; HeadBmp has no fallback
		// lookup and must be assigned in that case.
		if (BtnCanDrag) {
			if (CenterPoint == null) CenterPoint = transform.FindChild("Center_Point").gameObject;
			if (DragObjectCenterPos == null) DragObjectCenterPos = GameObject.Find(DragObjectCenterPosName);
			if (DragObject == null) DragObject = DragObjectCenterPos.transform.Find("Show_Bmp").gameObject;
			HeadBmpUV = (The_2D_Tile_Sprite_MeshUV) (HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV"));
			DragObjectUV = (The_2D_Tile_Sprite_MeshUV) (DragObject.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		}
	}

	//Touch Input
	//判断拖拽页面为翻页还是拖拽按键
	public virtual void is_button_drag_or_screen_drag() {
		// Speed is the average along the chosen axis since the press, in screen pixels per second;
		// e.g. 90 px in 0.25 s gives 360, which reaches ChangePageSpeed of 300. A MoveDirection
		// other than X or Y gives 0, so it never swipes.
		DragEndPos = Input.mousePosition;
		DragEndTime = Time.time;
		var Speed = (MoveDirection == "X" ? Mathf.Abs(DragStartPos.x - DragEndPos.x)
			: MoveDirection == "Y" ? Mathf.Abs(DragStartPos.y - DragEndPos.y) : 0f)/(DragEndTime - DragStartTime);

		if (Speed >= ChangePageSpeed) {
			var data = new haxe.lang.DynamicObject();
			Reflect.setField(data, "ReceivePage", MsgReceivePageName);
			if (MoveDirection == "Y" ? DragStartPos.y > DragEndPos.y : DragEndPos.x > DragStartPos.x) {
				Reflect.setField(data, "DragDir", "Right");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", data);
			}
			else if (MoveDirection == "Y" ? DragEndPos.y > DragStartPos.y : DragStartPos.x > DragEndPos.x) {
				Reflect.setField(data, "DragDir", "Left");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", data);
			}
			// Restarting the timer and clearing ButtonIsPress ends the press: Update stops
			// retesting, and on_release skips its click and drop handling.
			DragStartTime = Time.time;
			ButtonIsPress = false;
		}
		else {
			// Too slow for a swipe, so the button is allowed to be dragged instead.
			button_can_drag();
		}
	}

	//判断是翻页
	public virtual bool change_page_judge() {
		// Same test as above, but it reports the outcome; with zero elapsed time, any nonzero move
		// divides to infinity and counts as a swipe.
		DragEndPos = Input.mousePosition;
		DragEndTime = Time.time;
		float Speed = 0;
		if (MoveDirection == "X") {
			// Only the component along MoveDirection counts, for the speed and the direction
			// sent; on "Y" a move up the screen (the pointer's y grows) is "Left", as
			// Page_Drag_H has it.
			Speed = Mathf.Abs(DragStartPos.x - DragEndPos.x)/(DragEndTime - DragStartTime);
		}
		else if (MoveDirection == "Y") {
			Speed = Mathf.Abs(DragStartPos.y - DragEndPos.y)/(DragEndTime - DragStartTime);
		}
		if (Speed >= ChangePageSpeed) {
			var data = new haxe.lang.DynamicObject();
			Reflect.setField(data, "ReceivePage", MsgReceivePageName);
			if (MoveDirection == "Y" ? DragStartPos.y > DragEndPos.y : DragEndPos.x > DragStartPos.x) {
				Reflect.setField(data, "DragDir", "Right");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", data);
			}
			else if (MoveDirection == "Y" ? DragEndPos.y > DragStartPos.y : DragStartPos.x > DragEndPos.x) {
				Reflect.setField(data, "DragDir", "Left");
				NotificationCenter.DefaultCenter().PostNotification(this, "drag_opt_change_page", data);
			}
			return true;
		}
		else {
			return false;
		}
	}

	public virtual void on_press() {
		if (!BtnEnable || !BtnAllive) return;
		DragStartPos = Input.mousePosition;
		DragStartTime = Time.time;
		ButtonIsPress = true;
		// With JudgeBackDrag off, no swipe test runs during the hold, so drag permission is
		// granted at once.
		if (!JudgeBackDrag) {
			button_can_drag();
		}
	}

	//按钮允许拖拽
	public virtual void button_can_drag() {
		if (BtnCanDrag) {
			BtnStateInfo.IsCanDrag = true;
		}
	}

	public virtual void on_release() {
		if (!BtnEnable || !BtnAllive) return;
		var change_page_judge_flag = false;
		if (ButtonIsPress) {
			// Example: a release after 0.15 s with 40 px moved gives about 267 px/s, which is not
			// a swipe; since 0.15 is below DragClickJudgeTime, it is sent as a click.
			if (Time.time - DragStartTime < PageChangeJudgeTime) //翻页判断
			{
				change_page_judge_flag = change_page_judge();
			}
			if (!change_page_judge_flag) {
				if (Time.time - DragStartTime < DragClickJudgeTime) //Hint:可能会出现执行两次
				{
					//btn clicks
					gameObject.SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
				}
				else {
					if (ButtonHasDrag) {
						// The drop point is read before set_drag_camera_state moves
						// DragObjectCenterPos back; otherwise EndPos would be the reset position.
						DragOverPos = DragObjectCenterPos.transform.position;
						set_drag_camera_state(BtnOrginPosition, false);
						gameObject.SendMessage("on_button_drag_over", set_on_drag_result(),
						                       SendMessageOptions.DontRequireReceiver);
					}
				}
			}
		}
		button_release_opt();
	}

	//按钮拖出按钮位置之外
	public virtual void on_release_outside() {
		// A release outside the button never clicks: only a quick swipe or the end of a started
		// drag is handled.
		if (ButtonIsPress) {
			if (!ButtonHasDrag) {
				//judge change page
				if (Time.time - DragStartTime < PageChangeJudgeTime) //翻页判断
				{
					change_page_judge();
				}
			}
			else {
				DragOverPos = DragObjectCenterPos.transform.position;
				//还原相机状态
				set_drag_camera_state(BtnOrginPosition, false);
				gameObject.SendMessage("on_button_drag_over", set_on_drag_result(),
				                       SendMessageOptions.DontRequireReceiver);
			}
		}

		button_release_opt();
	}

	//优化输入
	public virtual void button_release_opt() {
		transform.localPosition = BtnOrginPosition; //还原按钮位置
		ButtonDrag = false;
		if (BtnCanDrag) {
			BtnStateInfo.IsCanDrag = false;
		}
		ButtonHasDrag = false;
		ButtonIsPress = false; //按键按下为false
	}

	//设置拖拽之后的一些信息
	public virtual haxe.lang.DynamicObject set_on_drag_result() {
		// The result holds only EndPos, the world position of DragObjectCenterPos at release.
		var result_data = new haxe.lang.DynamicObject();
		Reflect.setField(result_data, "EndPos", DragOverPos);
		return result_data;
	}


	public virtual void Update() {
		if (!BtnEnable || !BtnAllive) return;
		// The swipe test runs only before drag mode starts and only while the button is held past
		// PageChangeJudgeTime; it reruns every frame with the average speed since the press.
		if (!ButtonDrag) {
			if (JudgeBackDrag) {
				if (ButtonIsPress) {
					if (Time.time - DragStartTime >= PageChangeJudgeTime) {
						//按下判断是移动页面还是拖住按钮
						is_button_drag_or_screen_drag();
					}
				}
			}
		}
		if (BtnCanDrag) {
			if (ButtonIsPress) {
				// Drag mode starts after DragClickJudgeTime whether or not permission is granted,
				// but nothing moves until BtnStateInfo.is_can_drag() returns true.
				if (Time.time - DragStartTime >= DragClickJudgeTime) {
					//拖动按钮
					ButtonDrag = true;
				}
			}
			if (ButtonDrag) {
				if (BtnStateInfo.is_can_drag()) {
					// The first permitted frame copies the head image and shows it at CenterPoint;
					// later frames keep DragObjectCenterPos on CenterPoint.
					if (!ButtonHasDrag) {
						ButtonHasDrag = true;
						set_drag_camera_state(CenterPoint.transform.position, true);
					}
					else {
						DragObjectCenterPos.transform.position = CenterPoint.transform.position;
					}
				}
			}
		}
	}

	//还原相机状态
	public virtual void set_drag_camera_state(Vector3 _position, bool _enable) {
		// Moves DragObjectCenterPos and shows or hides DragObject; when showing, the head image is
		// copied first, so the correct image is there when it appears.
		DragObjectCenterPos.transform.position = _position;
		if (_enable) {
			bmp_transport();
		}
		DragObject.renderer.enabled = _enable;
	}

	//bmp 转移
	public virtual void bmp_transport() {
		if (DragObject.transform.renderer.material != HeadBmp.transform.renderer.material) {
			DragObject.transform.renderer.material = HeadBmp.transform.renderer.material;
		}

		// set_mesh_uv is called after all four fields are copied, so the UVs are rebuilt from the
		// full rectangle.
		DragObjectUV.SpriteX = HeadBmpUV.SpriteX;
		DragObjectUV.SpriteY = HeadBmpUV.SpriteY;
		DragObjectUV.SpriteWidth = HeadBmpUV.SpriteWidth;
		DragObjectUV.SpriteHeight = HeadBmpUV.SpriteHeight;
		DragObjectUV.set_mesh_uv();
	}
}
