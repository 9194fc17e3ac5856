/*
 * A draggable button that tells a short click from a press-and-hold drag by how long it is held.
 * on_press records the start time, and Update turns a hold of DragClickJudgeTime or longer into a
 * drag. During a drag, HeadBmp's sprite is copied onto DragObject, and DragObjectCenterPos is
 * moved to CenterPoint every frame. on_release and on_release_outside send on_button_click or
 * on_button_drag_over through SendMessage, then reset state. When JudgeBackDrag is true, it works
 * with a background's Page_Drag_New and GuiButton, so set_drag_back must run before any press or
 * release.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class Button_Move_New : MonoBehaviour
{
	public bool BtnEnable = true;

	public bool BtnCanDrag = true;

	public bool BtnAllive = true;

	public bool JudgeBackDrag = true;

	private GameObject DragBack;

	private GuiButton DragBackBtnState;

	private Page_Drag_New DragBackDragState;

	public GameObject DragObjectCenterPos;

	public GameObject DragObject;

	public string DragObjectCenterPosName = string.Empty;

	public GameObject CenterPoint;

	public float DragClickJudgeTime = 0.4f;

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

	private bool ButtonDrag = false;

	private Vector3 DragOverPos = Vector3.zero;

	private Vector3 BtnOrginPosition;

	private GuiButton BtnStateInfo;
	public void set_drag_back(GameObject drag_back)
	{
		this.DragBack = drag_back;
		// Caches both background components, which later code reads without a null check whenever
		// JudgeBackDrag is true.
		this.DragBackDragState = (Page_Drag_New)this.DragBack.GetComponent("Page_Drag_New");
		this.DragBackBtnState = (GuiButton)this.DragBack.GetComponent("GuiButton");
	}

	public void set_back_can_drag(bool back_can_drag)
	{
		this.JudgeBackDrag = back_can_drag;
		// Needs set_drag_back to have run first, because it writes through the cached background
		// GuiButton.
		this.DragBackBtnState.IsCanDrag = back_can_drag;
	}

	public void on_press()
	{
		if (!this.BtnEnable || !this.BtnAllive)
		{
			return;
		}
		this.DragStartPos = Input.mousePosition;
		this.DragStartTime = Time.time;
		this.ButtonIsPress = true;
		// Without a background to judge against, the button can be made draggable at once.
		if (!this.JudgeBackDrag)
		{
			this.button_can_drag();
		}
	}

	public void button_can_drag()
	{
		if (this.BtnCanDrag)
		{
			this.BtnStateInfo.IsCanDrag = true;
		}
	}

	public void on_release()
	{
		if (!this.BtnAllive)
		{
			return;
		}
		if (this.JudgeBackDrag)
		{
			this.DragBackBtnState.IsCanDrag = true;
		}
		if (this.ButtonIsPress)
		{
			// A press with no background and no drag is always a click.
			if (!this.JudgeBackDrag && !this.ButtonHasDrag)
			{
				this.SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				// With DragClickJudgeTime 0.4, a press at 10.0 released at 10.3 gives 0.3, which
				// is under 0.4, so it counts as a click unless the background has already started
				// dragging.
				if (this.JudgeBackDrag && Time.time - this.DragStartTime < this.DragClickJudgeTime)
				{
					if (!this.DragBackDragState.BackHasDrag)
					{
						this.SendMessage("on_button_click", null, SendMessageOptions.DontRequireReceiver);
					}
				}
				else if (this.ButtonHasDrag)
				{
					// The end position is captured before set_drag_camera_state moves the centre
					// object away, so the payload reports where the drag stopped.
					this.DragOverPos = this.DragObjectCenterPos.transform.position;
					this.set_drag_camera_state(this.BtnOrginPosition, false);
					this.SendMessage("on_button_drag_over", this.set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
				}
			}
		}
		this.button_release_opt();
	}

	public void on_release_outside()
	{
		if (!this.BtnAllive)
		{
			return;
		}
		if (this.JudgeBackDrag)
		{
			this.DragBackBtnState.IsCanDrag = true;
		}
		if (this.ButtonIsPress && this.ButtonHasDrag)
		{
			this.DragOverPos = this.DragObjectCenterPos.transform.position;
			this.set_drag_camera_state(this.BtnOrginPosition, false);
			this.SendMessage("on_button_drag_over", this.set_on_drag_result(), SendMessageOptions.DontRequireReceiver);
		}
		this.button_release_opt();
	}

	public void button_release_opt()
	{
		// The drag itself moves DragObjectCenterPos, and this line puts the button back at its
		// recorded local position.
		this.transform.localPosition = this.BtnOrginPosition;
		this.ButtonDrag = false;
		if (this.BtnCanDrag)
		{
			this.BtnStateInfo.IsCanDrag = false;
		}
		this.ButtonHasDrag = false;
		// BackHasDrag is only cleared for a press this button started, so a background drag that
		// began elsewhere is left alone.
		if (this.JudgeBackDrag && this.ButtonIsPress)
		{
			this.DragBackDragState.BackHasDrag = false;
		}
		this.ButtonIsPress = false;
	}

	/// <summary>
	/// Wraps DragOverPos in a dynamic object under the field EndPos, which becomes the
	/// on_button_drag_over argument.
	/// </summary>
	public DynamicObject set_on_drag_result()
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EndPos", this.DragOverPos);
		return dynamicObject;
	}

	public void Awake()
	{
		this.BtnEnable = true;
		this.BtnAllive = true;
		// BtnStateInfo is read unguarded in release and drag code, so the object needs a GuiButton
		// component.
		this.BtnStateInfo = (GuiButton)base.gameObject.GetComponent("GuiButton");
	}

	public void Start()
	{
		// The origin is taken once in Start, so later moves of the button won't change where
		// releases snap it back.
		this.BtnOrginPosition = this.transform.localPosition;
		if (this.BtnCanDrag)
		{
			if (this.CenterPoint == null)
			{
				// These lookups run only when BtnCanDrag is true; DragObject defaults to the
				// Show_Bmp child of the centre object.
				this.CenterPoint = this.transform.FindChild("Center_Point").gameObject;
			}
			if (this.DragObjectCenterPos == null)
			{
				this.DragObjectCenterPos = GameObject.Find(this.DragObjectCenterPosName);
			}
			if (this.DragObject == null)
			{
				this.DragObject = this.DragObjectCenterPos.transform.Find("Show_Bmp").gameObject;
			}
			this.HeadBmpUV = (The_2D_Tile_Sprite_MeshUV)this.HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
			this.DragObjectUV = (The_2D_Tile_Sprite_MeshUV)this.DragObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
		}
	}

	public void Update()
	{
		if (!this.BtnEnable || !this.BtnAllive)
		{
			return;
		}
		if (!this.ButtonDrag && this.ButtonIsPress)
		{
			this.button_can_drag();
		}
		if (this.ButtonIsPress && !this.ButtonDrag)
		{
			if (this.JudgeBackDrag)
			{
				// After holding 0.4 s without the background dragging, the gesture is taken from
				// the background: its press is released, its dragging is disabled, and this button
				// enters drag mode.
				if (Time.time - this.DragStartTime >= this.DragClickJudgeTime && !this.DragBackDragState.BackHasDrag && this.BtnCanDrag)
				{
					this.DragBackDragState.BackHasDrag = false;
					this.DragBackDragState.on_release();
					this.DragBackBtnState.IsCanDrag = false;
					this.ButtonDrag = true;
				}
			}
			else if (Time.time - this.DragStartTime >= this.DragClickJudgeTime)
			{
				this.ButtonDrag = true;
			}
		}
		if (this.ButtonDrag && this.BtnStateInfo.is_can_drag())
		{
			// On the first drag frame the sprite is copied and shown at CenterPoint; on later
			// frames only the position follows CenterPoint.
			if (!this.ButtonHasDrag)
			{
				this.ButtonHasDrag = true;
				this.set_drag_camera_state(this.CenterPoint.transform.position, true);
			}
			else
			{
				this.DragObjectCenterPos.transform.position = this.CenterPoint.transform.position;
			}
		}
	}

	public void set_drag_camera_state(Vector3 _position, bool _enable)
	{
		this.DragObjectCenterPos.transform.position = _position;
		if (_enable)
		{
			this.bmp_transport();
		}
		// The DragObject is shown when a drag starts and hidden when it ends.
		this.DragObject.renderer.enabled = _enable;
	}

	public void bmp_transport()
	{
		// The material is reassigned only when it differs; the four UV fields are then copied, and
		// set_mesh_uv rebuilds the mesh from them.
		if (this.DragObject.transform.renderer.material != this.HeadBmp.transform.renderer.material)
		{
			this.DragObject.transform.renderer.material = this.HeadBmp.transform.renderer.material;
		}
		this.DragObjectUV.SpriteX = this.HeadBmpUV.SpriteX;
		this.DragObjectUV.SpriteY = this.HeadBmpUV.SpriteY;
		this.DragObjectUV.SpriteWidth = this.HeadBmpUV.SpriteWidth;
		this.DragObjectUV.SpriteHeight = this.HeadBmpUV.SpriteHeight;
		this.DragObjectUV.set_mesh_uv();
	}

	public void Main()
	{
	}
}
