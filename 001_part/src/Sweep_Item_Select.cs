/*
 * Slot button that selects item selectNum (1 to 4) on Sweep_Init's current page. It moves the
 * highlight and selectData, then shows the same item in the right panel.
 */
using UnityEngine;
using System;

[Serializable]
public class Sweep_Item_Select : MonoBehaviour
{	public int selectNum=1;
	public Transform sweepObject;
	Sweep_Init sweepInitJs;
	System.Object sweepItemsData;
	public virtual void  Awake (){
	}
	public virtual void on_release (){
		// Sweep_Init is looked up again from sweepObject on every click.
		sweepInitJs=(Sweep_Init)(sweepObject.GetComponent("Sweep_Init") as Sweep_Init);
		sweepItemsData=sweepInitJs.IteamArr;
		sweepInitJs.game_set_figure_select(selectNum);
		System.Object eventArr;
		eventArr=sweepItemsData;
		if(!(eventArr is Array))
			eventArr=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr,typeof(Array));
		System.Object EventParam;
		// Uses the same index rule as game_set_figure_select, so selectNum 3 on page 2 is index 6.
		EventParam=HxArray.getChildByIndex((Array)eventArr,Boo.Lang.Runtime.RuntimeServices.UnboxInt32(selectNum-1+(sweepInitJs.currentPage-1)*4));
		System.Object EventParamTemp=EventParam;
		if(!(EventParam is haxe.lang.DynamicObject))
			EventParamTemp=Boo.Lang.Runtime.RuntimeServices.Coerce(EventParamTemp,typeof(haxe.lang.DynamicObject));
		sweepInitJs.right_contents_show((haxe.lang.DynamicObject)EventParamTemp);
	}
	public virtual void Main (){}
}
