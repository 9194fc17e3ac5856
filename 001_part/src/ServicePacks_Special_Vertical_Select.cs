/*
 * Handles a click on an entry in the special instructions list. It finds ServicePacks_Init three
 * parents up and moves the highlight to row selectNum. It then hides the four description panels
 * and shows the one whose child name is urlStr.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ServicePacks_Special_Vertical_Select : MonoBehaviour
{
	public int selectNum ;

	public string urlStr ;

	public Transform ServicePacksObject ;
	
	public ServicePacks_Init ServicePacksInitJs ;

	public ServicePacks_Special_Vertical_Select ()
	{
		selectNum = 1 ;
	}

	public virtual void  Awake ()
	{
		
	}

	public virtual void  on_release ()
	{
		ServicePacksInitJs = (ServicePacks_Init) transform.parent.parent.parent.GetComponent("ServicePacks_Init");
		ServicePacksInitJs.game_set_figure_select (1) ;
		hideAll_contents () ;
		ServicePacksInitJs.game_set_figure_select (selectNum) ;
		// urlStr must name a child of the instructions clone, because set_gameobject_show_hide
		// resolves the path from the ServicePacks_Init transform.
		ServicePacksInitJs.set_gameobject_show_hide(Boo.Lang.Runtime.RuntimeServices.op_Addition("ServicePacks_Special_Instructions(Clone)/",urlStr), true) ;
	}

	public virtual void  hideAll_contents ()
	{
		ServicePacksInitJs.set_gameobject_show_hide ("ServicePacks_Special_Instructions(Clone)/heroZheKou1Des", false) ;
		ServicePacksInitJs.set_gameobject_show_hide ("ServicePacks_Special_Instructions(Clone)/heroZheKou2Des", false) ;
		ServicePacksInitJs.set_gameobject_show_hide ("ServicePacks_Special_Instructions(Clone)/huobingDes", false) ;
		ServicePacksInitJs.set_gameobject_show_hide ("ServicePacks_Special_Instructions(Clone)/zhuadingDes", false) ;
	}

	public virtual void  Main ()
	{
		
	}

} 
