/*
 * Runs an optional confirmation page for hero drags between the left and right lists. A show
 * notification stores the drag data. If the shared BattleArrayAskPageShow flag is set, the page
 * moves on screen and clicks go to layer 4; otherwise the drag is forwarded at once. on_release
 * forwards the stored drag, updates the flag from the never-show marker, hides the page and
 * returns clicks to layer 1.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Battle_Array_Hero_Unequip_Page_Show : MonoBehaviour {
	public GameObject BtnNo;
	public GameObject Parent_Obj;
	public GameObject NeverShowObj;
	public GameObject PageShowPosObj;
	
	private string HeroId;
	private int CurPageLayer;
	private int ParentLayer;
	private DynamicObject DragInfo;
	private Vector3 PageShowPos;
	private Vector3 PageHidePos;

	public Battle_Array_Hero_Unequip_Page_Show() {
		CurPageLayer = 4;
		ParentLayer = 1;
	}
	
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver( this, "battle_array_hero_unequip_page_show");
		NotificationCenter.DefaultCenter().AddObserver( this, "battle_array_hero_unequip_page_hide");
		PageShowPos = PageShowPosObj.transform.position;
		PageHidePos = new Vector3(-1000,-1000,-1000);
	}
	
	public virtual void on_release() {
		// A visible never-show marker turns the shared flag off, so later drags skip this page.
		if (NeverShowObj.renderer.enabled == true){
			Battle_Array_Unequip_Ask_Page_Show.BattleArrayAskPageShow = false;
		}
		else{
			Battle_Array_Unequip_Ask_Page_Show.BattleArrayAskPageShow = true;
		}
		// on_release relies on an earlier show notification having stored DragInfo and HeroId.
		string _dra_type = (string)Reflect.field(DragInfo,"DragType");
		if (_dra_type == "Left_To_Right"){
			NotificationCenter.DefaultCenter().PostNotification(this,"left_to_right_replace_hero",DragInfo);
		}
		else if (_dra_type == "Right_To_Left"){
			NotificationCenter.DefaultCenter().PostNotification(this,"right_to_left_send_equip_info",HeroId);
		}
		set_page_visible(false);
		ClickLayer.NowClickLayer = ParentLayer;
	}

	public virtual void battle_array_hero_unequip_page_show(Notification e)  {
		DragInfo = (DynamicObject)e.data;
		string _dra_type = (string)Reflect.field(DragInfo,"DragType");
		HeroId = (string)Reflect.field(DragInfo,"HeroId");
		// Example: with the flag true, a Left_To_Right drag shows the page and waits; with the
		// flag false, it posts left_to_right_replace_hero right away. Any other DragType with the
		// flag false does nothing.
		if (Battle_Array_Unequip_Ask_Page_Show.BattleArrayAskPageShow){
			ClickLayer.NowClickLayer = CurPageLayer;
			set_page_visible(true);
		}
		else if (_dra_type == "Left_To_Right")  {
			NotificationCenter.DefaultCenter().PostNotification(this,"left_to_right_replace_hero",e.data);
		}
		else if (_dra_type == "Right_To_Left")  {
			NotificationCenter.DefaultCenter().PostNotification(this,"right_to_left_send_equip_info",HeroId);
		}
	}

	// The close button: the page goes without finishing the drag.
	public virtual void battle_array_hero_unequip_page_hide() {
		set_page_visible(false);
		ClickLayer.NowClickLayer = ParentLayer;
	}

	public virtual void set_page_visible(bool _visible) {
		if (_visible)	{
			Parent_Obj.transform.position = PageShowPos;
		}
		else	{
			Parent_Obj.transform.position = PageHidePos;
		}
	}
}
