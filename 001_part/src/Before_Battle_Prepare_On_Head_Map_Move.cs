/*
 * Handles a hero portrait dropped on the pre-battle page. on_drag_result is registered in Awake;
 * it unpacks EndPos, OrginHeroObj and HeroId from the dynamic payload and passes them to
 * set_drag_result. That method finds the slot the hero came from and the nearest slot centre, then
 * asks the page-info component fetched in Start to send either a swap request or a move request.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Before_Battle_Prepare_On_Head_Map_Move : MonoBehaviour
{
	private Before_Battle_Prepare_Set_Page_Info PageInfo;
	/// <summary>
	/// Largest 2D distance, in world units, between the drop point and a slot centre for the drop
	/// to count on that slot.
	/// </summary>
	private float crush_dis = 0.7f;
	private string MsgType = "Battle_Array_Before_Battle_Prepare";

	public Before_Battle_Prepare_On_Head_Map_Move() {}
	public virtual void Awake() {NotificationCenter.DefaultCenter().AddObserver((object)this, "on_drag_result");}
	public virtual void Start() {PageInfo = (Before_Battle_Prepare_Set_Page_Info)gameObject.GetComponent("Before_Battle_Prepare_Set_Page_Info");}
	public virtual void on_drag_result(Notification e)
	{
		object eData = e.data;
		if (!(eData is haxe.lang.DynamicObject)){eData = RuntimeServices.Coerce(eData, typeof(haxe.lang.DynamicObject));}
		haxe.lang.DynamicObject e2 = (haxe.lang.DynamicObject)eData;
		object f1 = Reflect.field(e2, "EndPos");
		object f2 = Reflect.field(e2, "OrginHeroObj");
		if (!(f2 is GameObject)){f2 = RuntimeServices.Coerce(f2, typeof(GameObject));}
		object f3 = Reflect.field(e2, "HeroId");
		if (!(f3 is string)){f3 = RuntimeServices.Coerce(f3, typeof(string));}
		set_drag_result((Vector3)f1, (GameObject)f2, (string)f3);
	}
	public virtual void set_drag_result(Vector3 EndPos, GameObject OrginHeroObj, string HeroId)
	{
		bool flag = false;
		int index = -1;
		float num = 100000;
		int num2 = -1;
		// One pass does two jobs. It finds the source slot by an exact x and y match against
		// LeftHeroTablePos, and it finds the slot centre nearest the drop point.
		for (int i = 0; i < ((System.Array) PageInfo.LeftHeroTablePos).Length; i++)
		{
			if (OrginHeroObj.transform.position.x == PageInfo.LeftHeroTablePos[i].transform.position.x){if (OrginHeroObj.transform.position.y == PageInfo.LeftHeroTablePos[i].transform.position.y){num2 = i;}}
			Vector2 v = new Vector2(EndPos.x, EndPos.y);
			float x = PageInfo.LeftHeroCenterPoint[i].transform.position.x;
			Vector3 position = PageInfo.LeftHeroCenterPoint[i].transform.position;
			Vector2 v2 = new Vector2(x, position.y);
			float num3 = Vector2.Distance(v, v2);
			// A slot qualifies at any distance up to and including crush_dis. Ties with the
			// current best are rejected, so the lowest index wins. Example: distances 0.5 and 0.3
			// pick index 1, and a single distance of 0.8 picks nothing.
			if (!(num3 > crush_dis) && !(num3 >= num))
			{
				index = i;
				flag = true;
				num = num3;
			}
		}
		// Nothing is sent unless a target slot was hit and the source slot was recognised.
		if (flag && !(num2 == -1))
		{
			Battle_Array_Right_Box_Equip_Hero_Info battle_Array_Right_Box_Equip_Hero_Info = (Battle_Array_Right_Box_Equip_Hero_Info)PageInfo.LeftHeroPosition[index].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			GameObject gameObject = PageInfo.LeftHeroPosition[index].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
			// A visible lock image on the target slot makes the drop be ignored.
			if (gameObject.renderer.enabled){return;}
			// Dropping the hero back onto the slot it came from changes nothing.
			if (num2 == index){return;}
			Battle_Array_Right_Box_Equip_Hero_Info battle_Array_Right_Box_Equip_Hero_Info2 = (Battle_Array_Right_Box_Equip_Hero_Info)PageInfo.LeftHeroPosition[num2].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			// An occupied target makes the two heroes swap by id. An empty target receives the
			// dragged hero at its index.
			if (battle_Array_Right_Box_Equip_Hero_Info.Is_Equiped_Hero)
			{
				Battle_Array_Hero_Info battle_Array_Hero_Info = (Battle_Array_Hero_Info)battle_Array_Right_Box_Equip_Hero_Info.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
				PageInfo.right_to_right_send_equip_info(HeroId, battle_Array_Hero_Info.HeroId, MsgType);
			}
			else {PageInfo.left_to_right_send_equip_info(HeroId, index, MsgType);}
		}
	}
}
