/*
 * Closes the explanation by moving the main scene to x = 0 and the explanation scene to x = -20,
 * the reverse of Twelve_Animals_Button_Show_Explain. Only x changes, so y and z keep their values.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Explain_Close : MonoBehaviour
{
	public Transform m_twelveAnimalsMainScene;

	public Transform m_twelveAnimalsExplainScene;

	public virtual void on_release()
	{
		int num = 0;
		Vector3 position = m_twelveAnimalsMainScene.transform.position;
		float num2 = (position.x = num);
		Vector3 localPosition = (m_twelveAnimalsMainScene.transform.position = position);
		int num3 = -20;
		Vector3 position2 = m_twelveAnimalsExplainScene.transform.position;
		float num4 = (position2.x = num3);
		Vector3 localPosition2 = (m_twelveAnimalsExplainScene.transform.position = position2);
	}

	public virtual void Main()
	{
	}
}
