/*
 * Reward picture handler that fills the tip text from the reward at 0-based RewardNum, moves the
 * tip panel to the origin and sets click layer 2.
 */
using UnityEngine;

[System.Serializable]
public class LimitActivity_RewardPic_Click
	: MonoBehaviour
{

	public 	GameObject ParentObject;
	public 	int RewardNum;
	public Transform LimitActivityContent_T;//main js
	LimitActivityInit LimitActivityJs;
	
	public virtual void  Awake (){
		LimitActivityJs = ((LimitActivityInit)(LimitActivityContent_T.GetComponent("LimitActivityInit")));
	}
	
	public 	virtual void on_release (){
		

		ClickLayer.NowClickLayer = 2;
		LimitActivityJs.tip_contents_set(RewardNum);
		Vector3 v =new Vector3(0,0,0);
		ParentObject.transform.position = v;
		ClickLayer.NowClickLayer = 2;
	}
	public virtual void Main (){
	}
}
