/*
 * Handles a cost-confirmation button. When Twelve_Animals_Accept has the cost warning turned off,
 * it calls sendMessage90_1(0, true) at once. Otherwise it moves the warning panel on screen, fills
 * in its prompt and gives the OK button type 1 and code "90_1", which are sent after confirmation.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Cost_Gold_Must_Win : MonoBehaviour
{
	public Transform m_sendMessageTrans;

	public Transform m_showCostGoldWarn;

	public Transform m_showSceneOKButton;

	public virtual void on_release()
	{
		Twelve_Animals_Accept twelve_Animals_Accept = (Twelve_Animals_Accept)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Accept));
		if (!twelve_Animals_Accept.m_isShowCostWarnScene)
		{
			costGold();
			return;
		}
		// The click layer is raised to 3 while the warning panel is shown, and
		// Twelve_Animals_Cost_Gold_Close_Button sets it back to 1.
		ClickLayer.NowClickLayer = 3;
		Vector3 position = m_showCostGoldWarn.transform.position;
		int num = 0;
		float num2 = (position.x = num);
		Vector3 localPosition3 = (m_showCostGoldWarn.transform.position = position);
		ColorTextMain colorTextMain = (ColorTextMain)GameObject.Find("Twelve_Animals_Cost_Gold_Node/Twelve_Animals_Cost_Gold_Text").GetComponent(typeof(ColorTextMain));
		colorTextMain.change_text("<s:0.05><c:00ff00>花费25元宝直接胜利");
		Twelve_Animals_Cost_Gold_OK_Button twelve_Animals_Cost_Gold_OK_Button = (Twelve_Animals_Cost_Gold_OK_Button)m_showSceneOKButton.gameObject.GetComponent(typeof(Twelve_Animals_Cost_Gold_OK_Button));
		// The OK button keeps this pair and forwards it to Twelve_Animals_Php.sendMessage when it
		// is pressed.
		twelve_Animals_Cost_Gold_OK_Button.setCode(1, "90_1");
	}

	public virtual void costGold()
	{
		Twelve_Animals_Accept twelve_Animals_Accept = (Twelve_Animals_Accept)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Accept));
		if (!twelve_Animals_Accept.m_isPlayAnimation)
		{
			Twelve_Animals_Php twelve_Animals_Php = (Twelve_Animals_Php)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Php));
			twelve_Animals_Php.sendMessage90_1(0, true);
		}
	}

	public virtual void Main()
	{
	}
}
