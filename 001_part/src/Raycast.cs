/*
 * Lets the mouse place objects on any collider under the cursor. Each frame a ray from the main
 * camera through the mouse moves moveThis to the hit point. While the left button is held, a copy
 * of the selected prefab is spawned there. Space or Up Arrow move to the next prefab and Down
 * Arrow to the previous one, wrapping at both ends, and writeThis shows the selected index.
 */
using System;
using UnityScript.Lang;

[System.Serializable()]
public class Raycast : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject moveThis;
    
    public UnityEngine.RaycastHit hit;
    
    public UnityEngine.GameObject[] createThis;
    
    public float cooldown;
    
    public float changeCooldown;
    
    public int selected;
    
    public UnityEngine.GUIText writeThis;
    
    private float rndNr;
    
    public Raycast()
    {
    }
    
    public virtual void Start()
    {
        // Shows the starting index before any key is pressed.
        this.writeThis.text = this.selected.ToString();
    }
    
    public virtual void Update()
    {
        if (this.cooldown > 0)
        {
            this.cooldown -= UnityEngine.Time.deltaTime;
        }
        if (this.changeCooldown > 0)
        {
            this.changeCooldown -= UnityEngine.Time.deltaTime;
        }
        UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
        // With no hit, moveThis stays where it was and nothing spawns, even while the button is
        // held.
        if (UnityEngine.Physics.Raycast(ray, out this.hit))
        {
            this.moveThis.transform.position = this.hit.point;
            if (UnityEngine.Input.GetMouseButton(0) && !(this.cooldown > 0))
            {
                UnityEngine.Object.Instantiate(this.createThis[this.selected], this.moveThis.transform.position, this.moveThis.transform.rotation);
                // A 0.1 second cooldown limits spawning to about ten per second while the button
                // is held.
                this.cooldown = 0.1f;
            }
        }
        // Each key sets changeCooldown, so if Space and Up Arrow go down in the same frame only
        // the first check runs and the selection moves by one.
        if (UnityEngine.Input.GetKeyDown("space") && !(this.changeCooldown > 0))
        {
            this.selected++;
            // Wraps past the last index; with three prefabs, index 2 becomes 0.
            if (this.selected > (this.createThis.Length - 1))
            {
                this.selected = 0;
            }
            this.writeThis.text = this.selected.ToString();
            this.changeCooldown = 0.1f;
        }
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.UpArrow) && !(this.changeCooldown > 0))
        {
            this.selected++;
            if (this.selected > (this.createThis.Length - 1))
            {
                this.selected = 0;
            }
            this.writeThis.text = this.selected.ToString();
            this.changeCooldown = 0.1f;
        }
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.DownArrow) && !(this.changeCooldown > 0))
        {
            this.selected--;
            if (this.selected < 0)
            {
                // Wraps below zero to the last index; with three prefabs, -1 becomes 2.
                this.selected = (this.createThis.Length - 1);
            }
            this.writeThis.text = this.selected.ToString();
            this.changeCooldown = 0.1f;
        }
    }
    
    public virtual void Main()
    {
    }
}
