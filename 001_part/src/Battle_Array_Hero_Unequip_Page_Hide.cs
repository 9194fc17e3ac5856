/*
 * Hides a page by moving Parent_Obj off to (-1000,-1000,-1000) instead of disabling it. It then
 * gives clicks back to layer 1.
 */
using UnityEngine;

[System.Serializable]
public class Battle_Array_Hero_Unequip_Page_Hide : MonoBehaviour{
	private Vector3 PageHidePos;
	public GameObject Parent_Obj;
	private int CurPageLayer;
	private int ParentLayer;

	public Battle_Array_Hero_Unequip_Page_Hide() {
		PageHidePos = new Vector3(-1000,-1000,-1000);
		CurPageLayer = 4;
		ParentLayer = 1;
	}
	
	public virtual void on_release() {
		Parent_Obj.transform.position = PageHidePos;
		ClickLayer.NowClickLayer = ParentLayer;
	}
}
