using System;
using UnityEngine;


[System.Serializable]
public class Tong_Page_On_Message_Come5 : MonoBehaviour {
	public Tong_Page_On_Message_Come5() {
	}
	/// <summary>
	/// Both hooks are empty, so this component does nothing at runtime.
	/// </summary>
	public virtual void Start() {
		// called at initialization step
	}
	public virtual void Update() {
		// called in main loop
	}
}
