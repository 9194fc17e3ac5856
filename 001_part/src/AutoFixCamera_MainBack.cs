/*
 * Applies the same startup camera fit as AutoFixCamera but with a 1.179 scale factor in place of
 * 1.2, and also leaves a 960x640 screen untouched.
 */
using System;
using UnityEngine;


[System.Serializable]
public class AutoFixCamera_MainBack : MonoBehaviour
{
	public virtual void Start() {
		if ((Screen.width == 960) && (Screen.height == 640)) {
			return ;
		}
		
		Camera cam = ((Camera)(this.GetComponent(typeof(Camera)) as Camera));
		double wid = System.Double.Parse(Screen.width.ToString());
		double hei = System.Double.Parse(Screen.height.ToString());
		double nsize = System.Convert.ToDouble(2.5 * (hei / 640.0) * 1.179f);
		double multiple = 1.0;
		float srceenRatio = ((float)(wid / hei));
		float back4Ratio = ((float)(1.5));
		// For screens narrower than 3:2 this gives a constant size of 2.5*1.179, about 2.95, or a
		// field of view near 70.7; wider screens shrink it by 1.5/ratio.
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
