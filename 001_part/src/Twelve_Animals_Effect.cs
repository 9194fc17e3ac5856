/*
 * Sets the click layer to 10, then after timeOut seconds resets it to 1 and destroys this object.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Effect : MonoBehaviour
{
	public float timeOut = 1.5f; 
	public virtual void Awake() {
		ClickLayer.NowClickLayer = 10; 
		Invoke("DestroyNow", timeOut);
	}
	public virtual void DestroyNow() 
	{
		ClickLayer.NowClickLayer = 1; 
		DestroyObject(gameObject);
	}
}
