/*
 * Close button: resets the click layer to 0 and destroys its grandparent object.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Main_Scene_Button_Close : MonoBehaviour
{
	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 0;
		Destroy(this.transform.parent.parent.gameObject);
	}
}
