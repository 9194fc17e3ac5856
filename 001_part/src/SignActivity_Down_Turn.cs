/*
 * Switches the calendar between the current and the previous month on release. Both month title
 * sprites get their configured frames. SignActivity_Init is then fetched from
 * SignActivityContent_T, and set_data_init receives this month's week, day counts and data when
 * isCheck is true, or the previous month's otherwise.
 */
using UnityEngine;
using Haxe = haxe.lang;
using System;

[System.Serializable]
public class SignActivity_Down_Turn : MonoBehaviour
{
	public GameObject  currentMonth;//计算出的月份	
	public GameObject lastMonth;//计算出来的前一个月
	public int _X;
	public int _Y;
	public int _IntX;
	public int _IntY;
	public bool isCheck;	
	public Transform SignActivityContent_T;	
	private SignActivity_Init SignJs;
	public virtual void on_release () {
		SignJs =(SignActivity_Init)SignActivityContent_T.GetComponent("SignActivity_Init");
		The_2D_Tile_Sprite_MeshUV pic_last = (The_2D_Tile_Sprite_MeshUV)(lastMonth.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		pic_last.SpriteX = _IntX;
		pic_last.SpriteY = _IntY;
		pic_last.set_mesh_uv();
		The_2D_Tile_Sprite_MeshUV month_title_text = (The_2D_Tile_Sprite_MeshUV)(currentMonth.GetComponent("The_2D_Tile_Sprite_MeshUV"));
		month_title_text.SpriteX = _X;
		month_title_text.SpriteY = _Y;
		month_title_text.set_mesh_uv();
			if(isCheck)//nowMonth
			{ 
			    SignJs.set_data_init(SignJs.thisWeek,SignJs.lasMonthDays, SignJs.thisMonthDays,SignJs.thisDayData);
			}else
			{
             SignJs.set_data_init(SignJs.lashWeek,SignJs.beforeLasMonthDays, SignJs.lasMonthDays,SignJs.lastDayData);			
			}
	}
}
