/*
 * Page button for Sweep_Init's middle list. ChangeType First, Back, Next or Last moves
 * Sweep_Init.currentPage, clamped to 1 through pages. The four slots are then hidden and refilled
 * from IteamArr, and the first item on the new page is selected and shown on the right.
 */
using UnityEngine;
using System;

[Serializable]
public class Sweep_Page_Change : MonoBehaviour
{
	public int selectNum=1;
	public string ChangeType;
	public Transform sweepObject;
	Sweep_Init sweepInitJs;
	System.Object sweepItemsData;
	private int showNums=4;
	public virtual void  Awake (){
	}
	public virtual void on_release (){
		sweepInitJs=(Sweep_Init)(sweepObject.GetComponent("Sweep_Init") as Sweep_Init);
		sweepItemsData=sweepInitJs.IteamArr;
		// With a single page it returns at once and redraws nothing.
		if(sweepInitJs.pages==1){
			return;
		}
		string a=ChangeType;
		if(a== ("First")){
			sweepInitJs.currentPage=1;
		}
		else if(a== ("Back")){
			sweepInitJs.currentPage=sweepInitJs.currentPage-1;
			if(sweepInitJs.currentPage<=1){
				sweepInitJs.currentPage=1;
			}
		}
		else if(a== ("Next")){
			sweepInitJs.currentPage=sweepInitJs.currentPage+1;
			if(sweepInitJs.currentPage>=sweepInitJs.pages){
				sweepInitJs.currentPage=sweepInitJs.pages;
			}
		}
		else if(a== ("Last")){
			sweepInitJs.currentPage=sweepInitJs.pages;
		}
		// An unknown ChangeType keeps the page but still redraws it.
		sweepInitJs.reset();
		if(sweepInitJs.currentPage==sweepInitJs.pages){
			System.Object eventArr;
			eventArr=sweepItemsData;
			if(!(eventArr is Array))
				eventArr=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr,typeof(Array));
			// The last page holds the remainder: 10 items leave 10 % 4 = 2, while 8 items leave 0,
			// which means a full page of 4.
			showNums =(int)HxArray.getLength((Array)eventArr)%4;
			if(showNums==0){
				showNums=4;
			}
		}
		else{
			showNums=4;
		}
		set_page();
	}
	public virtual void set_page (){
		// center_contents_show also rewrites the page label, so the label follows the new page
		// here.
		for(int num=0;num<showNums;num++){
			System.Object eventArr;
			eventArr=sweepItemsData;
			if(!(eventArr is Array))
				eventArr=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr,typeof(Array));
			System.Object EventParam;
			EventParam=HxArray.getChildByIndex((Array)eventArr,num+(sweepInitJs.currentPage-1)*4);
			System.Object EventParamTemp=EventParam;
			if(!(EventParam is haxe.lang.DynamicObject))
				EventParamTemp=Boo.Lang.Runtime.RuntimeServices.Coerce(EventParamTemp,typeof(haxe.lang.DynamicObject));
			sweepInitJs.center_contents_show((haxe.lang.DynamicObject)EventParamTemp,num);
		}
		sweepInitJs.game_set_figure_select(1);
		System.Object eventArr2;
		eventArr2=sweepItemsData;
		if(!(eventArr2 is Array))
			eventArr2=Boo.Lang.Runtime.RuntimeServices.Coerce(eventArr2,typeof(Array));
		System.Object EventParam2;
		// Index (currentPage-1)*4 is the first item on the page, the same item
		// game_set_figure_select(1) chose.
		EventParam2=HxArray.getChildByIndex((Array)eventArr2,(sweepInitJs.currentPage-1)*4);
		System.Object EventParamTemp2=EventParam2;
		if(!(EventParam2 is haxe.lang.DynamicObject))
			EventParamTemp2=Boo.Lang.Runtime.RuntimeServices.Coerce(EventParamTemp2,typeof(haxe.lang.DynamicObject));
		sweepInitJs.right_contents_show((haxe.lang.DynamicObject)EventParamTemp2);
	}
	public virtual void Main (){}
}
