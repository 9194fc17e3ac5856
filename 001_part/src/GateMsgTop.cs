/*
 * Shows a text message clipped to a rectangle. After a one-second wait it builds the mask bounds
 * and gives the text the mask material's shader. It then sets the text and copies the bounds onto
 * every child's material.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GateMsgTop : MonoBehaviour {
	
	public Transform PostionMask;
	public Transform Contents;
	
	private SetPostionMask PostionMaskSrc;
	private ColorTextMain _color_txt;
	
	public virtual void Start ()  {
	}
	
	public virtual IEnumerator change_txt (object _v)  {
		yield return new UnityEngine.WaitForSeconds(1);
		this.PostionMaskSrc = (SetPostionMask)((Component)this.PostionMask.GetComponent(typeof(SetPostionMask)));
		this.PostionMaskSrc.create_mask();
		this._color_txt =  (ColorTextMain)  ((Component)this.Contents.GetComponent(typeof(ColorTextMain)));
		// The shader comes from the material that create_mask has just built, so this must follow
		// that call.
		this._color_txt.TextShader = this.PostionMaskSrc._Material.shader;
		this._color_txt.Text =  (string)  _v;
		this._color_txt.change_text(this._color_txt.Text);
		this.change_all_child_shader();
	}
	
	public virtual void change_all_child_shader (){
		foreach (Transform child in this.Contents) {
			// renderer.material gives each child its own material copy, so these values do not
			// reach other objects that share the original.
			child.renderer.material.SetFloat("_t", this.PostionMaskSrc._t);
			child.renderer.material.SetFloat("_r", this.PostionMaskSrc._r);
			child.renderer.material.SetFloat("_d", this.PostionMaskSrc._d);
			child.renderer.material.SetFloat("_l", this.PostionMaskSrc._l);
			child.renderer.material.SetFloat("_clip", 1);
		}
	}
}
