/*
 * Handles a cost-confirmation button. When Twelve_Animals_Accept has the cost warning turned off,
 * it calls sendMessage90_3 at once. Otherwise it moves the warning panel on screen, fills in its
 * prompt and gives the OK button type 0 and code "90_3", which are sent after confirmation.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Button_Direct_Open : MonoBehaviour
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
		// The click layer is raised to 3 while the warning panel is shown, and the close button
		// restores it to 1.
		ClickLayer.NowClickLayer = 3;
		Vector3 position = m_showCostGoldWarn.transform.position;
		int num = 0;
		float num2 = (position.x = num);
		Vector3 localPosition3 = (m_showCostGoldWarn.transform.position = position);
		ColorTextMain colorTextMain = (ColorTextMain)GameObject.Find("Twelve_Animals_Cost_Gold_Node/Twelve_Animals_Cost_Gold_Text").GetComponent(typeof(ColorTextMain));
		colorTextMain.change_text("<s:0.05><c:00ff00>花费100元宝直接开启前5张");
		Twelve_Animals_Cost_Gold_OK_Button twelve_Animals_Cost_Gold_OK_Button = (Twelve_Animals_Cost_Gold_OK_Button)m_showSceneOKButton.gameObject.GetComponent(typeof(Twelve_Animals_Cost_Gold_OK_Button));
		// This replaces any type and code left on the shared OK button by the other cost button.
		twelve_Animals_Cost_Gold_OK_Button.setCode(0, "90_3");
	}

	public virtual void costGold()
	{
		Twelve_Animals_Accept twelve_Animals_Accept = (Twelve_Animals_Accept)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Accept));
		if (!twelve_Animals_Accept.m_isPlayAnimation)
		{
			Twelve_Animals_Php twelve_Animals_Php = (Twelve_Animals_Php)m_sendMessageTrans.GetComponent(typeof(Twelve_Animals_Php));
			twelve_Animals_Php.sendMessage90_3();
		}
	}

	public virtual void Main()
	{
	}
}
