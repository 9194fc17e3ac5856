/*
 * Left-list button that, on release, moves the highlight to its 1-based selectNum and shows that
 * slot's activity through the LimitActivityInit found in Awake.
 */
using UnityEngine;

[System.Serializable]
public class LimitActivityLeftBtn_Click
	: MonoBehaviour
{

	public 	int selectNum;
	public Transform LimitActivityContent_T;//main js
	LimitActivityInit LimitActivityJs;
	
	public virtual void  Awake (){
		LimitActivityJs = ((LimitActivityInit)(LimitActivityContent_T.GetComponent("LimitActivityInit")));
	}
	
	public 	virtual void on_release (){
		
		LimitActivityJs.game_set_figure_select(selectNum);
		LimitActivityJs.showDataInit(selectNum);
		
	}
	public virtual void Main (){
	}
}
