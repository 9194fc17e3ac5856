/*
 * Listens for "On_HxVip" notifications and switches on EventThingsName. "Init" fills the VIP text
 * meshes, progress bar and page scroller from EventParam. "Show" moves any SettingPage clone off
 * screen, saves the click layer and raises it to 2, then plays the show animation. "Hide" restores
 * both saved values, plays the hide animation, waits for the clip's length, then destroys the VIP
 * clone. The method returns IEnumerator so that Hide can wait, and Hide depends on values that
 * Show stored earlier.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;
public class VIP_Accept : MonoBehaviour {
	public Transform vip_frame;
	double totalNums = 1;
	/// <summary>
	/// Sprite width of a full bar; set_progess scales it by the fill ratio.
	/// </summary>
	double progessWidth = 287;
	GameObject bar;
	
	/// <summary>
	/// Holds the click layer that was active before Show, so Hide can restore it.
	/// </summary>
	int m_OldClickLayer;
	
	float m_SettingPagePostionY;
	
	GameObject m_setPageTranShow;
	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"On_HxVip");	
	}

	public IEnumerator On_HxVip(Notification e) {
		int VipLevel;
		int haveGoldNum;
		int needGold;
		DynamicObject info =(DynamicObject) Reflect.field(e.data,"EventParam");
		string caseString = (string) Reflect.field(e.data,"EventThingsName");
		switch (caseString) {
			case "Init":
			VipLevel = System.Convert.ToInt32(Reflect.field(info,"VipLevel"));
			haveGoldNum = System.Convert.ToInt32(Reflect.field(info,"Current"));
			needGold = System.Convert.ToInt32(Reflect.field(info,"NextLevel"));
			initVIPData (VipLevel,needGold,haveGoldNum);
			break;
			case "Show":
			m_setPageTranShow = GameObject.Find ("SettingPage(Clone)");
			if(m_setPageTranShow != null)
			{
				// Keeps the original y so that Hide can put the settings page back.
				m_SettingPagePostionY = m_setPageTranShow.transform.position.y;
				Vector3 showPos = m_setPageTranShow.transform.position;
				showPos.y = -100;
				m_setPageTranShow.transform.position = showPos;
			}
			m_OldClickLayer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = 2;/// permisson 2 to response to VipUI click!
			animation.Play("Windows_Show");
			break;
			case "Hide":
			if(m_setPageTranShow != null)
			{
				Vector3 hidePos = m_setPageTranShow.transform.position;
				hidePos.y = m_SettingPagePostionY;
				m_setPageTranShow.transform.position = hidePos;
			}
			ClickLayer.NowClickLayer = m_OldClickLayer;
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			DestroyImmediate(GameObject.Find ("VIP(Clone)"));
			break;
		}
	}
	
	public void initVIPData(int VIPNum,int needGoldNum,int nowGoldNum){
		bar = GameObject.Find ("VIP_Frame_Bar");
		TextMesh vip_grade_text = (TextMesh)GameObject.Find ("VIP_Grade_Text").GetComponent(typeof(TextMesh));
		string tankai = "VIP" + VIPNum + "会员";
		vip_grade_text.text = tankai;
		TextMesh vip_total_gold_text = (TextMesh)GameObject.Find ("VIP_Total_Gold_Text").GetComponent(typeof(TextMesh));
		string category = nowGoldNum + "元宝";
		vip_total_gold_text.text = category;
		// Levels below 10 show progress toward the next level; 10 or above shows the max-level
		// texts and a full bar.
		if(VIPNum < 10)
		{
			TextMesh vip_frame_text = (TextMesh)GameObject.Find ("VIP_Frame_Text").GetComponent(typeof(TextMesh));
			string tokyo = nowGoldNum + "/" + needGoldNum;
			vip_frame_text.text = tokyo;
			TextMesh vip_ue = (TextMesh)GameObject.Find ("VIP_Need_Gold_Text").GetComponent(typeof(TextMesh));
			// For example, needing 500 while holding 300 puts 200 in the text.
			string sarah = "再充值" + (needGoldNum - nowGoldNum) + "元宝,您将成为VIP" + (VIPNum + 1);
			vip_ue.text = sarah;
			set_progess(nowGoldNum,needGoldNum);
			Page_Drag vipcutdrag = (Page_Drag)GameObject.Find("VIP_Cut_Bg").GetComponent("Page_Drag");
			// Levels 0 and 1 both open the scroller on page 1; higher levels open on their own
			// page, out of 10.
			if(VIPNum > 1)
				vipcutdrag.init_page_info(10,VIPNum,3.8f);
			else
				vipcutdrag.init_page_info(10,1,3.8f);
		}
		else
		{
			TextMesh vip_frame_text = (TextMesh)GameObject.Find ("VIP_Frame_Text").GetComponent(typeof(TextMesh));
			vip_frame_text.text = "- max -";
			TextMesh vip_ue = (TextMesh)GameObject.Find ("VIP_Need_Gold_Text").GetComponent(typeof(TextMesh));
			vip_ue.text = "已达VIP满级";
			set_progess(100,100);
			Page_Drag vipcutdrag = (Page_Drag)GameObject.Find("VIP_Cut_Bg").GetComponent("Page_Drag");
			vipcutdrag.init_page_info(10,10,3.8f);
		}
	}

	/// <summary>
	/// bar is assigned in initVIPData, which must run first. With 50 of 200, rate is 0.25, so the
	/// sprite width is 71.75 and the x scale is 0.25.
	/// </summary>
	public void set_progess(double cur_num,double total_num){
		double rate = cur_num/total_num;
		The_2D_Tile_Sprite_MeshUV meshUv = (The_2D_Tile_Sprite_MeshUV)bar.GetComponent("The_2D_Tile_Sprite_MeshUV");
		meshUv.SpriteWidth = (float)(progessWidth * rate);
		meshUv.set_mesh_uv();
		Vector3 scale = bar.transform.localScale;
		scale.x = (float)(totalNums * rate);
		bar.transform.localScale = scale;
	}
}
