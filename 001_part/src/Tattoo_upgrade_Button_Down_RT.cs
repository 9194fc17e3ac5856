/*
 * Turns a release on an upgrade panel button into a TattooPack click event whose source and name
 * come from the inspector fields FormName and ThingsName. p holds the SampleId and Index from the
 * last set_Prop_param call and is attached only for Center_Click or Upgrade; any other name sends
 * a null parameter.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Math = UnityEngine.Mathf;
using haxe.lang;

[System.Serializable]
public class Tattoo_upgrade_Button_Down_RT : UnityEngine.MonoBehaviour {
    private haxe.lang.DynamicObject p;
    public string ThingsName;
    public string FormName;
    public virtual void  set_Prop_param ( string _id , int _index  ){
        p = new haxe.lang.DynamicObject();
        Reflect.setField(p, "SampleId",_id);
        Reflect.setField(p, "Index",_index);
    }
    
    public virtual void  on_release (){
        DynamicObject evt = new DynamicObject();
        Reflect.setField(evt, "EventType","click");
        Reflect.setField(evt, "EventNode","TattooPack");
        Reflect.setField(evt, "EventFrom",FormName);
        Reflect.setField(evt, "EventThingsName",ThingsName);
        // If set_Prop_param has not been called yet, p is still null and null is sent.
        if (ThingsName == "Center_Click") Reflect.setField(evt, "EventParam",p); 
        else {
            if (ThingsName == "Upgrade") Reflect.setField(evt, "EventParam",p); 
            else Reflect.setField(evt, "EventParam",null);
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", evt);
    }
	
	public virtual void Main() {}
}
