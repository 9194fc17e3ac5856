/*
 * Makes a mesh quad behave as a button driven by the first touch. It swaps the quad's UV rectangle
 * between a normal and a pressed region of its texture and tells sibling scripts through
 * SendMessage (on_press, on_release, on_release_outside, on_drag). Each Update first drops a held
 * press if the global ClickLayer.NowClickLayer no longer equals MyClickLayer. It then raycasts the
 * touch against the GUI2D layer and switches between "Normal" and "Click", and finally lets drag()
 * move the object toward the mouse position while a press is held. Start must run first so that
 * the texture, mesh and camera are set.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
[RequireComponent(typeof (BoxCollider))]
public class GuiButton : MonoBehaviour
{
    /// <summary>
    /// Layer index for raycasts. The mask is 1 &lt;&lt; GUI2D, so the default 8 tests only layer 8.
    /// </summary>
    public int GUI2D = 8;
    public Camera cam;
    /// <summary>
    /// Name of a GameObject whose Camera is used when cam is not assigned; see check_camera.
    /// </summary>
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
    /// Pressed-state rectangle, in the same pixel units as the normal one.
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
    /// The button reacts to input only while ClickLayer.NowClickLayer equals this value.
    /// </summary>
    public int MyClickLayer;
    private MeshRenderer m_meshRenderer;
    private Texture texture;
    private Mesh m_mesh;
    /// <summary>
    /// Either "Normal" or "Click". SetButtonTexture treats any value other than "Normal" as
    /// pressed.
    /// </summary>
    private string state = "Normal";
    private int clickCount = 1;
    private float lastClickTime;
    private float doubleClickSensitivity = 0.5f;
    private bool IsStartDrag;
    /// <summary>
    /// World point under the finger at the press, moved along with each drag step. It holds
    /// HitNotHitPoint while no press is held.
    /// </summary>
    private Vector3 NowHitPos;
    /// <summary>
    /// Marker value meaning "no hit". get_hit_point returns it and callers compare against it.
    /// </summary>
    private Vector3 HitNotHitPoint = new Vector3((float) - 100000, (float) - 100.001, (float) - 100.01);

    public virtual void Start()
    {
        GuiButton self = this;
        this.m_meshRenderer = (MeshRenderer) ((Component) this).GetComponent(typeof (MeshRenderer));
        if ((bool) (UnityEngine.Object) this.m_meshRenderer)
        {
            // SetButtonTexture divides by this texture's size, so the texture must be set before
            // any UVs are written.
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
        this.check_camera();
    }
    /// <summary>
    /// Resolves cam in order: assigned field, then the object named camName, then Camera.main.
    /// GameObject.Find returning null falls through to Camera.main.
    /// </summary>
    public virtual void check_camera()
    {
	    if(!(bool)(UnityEngine.Object) cam)
	    {
		    if(camName != string.Empty)
		    {
			    GameObject cam_holder = GameObject.Find(camName);
			    if (cam_holder != null)
			        cam = ((cam_holder.GetComponent(typeof(Camera))) as Camera);
		    }
			if(!(bool)(UnityEngine.Object) cam)
		    	cam = Camera.main;
	    }
    }
    /// <summary>
    /// Writes the normal or pressed pixel rectangle into the shared mesh's four UVs, in the order
    /// top-left, bottom-left, bottom-right, top-right of the rectangle. The mesh is shared, so
    /// every object using it changes too.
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
            // An all-zero rectangle means none is configured, and the current UVs are kept. Only
            // the sum is tested.
            if (picX + picY + picWidth + picHeight == 0)
            {
                return;
            }
            Vector2[] uvs = new Vector2[4];
            // Example: on a 256x256 texture, picX 64, picY 0 and size 32 give u from 0.25 to 0.375
            // and v from 0.875 to 1.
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
    public virtual bool is_can_drag()
    {
        // True only while dragging is enabled and a press begun on this button is still held.
        return (this.IsCanDrag && this.IsStartDrag ? 1 : 0) != 0;
    }
    private bool is_click_able()
    {
        return (this.IsCanClick && ClickLayer.NowClickLayer == this.MyClickLayer ? 1 : 0) != 0;
    }
    /// <summary>
    /// Casts a ray from the screen point up to 300 units on the GUI2D layer. It is true only if the
    /// first collider hit is this transform, so a nearer collider on that layer blocks it. cam must
    /// be set before this is called.
    /// </summary>
    public virtual bool HitTest(Vector3 pos)
    {
        GuiButton self = this;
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
    /// Does the same raycast as HitTest but returns the world hit point. It returns HitNotHitPoint
    /// on a miss, when cam is null or when the button is not clickable.
    /// </summary>
    public virtual Vector3 get_hit_point(Vector3 pos)
    {
        GuiButton self = this;
        Vector3 result;
        if ((UnityEngine.Object) cam == (UnityEngine.Object) null)
        {
            result = this.HitNotHitPoint;
        }
        else if (!self.is_click_able())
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
        GuiButton self = this;
        // When the layer changed during a press, the button resets silently and sends no release
        // message.
        if (this.state == "Click" && ClickLayer.NowClickLayer != this.MyClickLayer)
        {
            this.state = "Normal";
            this.IsStartDrag = false;
            this.NowHitPos = this.HitNotHitPoint;
            self.SetButtonTexture(this.state);
        }
        if (self.is_click_able())
        {
            // Only the first touch is examined, so other fingers are ignored.
            int touchCount = Input.touchCount;
            if (touchCount > 0)
            {
                Touch touch = Input.GetTouch(0);
                Vector3 hitPoint = get_hit_point(touch.position);
                if (hitPoint != this.HitNotHitPoint)
                {
                    // A touch lifted over the button ends a press with on_release. If no press was
                    // held, nothing happens.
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
                        // A touch that begins over the button starts a press and records the hit
                        // point that drag() measures from.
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
                        ((Component) this).SendMessage("on_drag", null, SendMessageOptions.DontRequireReceiver);
                    }
                }
                else if (this.state != "Normal" && (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && this.state == "Click")
                {
                    // A touch lifted away from the button while pressed resets it with
                    // on_release_outside. A finger that merely slides off keeps the press.
                    this.state = "Normal";
                    this.IsStartDrag = false;
                    this.NowHitPos = this.HitNotHitPoint;
                    self.SetButtonTexture(this.state);
                    ((Component) this).SendMessage("on_release_outside", null, SendMessageOptions.DontRequireReceiver);
                }
            }
            // Runs every frame while clickable, but drag() does nothing unless a touch press set
            // IsStartDrag.
            self.drag();
        }
    }
    /// <summary>
    /// Moves the object so that the point grabbed at the press follows the mouse position in world
    /// space.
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
        // The depth passed is the camera's z minus the grabbed point's z. Example: if the mouse
        // maps to world (3,2) and NowHitPos is (2,2), the move is (1,0,0).
        Vector3 move = this.cam.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, this.cam.transform.position.z - this.NowHitPos.z)) - this.NowHitPos;
        // A locked axis has its component zeroed before moving, so the object only slides along
        // the free axis.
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
        // Advancing the grab point by the applied move makes the next frame measure only the new
        // mouse movement.
        this.NowHitPos += move;
    }
}
