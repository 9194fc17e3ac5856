/*
 * Toggles m_isChoose on each release. When it is set, the check mark m_costGoldHook moves to this
 * button's x; when it is cleared, the mark moves to x = 10. Twelve_Animals_Cost_Gold_OK_Button
 * reads m_isChoose.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Cost_Gold_hook_Button : MonoBehaviour
{
	public bool m_isChoose;

	public Transform m_costGoldHook;

	public Transform m_TWmainScene;

	public virtual void on_release()
	{
		m_isChoose = !m_isChoose;
		if (m_isChoose)
		{
			float num = transform.position.x;
			Vector3 position = m_costGoldHook.transform.position;
			float num2 = (position.x = num);
			Vector3 localPosition = (m_costGoldHook.transform.position = position);
		}
		else
		{
			int num3 = 10;
			Vector3 position2 = m_costGoldHook.transform.position;
			float num4 = (position2.x = num3);
			Vector3 localPosition2 = (m_costGoldHook.transform.position = position2);
		}
	}

	public virtual void Main()
	{
	}
}
