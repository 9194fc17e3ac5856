/*
 * Fits the attached camera to the screen once at startup, treating 960x640 as the reference size,
 * and sets either orthographicSize or fieldOfView. At exactly 960x640 it returns early and the
 * camera keeps its own settings.
 */
using System;
using UnityEngine;


[System.Serializable]
public class AutoFixCamera : MonoBehaviour
{
	public virtual void Start() {
		if ((Screen.width == 960) && (Screen.height == 640)) {
			return ;
		}
		
		Camera cam = ((Camera)(this.GetComponent(typeof(Camera)) as Camera));
		double wid = System.Double.Parse(Screen.width.ToString());
		double hei = System.Double.Parse(Screen.height.ToString());
		double nsize = System.Convert.ToDouble(2.5 * (hei / 640.0) * 1.2f);
		double multiple = 1.0;
		float srceenRatio = ((float)(wid / hei));
		float back4Ratio = ((float)(1.5));
		// Below a 3:2 ratio, multiple cancels the height factor in nsize, so the result is
		// 2.5*1.2, about 3.0 (or a 72 degree field of view). Wider screens get 3.0*1.5/ratio, e.g.
		// 1136x640 gives 3.0/1.183, about 2.54.
		if (srceenRatio < back4Ratio) {
			multiple = hei / 640.0;
		}
		else  
		{
			multiple = wid / 960.0;
		}
		
		if (cam.orthographic) {
			cam.orthographicSize = ((float)(nsize / multiple));
		}
		else  
		{
			cam.fieldOfView = ((float)(60.0 * nsize / 2.5 / multiple));
		}
		
	}
	
	public virtual void Main() {
		
	}
	
}
