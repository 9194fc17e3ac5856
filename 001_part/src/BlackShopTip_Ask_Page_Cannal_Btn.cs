/*
 * Cancelling the tip page moves it to a local y of -10 and hands clicks back to ParentLayer,
 * without posting any event.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShopTip_Ask_Page_Cannal_Btn : MonoBehaviour
{
	public int ParentLayer = 0;
	public Transform tipPage;

	public BlackShopTip_Ask_Page_Cannal_Btn() {}
	public virtual void on_release()
	{
		int num = -10;
		Vector3 localPosition = tipPage.transform.localPosition;
		localPosition.y = num;
		tipPage.transform.localPosition = localPosition;
		ClickLayer.NowClickLayer = ParentLayer;
	}
}
