/*
 * Handles a tab click. It resets the whole window through ServicePacks_Init and highlights tab
 * SelectNum among seven. The special instructions tab creates its panel. Any other tab removes
 * that panel and requests its data through a main_on_event notification named by ThingsName.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Row_Btns_Click : MonoBehaviour
{
	public Transform Special_Instructions ;

	public int SelectNum ;

	public string ThingsName ;

	private Transform Special_Instructions_T ;

	public GameObject ServicePacksObject ;
	
	private ServicePacks_Init ServicePacksInitJs ;

	public ServicePacks_Row_Btns_Click ()
	{
		
	}

	public virtual void  Awake ()
	{
		
	}

	public virtual void  on_release ()
	{
		// ServicePacksObject must carry ServicePacks_Init, which is looked up again on each click.
		ServicePacksInitJs = (ServicePacks_Init) ServicePacksObject.GetComponent("ServicePacks_Init");
		ServicePacks_Rewards_Cut_Set rewardsCutSet = (ServicePacks_Rewards_Cut_Set) ServicePacksInitJs.ServicePacks_Drag_Part_Content_T.GetComponent("ServicePacks_Rewards_Cut_Set");
		rewardsCutSet.clean_item (0) ;
		// Only the tab whose index equals SelectNum gets the highlighted tile; a SelectNum outside
		// 0 to 6 leaves all seven plain.
		for(int index = 0; index < 7; index++)
		{
			if(index == SelectNum)
			{
				ServicePacksInitJs.HxServicePacks_Type_Button (index, true, 2, 304, 116, 304) ;
			}
			else
			{
				ServicePacksInitJs.HxServicePacks_Type_Button (index, false, 2, 304, 116, 304) ;
			}
		}

		ServicePacksInitJs.clean_select_item (0) ;
		ServicePacksInitJs.init_state () ;
		ServicePacksInitJs.set_right_contents (string.Empty) ;
		if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ThingsName, "Special_Instructions"))
		{
			// Unity treats a destroyed object as equal to null, so after another tab destroys the
			// panel, the next click here creates it again.
			if(Special_Instructions_T == null)
			{
				set_Special_Instructions_contents () ;
			}
		}
		else
		{
			if(GameObject.Find("ServicePacks_Special_Instructions(Clone)"))
			{
				UnityEngine.Object.DestroyImmediate(GameObject.Find("ServicePacks_Special_Instructions(Clone)"));
			}

			haxe.lang.DynamicObject _dobj_ = new haxe.lang.DynamicObject();
			Reflect.setField(_dobj_, "EventType", "click");
			Reflect.setField(_dobj_, "EventNode", "ServicePacks");
			Reflect.setField(_dobj_, "EventFrom", "UIServicePacks");
			Reflect.setField(_dobj_, "EventThingsName", ThingsName);
			Reflect.setField(_dobj_, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _dobj_);
		}
	}

	public virtual void  set_Special_Instructions_contents ()
	{
		Vector3 position = new Vector3(0 , 0 , 0);
		Special_Instructions_T =  UnityEngine.Object.Instantiate(Special_Instructions, position, Quaternion.identity) as Transform;
		// Parenting under the ServicePacks_Init object lets set_gameobject_show_hide reach the
		// panel's children by a path from that transform.
		Special_Instructions_T.parent = ServicePacksObject.transform;
	}

	public virtual void  Main ()
	{
		
	}

} 
