/*
 * Builds a 3-row by 5-column grid of m_propsButtonBg copies on Awake and parents them under this
 * object. Each copy is offset 0.6 units from m_fristPropsButtonPostion, on x by column and on y by
 * row.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Create_Prop_BG : MonoBehaviour
{
	public Transform m_propsButtonBg;

	public Transform m_fristPropsButtonPostion;

	public virtual void Awake()
	{
		int num = 0;
		while (num < 3)
		{
			int num2 = 0;
			while (num2 < 5)
			{
				Transform transform = (Transform)UnityEngine.Object.Instantiate(m_propsButtonBg);
				float num3 = m_fristPropsButtonPostion.transform.position.x + 0.6f * (float)num2;
				Vector3 position = transform.position;
				float num4 = (position.x = num3);
				Vector3 localPosition = (transform.position = position);
				float num5 = m_fristPropsButtonPostion.transform.position.y + 0.6f * (float)num;
				Vector3 position2 = transform.position;
				float num6 = (position2.y = num5);
				Vector3 localPosition2 = (transform.position = position2);
				// Names run from 0 to 14, row by row: row 2, column 3 gives index 13 at offset
				// (1.8, 1.2).
				transform.name = "TwelveAnimalsPropsButtonBg" + (num * 5 + num2);
				transform.parent = base.transform;
				num2++;
			}
			num++;
		}
	}

	public virtual void Main()
	{
	}
}
