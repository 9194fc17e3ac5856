/*
 * Handles a release on the dojo notice page's confirm button according to
 * ClickLayer.NowClickLayer. Layer 2 posts the challenge selection and layer 3 posts the quality-up
 * selection. Both drop the layer to 1, and if CheckObj's renderer is enabled they clear the
 * matching Tong_Dojo_Notice_Page flag. In every case, the parent page is then moved to
 * PageHidePos.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Dojo_Notice_Page_Confirm_Btn_Clicked : MonoBehaviour {
	Vector3 PageHidePos;
	public GameObject ParentPage;
	public GameObject CheckObj;
	public Tong_Dojo_Notice_Page_Confirm_Btn_Clicked() {
		this.PageHidePos = new Vector3(-1000, -1000, -1000);
	}
	public virtual void on_release() {
		// called when the button is released
		if (ClickLayer.NowClickLayer == 2) {
			ClickLayer.NowClickLayer = 1;
			NotificationCenter.DefaultCenter().PostNotification((object)this, "tong_dojo_enemy_challenge_btn_select", null);
			if (this.CheckObj.renderer.enabled) Tong_Dojo_Notice_Page.TongDojoGeneralNoticeShow = false;
		} else if (ClickLayer.NowClickLayer == 3) {
			ClickLayer.NowClickLayer = 1;
			NotificationCenter.DefaultCenter().PostNotification((object)this, "tong_dojo_enemy_quality_up_btn_select", null);
			if (this.CheckObj.renderer.enabled) Tong_Dojo_Notice_Page.TongDojoQualityUpNoticeShow = false;
		}
		this.ParentPage.transform.position = this.PageHidePos;
	}
}
