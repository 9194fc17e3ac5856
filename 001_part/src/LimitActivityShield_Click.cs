/*
 * On release, moves the parent panel to (100,-1000,0) and sets ClickLayer.NowClickLayer to 1.
 */
using UnityEngine;

[System.Serializable]
public class LimitActivityShield_Click
	: MonoBehaviour
{

	public 	GameObject ParentObject;
	
	public 	virtual void on_release (){
		
		//关闭上级页面
		Vector3 v =new Vector3(100,-1000,0);
		ParentObject.transform.position = v;
		ClickLayer.NowClickLayer = 1;
	}
	public virtual void Main (){
	}
}
