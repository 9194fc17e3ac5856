/*
 * Shows the explanation by swapping x positions: the main scene goes to x = -20 and the
 * explanation scene to x = 0, while y and z stay as they are.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Show_Explain : MonoBehaviour
{
	public Transform m_TWMainScene;

	public Transform m_explainScene;

	public virtual void on_release()
	{
		int num = -20;
		Vector3 position = m_TWMainScene.transform.position;
		float num2 = (position.x = num);
		Vector3 localPosition = (m_TWMainScene.transform.position = position);
		int num3 = 0;
		Vector3 position2 = m_explainScene.transform.position;
		float num4 = (position2.x = num3);
		Vector3 localPosition2 = (m_explainScene.transform.position = position2);
	}

	public virtual void Main()
	{
	}
}
