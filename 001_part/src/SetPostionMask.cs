/*
 * Builds a clipping rectangle from this object's position and renderer size, plus a fresh material
 * from _Shader. The camera is found by camName, or falls back to the main camera when the name is
 * empty.
 */
using UnityEngine;

[System.Serializable]
public class SetPostionMask : MonoBehaviour {
	
	public Material _Material;
	public Shader _Shader;
	
	public Camera cam;
	public string camName;
	public float _t;
	public float _r;
	public float _d;
	public float _l;
	
	public virtual void create_mask(){
		if (!cam) {
			if (camName != string.Empty){
				GameObject c = GameObject.Find(camName.ToString());
				if (c != null)
					cam =  (object)  (Camera)(c.GetComponent(typeof(Camera))) as Camera;
			}
			else{
				cam = Camera.main;		
			}
		}
		this._Material = new Material(this._Shader);
		this._t = this.transform.position.y;
		// Example: at x=2, y=3 with size 4 by 1, the bounds are l=2, r=6, t=3, d=4.
		this._r = this.transform.position.x + this.renderer.bounds.size.x;
		this._d = this.transform.position.y + this.renderer.bounds.size.y;
		this._l = this.transform.position.x;
	}
}
