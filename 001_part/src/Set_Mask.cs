/*
 * create_mask finds a camera if none is set, builds a Material from _Shader and records this
 * object's edges from its position and renderer bounds.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;

[Serializable]
public class Set_Mask : MonoBehaviour
{
	public Material _Material;

	public Shader _Shader;

	public Camera cam;

	public string camName;

	public float _t;

	public float _r;

	public float _d;

	public float _l;

	public virtual void create_mask()
	{
		// A non-empty camName is looked up by GameObject name, and cam stays unset if nothing has
		// that name; an empty camName uses Camera.main.
		if (!cam)
		{
			if (!(camName == string.Empty))
			{
				GameObject cameraGameobject = GameObject.Find(camName);
				if (cameraGameobject != null)
				{
					cam = ((cameraGameobject.GetComponent(typeof(Camera)) as Camera) as Camera);
				}
			}
			else
			{
				cam = Camera.main;
			}
		}
		_Material = new Material(_Shader);
		// _t and _l take the position as it is; _r and _d add the bounds width and height to it.
		_t = transform.position.y;
		_r = transform.position.x + renderer.bounds.size.x;
		_d = transform.position.y + renderer.bounds.size.y;
		_l = transform.position.x;
	}

	public virtual void Main()
	{
	}
}
