/*
 * Hides the cost warning panel by moving it to x = 10 and sets the click layer back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Cost_Gold_Close_Button : MonoBehaviour
{
	public Transform m_costGoldScene;

	public virtual void on_release()
	{
		int num = 10;
		Vector3 position = m_costGoldScene.transform.position;
		float num2 = (position.x = num);
		Vector3 localPosition = (m_costGoldScene.transform.position = position);
		ClickLayer.NowClickLayer = 1;
	}

	public virtual void Main()
	{
	}
}
