/*
 * Makes a mesh quad behave as a button. Presses come from Unity's OnMouseDown, OnMouseDrag,
 * OnMouseUp and OnMouseExit callbacks on its collider, and also from the first touch in Update. It
 * swaps the quad's UV rectangle between a normal and a pressed region of its texture and notifies
 * sibling scripts with SendMessage; on_drag also carries the last raw drag offset. Presses are
 * honored only while ClickLayer.NowClickLayer equals MyClickLayer, and a held press is dropped
 * without a message when that layer changes. drag() runs at the end of each Update and moves the
 * object toward the mouse position. Start resolves the texture, mesh and camera, and must run
 * before any input is handled.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
[RequireComponent(typeof (BoxCollider))]
public class GuiButtonSimple : MonoBehaviour
{
    /// <summary>
    /// Layer index for raycasts. The mask is 1 &lt;&lt; GUI2D, so the default 8 tests only layer 8.
    /// </summary>
    public int GUI2D = 8;
    public Camera cam;
    public string camName;
    /// <summary>
    /// Normal-state rectangle in texture pixels, with X from the left edge and Y from the top edge
    /// of the texture.
    /// </summary>
    public float NormalPicX;
    public float NormalPicY;
    public float NormalPicWidth;
    public float NormalPicHeight;
    /// <summary>
    /// Pressed-state rectangle, in the same pixel units.
    /// </summary>
    public float ClickPicX;
    public float ClickPicY;
    public float ClickPicWidth;
    public float ClickPicHeight;
    public bool IsCanDrag;
    public bool IsCanClick = true;
    public bool IsCanVerticalDrag = true;
    public bool IsCanHorizontalDrag = true;
    /// <summary>
    /// The button reacts only while ClickLayer.NowClickLayer equals this value.
    /// </summary>
    public int MyClickLayer;
    private MeshRenderer m_meshRenderer;
    private Texture texture;
    private Mesh m_mesh;
    /// <summary>
    /// Either "Normal" or "Click". Any value other than "Normal" selects the pressed rectangle.
    /// </summary>
    private string state = "Normal";
    /// <summary>
    /// Counts releases that follow each other within doubleClickSensitivity seconds; see OnMouseUp.
    /// </summary>
    private int clickCount = 1;
    private float lastClickTime;
    private float doubleClickSensitivity = 0.5f;
    private bool IsStartDrag;
    /// <summary>
    /// Grabbed world point during a press. It holds HitNotHitPoint when no press is held or when
    /// the press ray missed.
    /// </summary>
    private Vector3 NowHitPos;
    /// <summary>
    /// Marker value meaning "no hit", returned by get_hit_point and compared against by callers.
    /// </summary>
    private Vector3 HitNotHitPoint = new Vector3((float) - 100000, (float) - 100.001, (float) - 100.01);
    /// <summary>
    /// Raw offset from the last drag() call, before axis locks zero any part and before z is
    /// cleared. It is sent as the on_drag argument.
    /// </summary>
    private Vector3 drag_move_increated;

    public virtual void Start()
    {
        GuiButtonSimple self = this;
        this.m_meshRenderer = (MeshRenderer) ((Component) this).GetComponent(typeof (MeshRenderer));
        if ((bool) (UnityEngine.Object) this.m_meshRenderer)
        {
            this.texture = this.m_meshRenderer.sharedMaterial.mainTexture;
            self.SetButtonTexture(this.state);
        }
        if ((bool) (UnityEngine.Object) (MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter)))
        {
            this.m_mesh = ((MeshFilter) ((Component) this).GetComponent(typeof (MeshFilter))).sharedMesh;
        }
        // Called again because the call above ran before m_mesh was assigned, and so wrote
        // nothing.
        self.SetButtonTexture(this.state);
        // Camera.main is used only when camName is empty. A name that finds no object, or an
        // object with no Camera, leaves cam null.
        if(!(bool)(UnityEngine.Object) cam)
	    {
		    if(camName != string.Empty)
		    {
			    GameObject cam_holder = GameObject.Find(camName);
			    if (cam_holder != null)
			        cam = ((cam_holder.GetComponent(typeof(Camera))) as Camera);
		    }
		    else
		    	cam = Camera.main;
	    }
    }
    /// <summary>
    /// Writes the normal or pressed pixel rectangle into the shared mesh's UVs, in the order
    /// top-left, bottom-left, bottom-right, top-right. An all-zero rectangle is skipped. The
    /// texture from Start must be set.
    /// </summary>
    private void SetButtonTexture(string state)
    {
        if ((bool) (UnityEngine.Object) this.m_mesh)
        {
            float picX = (float) 0;
            float picY = (float) 0;
            float picWidth = (float) 0;
            float picHeight = (float) 0;
            if (state == "Normal")
            {
                picX = this.NormalPicX;
                picY = this.NormalPicY;
                picWidth = this.NormalPicWidth;
                picHeight = this.NormalPicHeight;
            }
            else
            {
                picX = this.ClickPicX;
                picY = this.ClickPicY;
                picWidth = this.ClickPicWidth;
                picHeight = this.ClickPicHeight;
            }
            if (picX + picY + picWidth + picHeight == 0)
            {
                return;
            }
            Vector2[] uvs = new Vector2[4];
            // Example: on a 512x256 texture, picX 128, picY 64 and size 64 give u from 0.25 to
            // 0.375 and v from 0.5 to 0.75.
            float uMin = picX / this.texture.width;
            float vMin = picY / this.texture.height;
            float uMax = (picX + picWidth) / this.texture.width;
            float vMax = (picY + picHeight) / this.texture.height;
            uvs[0] = new Vector2(uMin, (float) 1 - vMax);
            uvs[1] = new Vector2(uMin, (float) 1 - vMin);
            uvs[2] = new Vector2(uMax, (float) 1 - vMin);
            uvs[3] = new Vector2(uMax, (float) 1 - vMax);
            this.m_mesh.uv = uvs;
        }
    }
    /// <summary>
    /// True only while dragging is enabled and a press is held.
    /// </summary>
    public virtual bool is_can_drag()
    {
        return (this.IsCanDrag && this.IsStartDrag ? 1 : 0) != 0;
    }
    /// <summary>
    /// Clicks need both the enable flag and a matching global click layer.
    /// </summary>
    private bool is_click_able()
    {
        return (this.IsCanClick && ClickLayer.NowClickLayer == this.MyClickLayer ? 1 : 0) != 0;
    }
    /// <summary>
    /// Starts a press when the mouse goes down on the collider. The grab point comes from a fresh
    /// raycast, and if that ray hits another collider first the grab point is the marker, so drag()
    /// will not move the object.
    /// </summary>
    public virtual void OnMouseDown()
    {
        GuiButtonSimple self = this;
        if (!self.is_click_able())
        {
            return;
        }
        if (this.state != "Click")
        {
            this.IsStartDrag = true;
            this.NowHitPos = this.get_hit_point(Input.mousePosition);
            this.state = "Click";
            self.SetButtonTexture(this.state);
            ((Component) this).SendMessage("on_press", null, SendMessageOptions.DontRequireReceiver);
        }
    }
    /// <summary>
    /// Sends the drag offset stored by the previous drag() call. Dragging itself happens in drag()
    /// during Update.
    /// </summary>
    public virtual void OnMouseDrag()
    {
        if (this.is_can_drag())
        {
            ((Component) this).SendMessage("on_drag", this.drag_move_increated, SendMessageOptions.DontRequireReceiver);
        }
    }
    /// <summary>
    /// Ends a press with on_release. It also updates the multi-click count, even when no press was
    /// held.
    /// </summary>
    public virtual void OnMouseUp()
    {
        GuiButtonSimple self = this;
        if (!self.is_click_able())
        {
            return;
        }
        // Example: releases at 1.0 s and 1.3 s give clickCount 2, and a next release at 2.0 s
        // resets it to 1.
        if (!(Time.time - this.lastClickTime > this.doubleClickSensitivity))
        {
            ++this.clickCount;
        }
        else
        {
            this.clickCount = 1;
        }
        if (this.state != "Normal")
        {
            this.IsStartDrag = false;
            this.NowHitPos = this.HitNotHitPoint;
            this.state = "Normal";
            self.SetButtonTexture(this.state);
            ((Component) this).SendMessage("on_release", null, SendMessageOptions.DontRequireReceiver);
        }
        this.lastClickTime = Time.time;
    }
    /// <summary>
    /// Leaving the collider while pressed cancels the press with on_release_outside. The later
    /// OnMouseUp then finds state "Normal" and sends no on_release.
    /// </summary>
    public virtual void OnMouseExit()
    {
        GuiButtonSimple self = this;
        if (!self.is_click_able())
        {
            return;
        }
        if (this.state != "Normal")
        {
            this.IsStartDrag = false;
            this.NowHitPos = this.HitNotHitPoint;
            this.state = "Normal";
            self.SetButtonTexture(this.state);
            ((Component) this).SendMessage("on_release_outside", null, SendMessageOptions.DontRequireReceiver);
        }
    }
    /// <summary>
    /// Casts a ray up to 300 units on the GUI2D layer. It is true only when the first hit is this
    /// transform. cam must be set.
    /// </summary>
    public virtual bool HitTest(Vector3 pos)
    {
        GuiButtonSimple self = this;
        int result;
        if (!self.is_click_able())
        {
            result = 0;
        }
        else
        {
            Ray ray = this.cam.ScreenPointToRay(pos);
            RaycastHit hit = new RaycastHit();
            result = !(Physics.Raycast(ray, out hit, (float) 300, 1 << this.GUI2D) && (UnityEngine.Object) hit.transform == (UnityEngine.Object) ((Component) this).transform) ? 0 : 1;
        }
        return result != 0;
    }
    /// <summary>
    /// Returns the world hit point on this button, or HitNotHitPoint on a miss or when not
    /// clickable. Unlike HitTest, cam is used with no null check, so cam must be set.
    /// </summary>
    public virtual Vector3 get_hit_point(Vector3 pos)
    {
        GuiButtonSimple self = this;
        Vector3 result;
        if (!self.is_click_able())
        {
            result = this.HitNotHitPoint;
        }
        else
        {
            Ray ray = this.cam.ScreenPointToRay(pos);
            RaycastHit hit = new RaycastHit();
            result = !(Physics.Raycast(ray, out hit, (float) 300, 1 << this.GUI2D) && (UnityEngine.Object) hit.transform == (UnityEngine.Object) ((Component) this).transform) ? this.HitNotHitPoint : hit.point;
        }
        return result;
    }
    public virtual void Update()
    {
        GuiButtonSimple self = this;
        // A change of global click layer drops a held press without sending any message.
        if (this.state == "Click" && ClickLayer.NowClickLayer != this.MyClickLayer)
        {
            this.state = "Normal";
            this.IsStartDrag = false;
            this.NowHitPos = this.HitNotHitPoint;
            self.SetButtonTexture(this.state);
        }
        if (self.is_click_able())
        {
            // Only the first touch is examined.
            int touchCount = Input.touchCount;
            if (touchCount > 0)
            {
                Touch touch = Input.GetTouch(0);
                Vector3 hitPoint = get_hit_point(touch.position);
                if (hitPoint != this.HitNotHitPoint)
                {
                    // A touch lifted over the button ends a held press with on_release.
                    if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                    {
                        if (this.state != "Normal")
                        {
                            this.state = "Normal";
                            this.IsStartDrag = false;
                            this.NowHitPos = this.HitNotHitPoint;
                            self.SetButtonTexture(this.state);
                            ((Component) this).SendMessage("on_release", null, SendMessageOptions.DontRequireReceiver);
                        }
                    }
                    else if (touch.phase == TouchPhase.Began)
                    {
                        // A touch beginning over the button starts a press and stores the grab
                        // point.
                        if (this.state != "Click")
                        {
                            this.state = "Click";
                            this.IsStartDrag = true;
                            this.NowHitPos = hitPoint;
                            self.SetButtonTexture(this.state);
                            ((Component) this).SendMessage("on_press", null, SendMessageOptions.DontRequireReceiver);
                        }
                    }
                    else if (touch.phase == TouchPhase.Moved && is_can_drag())
                    {
                        ((Component) this).SendMessage("on_drag", this.drag_move_increated, SendMessageOptions.DontRequireReceiver);
                    }
                }
                else if (this.state != "Normal" && (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && this.state == "Click")
                {
                    // A touch lifted away from the button while pressed resets it with
                    // on_release_outside.
                    this.state = "Normal";
                    this.IsStartDrag = false;
                    this.NowHitPos = this.HitNotHitPoint;
                    self.SetButtonTexture(this.state);
                    ((Component) this).SendMessage("on_release_outside", null, SendMessageOptions.DontRequireReceiver);
                }
            }
            // Runs each frame while clickable. On the touch path, on_drag above was sent before
            // this call, so it carries the offset from the previous frame.
            self.drag();
        }
    }
    /// <summary>
    /// Moves the object so that the grabbed point follows the mouse position in world space, and
    /// records the raw offset for on_drag.
    /// </summary>
    private void drag()
    {
        if (ClickLayer.NowClickLayer != this.MyClickLayer)
        {
            return;
        }
        if (!this.is_can_drag())
        {
            return;
        }
        if (this.NowHitPos == this.HitNotHitPoint)
        {
            return;
        }
        Vector3 mousePos = Input.mousePosition;
        // The depth passed is the camera's z minus the grab point's z. Example: a mouse mapped to
        // (5,1) with the grab at (4,3) gives a move of (1,-2,0).
        Vector3 move = this.cam.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, this.cam.transform.position.z - this.NowHitPos.z)) - this.NowHitPos;
        // Stored before the axis locks, so listeners see the full offset even on a locked axis.
        this.drag_move_increated = move;
        if (!this.IsCanVerticalDrag)
        {
            move.y = (float) 0;
        }
        if (!this.IsCanHorizontalDrag)
        {
            move.x = (float) 0;
        }
        move.z = (float) 0;
        ((Component) this).transform.Translate(move);
        // Advancing the grab point by the applied move means the next frame measures only the new
        // movement.
        this.NowHitPos += move;
    }
}
