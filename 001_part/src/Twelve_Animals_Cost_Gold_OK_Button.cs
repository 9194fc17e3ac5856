/*
 * Confirms the cost warning. setCode stores a type and a code from the button that opened the
 * panel, and on release they are forwarded to Twelve_Animals_Php.sendMessage unless an animation
 * is playing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Cost_Gold_OK_Button : MonoBehaviour
{
	public Transform m_TWmainScene;

	public Transform m_hook;

	public Transform m_sendMessageTrans;

	private string m_code;

	private object m_type;

	public virtual void on_release()
	{
		Twelve_Animals_Cost_Gold_hook_Button twelve_Animals_Cost_Gold_hook_Button = (Twelve_Animals_Cost_Gold_hook_Button)m_hook.gameObject.GetComponent(typeof(Twelve_Animals_Cost_Gold_hook_Button));
		Twelve_Animals_Accept twelve_Animals_Accept = (Twelve_Animals_Accept)m_TWmainScene.gameObject.GetComponent(typeof(Twelve_Animals_Accept));
		// A ticked hook turns the warning off for later presses, so the opening buttons then call
		// costGold directly.
		twelve_Animals_Accept.m_isShowCostWarnScene = !twelve_Animals_Cost_Gold_hook_Button.m_isChoose;
		if (!twelve_Animals_Accept.m_isPlayAnimation)
		{
			Twelve_Animals_Php twelve_Animals_Php = (Twelve_Animals_Php)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Php));
			twelve_Animals_Php.sendMessage(RuntimeServices.UnboxInt32(m_type), m_code);
		}
	}

	public virtual void setCode(int type, string code)
	{
		m_code = code;
		m_type = type;
	}

	public virtual void Main()
	{
	}
}
