/*
 * Serializable record of a transform, its current and target positions, and an index.
 */
using UnityEngine;

[System.Serializable]
public class Menu_Param{
	
	public Transform Trans_my;
	public Vector3 pos_now;
	public Vector3 pos_aim;
	public int index;
	public Menu_Param(){
	}
}
