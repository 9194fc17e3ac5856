/*
 * Page arrow handler: "rightClick" raises currentPage, capped at pages, and "leftClick" lowers it,
 * floored at 1. Then the highlight returns to slot 1, the left list is rebuilt and the page's
 * first entry is shown.
 */
using UnityEngine;

[System.Serializable]
public class LimitActivity_Page_Change
	: MonoBehaviour
{

	public 	string clickName;
	public Transform LimitActivityContent_T;//main js
	LimitActivityInit LimitActivityJs;
	
	public virtual void  Awake (){
		LimitActivityJs = ((LimitActivityInit)(LimitActivityContent_T.GetComponent("LimitActivityInit")));
	}
	
	public 	virtual void on_release (){
		
		if(clickName=="rightClick"){
			
			LimitActivityJs.currentPage = LimitActivityJs.currentPage+1;
			// With pages 3 and currentPage 3, a right click gives 4, which is set back to 3.
			if(LimitActivityJs.currentPage>=LimitActivityJs.pages)
				LimitActivityJs.currentPage = LimitActivityJs.pages;
			
		}else if(clickName=="leftClick"){
			
			LimitActivityJs.currentPage = LimitActivityJs.currentPage-1;
			if(LimitActivityJs.currentPage<=1)
				LimitActivityJs.currentPage = 1;
		}
		
		LimitActivityJs.game_set_figure_select(1);//手指选中指向默认值
		LimitActivityJs.left_btn_content_set();
		LimitActivityJs.showDataInit(1);
	}
	public virtual void Main (){
	}
}
