/*
 * Handles a hero portrait dropped on the battle array screen. On on_drag_result, it finds the left
 * slot the portrait came from by exact position match, and the slot center nearest the drop point
 * within crush_dis. Both must be found, the target slot must not be locked and it must differ from
 * the origin. If so, the Set_Page_Info base of PageInfo is asked to save either a swap with the
 * hero already in the target slot or a move into an empty slot.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class Gather_Hero_Battle_Array_On_Head_Map_Move : MonoBehaviour 
{
	protected Gather_Hero_Battle_Array_Set_Page_Info PageInfo;

	/// <summary>
	/// Largest distance on the x–y plane at which a drop counts as hitting a slot center.
	/// </summary>
	protected float crush_dis =0.7f;
	//发送给谁的消息内容
	string MsgType="GatherHero";


	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_drag_result");
	}

	// Use this for initialization
	public virtual void Start ()
	{
		PageInfo = (Gather_Hero_Battle_Array_Set_Page_Info) gameObject.GetComponent("Gather_Hero_Battle_Array_Set_Page_Info");
	}
	
	public virtual void on_drag_result(Notification e)
	{
		DynamicObject _Msg = (DynamicObject) e.data;
		set_drag_result((Vector3)Reflect.field(_Msg, "EndPos"),(GameObject) Reflect.field(_Msg, "OrginHeroObj"),(string)Reflect.field(_Msg, "HeroId"));
	}
		
	public virtual void set_drag_result(Vector3 EndPos,GameObject OrginHeroObj,string HeroId)
	{
	
		bool CrushState = false;
		int CrushIndex = -1;
		// Starts above any real distance. The first slot within crush_dis wins, and a later slot
		// replaces it only when strictly closer.
		float MinCrushDis = 100000f;
		int OrginHeroIndex = -1;

		// LeftHeroCenterPoint is read with the same index, so it needs at least as many entries as
		// LeftHeroTablePos.
		for(int i=0;i<PageInfo.LeftHeroTablePos.Length;i++)
		{
			
			//process Orgin pos of a hero GameObject
			if(OrginHeroObj.transform.position.x == PageInfo.LeftHeroTablePos[i].transform.position.x)
			{
				if(OrginHeroObj.transform.position.y == PageInfo.LeftHeroTablePos[i].transform.position.y)
				{
					OrginHeroIndex = i;
				}
			}

			Vector2 _firstPos = new Vector2(EndPos.x,EndPos.y);
			Vector2 _secondPos = new Vector2(PageInfo.LeftHeroCenterPoint[i].transform.position.x,PageInfo.LeftHeroCenterPoint[i].transform.position.y);
			
			float _Disbetween = Vector2.Distance(_firstPos,_secondPos);

			// For example, distances of 0.5 to slot 1 and 0.3 to slot 2 pick slot 2. A distance of
			// 0.8 is ignored.
			if(_Disbetween <= crush_dis && _Disbetween < MinCrushDis)
			{
				CrushIndex = i;
				CrushState = true;
				MinCrushDis = _Disbetween;
			}
		}

		//交换位置
		if(CrushState && OrginHeroIndex!=-1)
		{
			Battle_Array_Right_Box_Equip_Hero_Info Drag_End_Right_Info_script = (Battle_Array_Right_Box_Equip_Hero_Info) PageInfo.LeftHeroPosition[CrushIndex].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			
			
			//判断是否可用
			GameObject Position_Lock = ((GameObject)(
				PageInfo.LeftHeroPosition[CrushIndex].transform.Find(
				"Battle_Array_Empty_Head_Bmp_Lock").gameObject));
			// A slot whose lock image is rendered accepts no drop.
			if(Position_Lock.renderer.enabled == true)
			{
				return;
			}
			
			//判断站位是否发生了改变
			if(OrginHeroIndex == CrushIndex)
			{
				return;
			}
			
			Battle_Array_Right_Box_Equip_Hero_Info Drag_Orgin_Right_Info_script = 
			(Battle_Array_Right_Box_Equip_Hero_Info) PageInfo.LeftHeroPosition[OrginHeroIndex].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info");
			
			// If the target holds a hero, both hero ids go to right_to_right_send_equip_info.
			// Otherwise the dragged id and the target slot index go to
			// left_to_right_send_equip_info.
			if(Drag_End_Right_Info_script.Is_Equiped_Hero)
			{
				//如果是右边的插入
				Battle_Array_Hero_Info hero_info = (Battle_Array_Hero_Info)Drag_End_Right_Info_script.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info));
				
				//进行保存，并且重新读取
				((Set_Page_Info)PageInfo).right_to_right_send_equip_info(HeroId,hero_info.HeroId,MsgType);
				
			}else{
				
				//如果是左边的插入
				((Set_Page_Info)PageInfo).left_to_right_send_equip_info(HeroId,CrushIndex,MsgType);
				
			}
		}
	}
	
	public virtual void Main(){}
} // class Gather_Hero_Battle_Array_On_Head_Map_Move
