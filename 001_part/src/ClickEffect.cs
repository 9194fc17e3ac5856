/*
 * Each time a click or touch is released, this plays Click_Effect_Show and moves the object to the
 * matching world point, keeping its own z. In the Windows editor it watches left mouse-up;
 * elsewhere it checks whether the first touch has ended.
 */
using UnityEngine;
using System;

[Serializable]
public class ClickEffect : MonoBehaviour
{
	public Camera main_camera;

	public void Update()
	{
		if (Application.platform == RuntimePlatform.WindowsEditor)
		{
			if (Input.GetMouseButtonUp(0))
			{
				this.animation.Play("Click_Effect_Show");
				Vector3 vector = this.main_camera.ScreenToWorldPoint(Input.mousePosition);
				this.gameObject.transform.position = new Vector3(vector.x, vector.y, this.gameObject.transform.position.z);
			}
		}
		else
		{
			int touchCount = Input.touchCount;
			if (touchCount > 0)
			{
				Touch touch = Input.GetTouch(0);
				if (touch.phase == TouchPhase.Ended)
				{
					this.animation.Play("Click_Effect_Show");
					// The position still comes from Input.mousePosition, not from touch.position.
					Vector3 vector2 = this.main_camera.ScreenToWorldPoint(Input.mousePosition);
					this.gameObject.transform.position = new Vector3(vector2.x, vector2.y, this.gameObject.transform.position.z);
				}
			}
		}
	}

	public void Main()
	{
	}
}
