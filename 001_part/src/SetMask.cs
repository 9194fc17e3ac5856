/*
 * Finds a camera and records this object's edges for a mask, building a material from _Shader.
 */
using Boo.Lang.Runtime;

[System.Serializable]
public class SetMask : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material _Material; 
	public UnityEngine.Shader _Shader; 
	public UnityEngine.Camera cam;
	public string camName;
	public float _t,_r,_d,_l; //上/右/下/左
	public virtual void  create_mask()
	{
		// The else pairs with the name check: an empty camName falls back to the main camera,
		// while a name matching no object leaves cam unset.
		if(!cam)
			if(camName != string.Empty)
			{
				UnityEngine.GameObject camID= UnityEngine.GameObject.Find(camName);
				if(camID != null)
					cam = (UnityEngine.Camera)camID.GetComponent(typeof(UnityEngine.Camera)) as UnityEngine.Camera;
			}
			else
				cam = UnityEngine.Camera.main;
	
		_Material = new UnityEngine.Material(_Shader);
		
		//上
		_t = transform.position.y;
		//右
		_r = transform.position.x + renderer.bounds.size.x;
		//下
		_d = transform.position.y + renderer.bounds.size.y;
		//左
		_l = transform.position.x;
	}
	public virtual void Main (){
	}
}
