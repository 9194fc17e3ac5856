/*
 * On release, asks the Twelve_Animals_Php component on m_sendMessageTrans to send sendMessage90_1
 * with 2 and false, but only while its Twelve_Animals_Accept reports no animation playing.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Big : MonoBehaviour
{
	public Transform m_sendMessageTrans;

	public virtual void on_release()
	{
		Twelve_Animals_Accept twelve_Animals_Accept = (Twelve_Animals_Accept)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Accept));
		if (!twelve_Animals_Accept.m_isPlayAnimation)
		{
			Twelve_Animals_Php twelve_Animals_Php = (Twelve_Animals_Php)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Php));
			twelve_Animals_Php.sendMessage90_1(2, false);
		}
	}

	public virtual void Main()
	{
	}
}
