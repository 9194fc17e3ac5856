/*
 * Positions the container window and records which entry it shows. Awake registers for
 * on_HxGameContainerAccept and On_HxGameContainerHide and creates Container_v. Accept saves the
 * click layer and sets it to 2. It moves the container to (0,0,30) and places the button at the
 * event's POS X and Y with z 40. It then copies Id, Name and WindId into Container_v. Hide
 * restores the saved layer and moves both objects back.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class Game_Container_Accept : MonoBehaviour 
{
	public Transform Game_Container_button;
	public Transform Game_Container;
	/// <summary>
	/// Read by Game_Container_Down, which sends it as EventParam; each accept overwrites it field
	/// by field.
	/// </summary>
	public DynamicObject Container_v;
	public int old_layer;
	
	public Game_Container_Accept()
	{
	}
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameContainerAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGameContainerHide");
		Container_v = new DynamicObject();
	}
	public virtual void on_HxGameContainerAccept(Notification e)
	{
		// Hide restores this value, so a second accept before a hide replaces it with 2.
		old_layer = ClickLayer.NowClickLayer;
		ClickLayer.NowClickLayer = 2;
		object container_p = Reflect.field(((object) e.data), "EventParam");
		if (!(container_p is DynamicObject))
			container_p = RuntimeServices.Coerce(container_p, typeof(DynamicObject));
		DynamicObject container_pv = ((DynamicObject) container_p);
		this.Game_Container.transform.position = new Vector3(0, 0, 30);
		object tempPos = Reflect.field(((object) container_pv), "POS");
		if (!(tempPos is DynamicObject))
			tempPos = RuntimeServices.Coerce(tempPos, typeof(DynamicObject));
		DynamicObject tempPosr = ((DynamicObject) tempPos);
		this.Game_Container_button.transform.position = new Vector3(RuntimeServices.UnboxSingle(Reflect.field(((object) tempPosr), "X")), RuntimeServices.UnboxSingle(Reflect.field(((object) tempPosr), "Y")), 40);
		Reflect.setField((object) Container_v, "Id", Reflect.field(((object) container_pv), "Id"));
		Reflect.setField((object) Container_v, "Name", Reflect.field(((object) container_pv), "Name"));
		Reflect.setField((object) Container_v, "WindId", Reflect.field(((object) container_pv), "WindId"));
	}
	public virtual void On_HxGameContainerHide()
	{
		ClickLayer.NowClickLayer = old_layer;
		this.Game_Container_button.transform.position = new Vector3(0, 0, 5);
		this.Game_Container.transform.position = new Vector3(0, 20, 30);
	}
	public virtual void Main()
	{
	}
} // class Game_Container_Accept
