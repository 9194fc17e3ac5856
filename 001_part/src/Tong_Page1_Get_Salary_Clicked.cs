/*
 * On release, posts a GetSalary main_on_event with an empty-string parameter, but only while this
 * object's renderer is enabled; otherwise the release does nothing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tong_Page1_Get_Salary_Clicked : MonoBehaviour
{
    public virtual void on_release ()
    {
	if(this.gameObject.renderer.enabled) {
		var uievent = new Hashtable{{"EventType","click"},{"EventNode","TongPanel"},
					    {"EventFrom","UITongInfo"},{"EventThingsName","GetSalary"},
					    {"EventParam",string.Empty}};		
		NotificationCenter.DefaultCenter().PostNotification( this, "main_on_event", uievent); 
	}	
    }
}
