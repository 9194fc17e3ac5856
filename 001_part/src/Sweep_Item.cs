/*
 * Click handler that posts a main_on_event notification tagged click, Sweep and UISweep. A
 * CheckInfo button sends the SendId stored by right_contents_show. Any other EventThingsName sends
 * difficulty, node and manualNums from Sweep_Init.selectData, the item chosen by
 * game_set_figure_select.
 */
using UnityEngine;
using System;

[Serializable]
public class Sweep_Item : MonoBehaviour
{
	public string EventThingsName;
	public string SendId;
	public Transform sweepObject;
	public virtual void on_release (){
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data,"EventType","click");
		Reflect.setField(data,"EventNode","Sweep");
		Reflect.setField(data,"EventFrom","UISweep");
		Reflect.setField(data,"EventThingsName",EventThingsName);
		if(EventThingsName==("CheckInfo")){
			Reflect.setField(data,"EventParam",SendId);
		}
		else{
			Sweep_Init SweepInit;
			SweepInit=(Sweep_Init)(sweepObject.GetComponent("Sweep_Init") as Sweep_Init);
			haxe.lang.DynamicObject Obj = new haxe.lang.DynamicObject();
			Reflect.setField(Obj,"difficulty",Reflect.field(SweepInit.selectData,"difficulty"));
			Reflect.setField(Obj,"node",Reflect.field(SweepInit.selectData,"node"));
			// The item's manualNums value is sent under the key manual.
			Reflect.setField(Obj,"manual",Reflect.field(SweepInit.selectData,"manualNums"));
			Reflect.setField(data,"EventParam",Obj);
		}
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",data);
	}
	public virtual void Main(){}
}
