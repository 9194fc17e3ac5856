/*
 * Turns "mission_btn_click" notifications into "main_on_event" click events for the Mission node,
 * forwarding the payload's LinkType and LinkValue, but only while the Slip on
 * "Mission_List_Drag_Back" allows a click.
 */
using UnityEngine;
using System;
using System.Runtime;
using haxe.lang;

[System.Serializable]
public class MissionBtnEvent : MonoBehaviour{

  private Slip BackSlip;
  public GameObject DragBackObj;

	public MissionBtnEvent () {	
	}
  

  public new  void Awake () {
    NotificationCenter.DefaultCenter().AddObserver(this, "mission_btn_click");    
  }

  public new  void Start () {
      DragBackObj = GameObject.Find("Mission_List_Drag_Back");
      // BackSlip is only set here, so Start must have run before mission_btn_click is handled.
      BackSlip = (Slip)DragBackObj.GetComponent("Slip"); 
  }

  
  public new  void mission_btn_click(Notification e) {    
    if(BackSlip.is_btn_on_back_can_click()){      
     object pp= e.data;
     // A payload that is not already a DynamicObject is coerced to one before its fields are read.
     if(!(pp is global::haxe.lang.DynamicObject)) pp = global::Boo.Lang.Runtime.RuntimeServices.Coerce(pp, typeof(global::haxe.lang.DynamicObject));
      DynamicObject V = (DynamicObject)pp;
      DynamicObject ToName = new DynamicObject();       
      DynamicObject EventParam = new DynamicObject();       

      Reflect.setField(ToName,"EventType", "click");  
      Reflect.setField(ToName,"EventNode", "Mission"); 
      Reflect.setField(ToName,"EventFrom", "UIMission");
      Reflect.setField(ToName,"EventThingsName", Reflect.field(V, "LinkType"));
      Reflect.setField(ToName,"EventParam", Reflect.field(V, "LinkValue"));      
      NotificationCenter.DefaultCenter().PostNotification(this , "main_on_event", ToName);    
    }
  }  

  public new void Main () {
		
	}
	
}
