/*
 * Handles drops of hero head icons onto the left formation slots of the strength-hero battle
 * array. Awake subscribes to on_drag_result, and Start caches the page's
 * Strength_Hero_Battle_Array_Set_Page_Info on the same object. Each drag result is turned into a
 * swap or placement request sent through that page component. LeftHeroTablePos,
 * LeftHeroCenterPoint and LeftHeroPosition are indexed by the same slot number, so their order
 * must match, and the centre array must be at least as long as the table array.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_On_Head_Map_Move : MonoBehaviour
{
	private Strength_Hero_Battle_Array_Set_Page_Info PageInfo;
	private float crush_dis;
	private string MsgType;
	public Strength_Hero_Battle_Array_On_Head_Map_Move()
	{
		// This is the largest distance on the x/y plane between the drop point and a slot centre
		// for the drop to count as hitting that slot.
		this.crush_dis = 0.7f;
		this.MsgType = "StrengthHero";
	}
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_drag_result");
	}
	// Use this for initialization
	public virtual void Start()
	{
		this.PageInfo = (Strength_Hero_Battle_Array_Set_Page_Info)((Strength_Hero_Battle_Array_Set_Page_Info)this.gameObject.GetComponent("Strength_Hero_Battle_Array_Set_Page_Info"));
	}
	public virtual void on_drag_result(Notification e)
	{
		haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)e.data;
		this.set_drag_result(((UnityEngine.Vector3)Reflect.field(dynamicObject, "EndPos")), ((UnityEngine.GameObject)Reflect.field(dynamicObject, "OrginHeroObj")), ((string)Reflect.field(dynamicObject, "HeroId")));
	}
	/// <summary>
	/// Finds the nearest slot centre within crush_dis of the drop point, and the slot the dragged
	/// icon came from, then asks the page to swap or place heroes. It does nothing when no slot is
	/// hit, the origin slot is not found, the target slot is locked or the target is the origin.
	/// </summary>
	public virtual void set_drag_result(UnityEngine.Vector3 EndPos, UnityEngine.GameObject OrginHeroObj, string HeroId)
	{
		bool is_Crushed = false;
		int crush_pos_num = -1;
		float min_crush_dis = 100000.0f;
		int org_hero_num = -1;
		// 避免偶尔正好碰到原来的位置
		int i;
		for (i = 0; i < this.PageInfo.LeftHeroTablePos.Length; ++i) {
			// The origin is found by exact x and y equality with a slot's table position, and z is
			// ignored.
			if (OrginHeroObj.transform.position.x == this.PageInfo.LeftHeroTablePos[i].transform.position.x) {
				if (OrginHeroObj.transform.position.y == this.PageInfo.LeftHeroTablePos[i].transform.position.y) {
					org_hero_num = i;
				}
			}
			UnityEngine.Vector2 d_point = new UnityEngine.Vector2(EndPos.x, EndPos.y);
			UnityEngine.Vector3 CPos_2 = this.PageInfo.LeftHeroCenterPoint[i].transform.position;
			UnityEngine.Vector2 c_point = new UnityEngine.Vector2(CPos_2.x, CPos_2.y);
			// Only x and y count here. For example, a drop at (1.0, 0.5) with a centre at (1.3,
			// 0.9) gives a distance of 0.5, within 0.7, so that slot becomes the candidate until a
			// closer slot replaces it.
			float dis = UnityEngine.Vector2.Distance(d_point, c_point);
			if (dis <= this.crush_dis) {
				if (dis < min_crush_dis) {
					crush_pos_num = i;
					is_Crushed = true;
					min_crush_dis = dis;
				};
			}
		};
		if (is_Crushed) {
			if (org_hero_num != -1) {
				Battle_Array_Right_Box_Equip_Hero_Info TargetPositionHeroInfo = (Battle_Array_Right_Box_Equip_Hero_Info)((Battle_Array_Right_Box_Equip_Hero_Info)this.PageInfo.LeftHeroPosition[crush_pos_num].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info"));
				UnityEngine.GameObject lockSprite = ((UnityEngine.GameObject)this.PageInfo.LeftHeroPosition[crush_pos_num].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject);
				// A visible lock image marks a closed slot, so the drop is ignored.
				if (lockSprite.renderer.enabled) {
					return;
				};
				if (org_hero_num == crush_pos_num) {
					return;
				};
				Battle_Array_Right_Box_Equip_Hero_Info OrgHeroPositionInfo = (Battle_Array_Right_Box_Equip_Hero_Info)((Battle_Array_Right_Box_Equip_Hero_Info)this.PageInfo.LeftHeroPosition[org_hero_num].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info"));
				// If the target slot is occupied, the two equipped heroes are swapped, using the
				// id of the hero shown in that slot. If it is empty, this hero is placed into slot
				// crush_pos_num.
				if (TargetPositionHeroInfo.Is_Equiped_Hero) {
					Battle_Array_Hero_Info RightHeroinfo = (Battle_Array_Hero_Info)TargetPositionHeroInfo.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
					this.PageInfo.right_to_right_send_equip_info(HeroId, RightHeroinfo.HeroId, this.MsgType);
				}
				else {
					this.PageInfo.left_to_right_send_equip_info(HeroId, crush_pos_num, this.MsgType);
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
