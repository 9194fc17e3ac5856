/*
 * Builds the skill description list when an on_HxSkillExplain_Init notification arrives with
 * EventThingsName "Init". EventParam is an array of skill entries. For each entry, an item is
 * cloned from SkillExplainItem under this object, its icon UVs and its name, target and effect
 * texts are filled, and it is placed in a grid of four rows per column. The page count then goes
 * to the Page_Drag component on this same object.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class GatherHero_SkillExplain_CreateList : MonoBehaviour
{
	//英雄技能的说明条目
	public Transform SkillExplainItem;
	public GameObject StartPoint;
	/// <summary>
	/// This is a float so that i/EachPageShowNum and total/EachPageShowNum are not truncated to
	/// integers before Floor and Ceil are applied.
	/// </summary>
	float EachPageShowNum = 4;
	int CurrentPage = 1;
	/// <summary>
	/// Passed to Page_Drag together with the page count and the starting page.
	/// </summary>
	float EachPageDis = 4.5f;
	ArrayList AllItem = new ArrayList();
	
	public virtual void Awake ()
	{
		//监听创建技能说明界面
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxSkillExplain_Init");
	}

	public virtual void on_HxSkillExplain_Init(Notification e)
	{
		if (!Reflect.field(e.data, "EventThingsName").Equals("Init"))
		{
			return;
		}
		
		//创建条目数据
		object eventParam = Reflect.field(e.data, "EventParam");
		int total = HxArray.getLength(((Array) eventParam));
		DynamicObject _eachItemData = null;
		The_2D_Tile_Sprite_MeshUV _eachItemIcon = null;
		DynamicObject _eachItemMapPos = new DynamicObject();
		TextMesh _eachItenName = null;
		TextMesh _eachItenTarget = null;
		TextWarp _eachItenEffect = null;


		//添加英雄技能说明
		Transform  _eachItem;
		
		for(int i=0;i<total;i++)
		{
			object itemObj = HxArray.getChildByIndex(((Array) eventParam), i);
			_eachItemData = (DynamicObject) itemObj;
			
			object mapObj = Reflect.field(_eachItemData, "Map");
			_eachItemMapPos = (DynamicObject) mapObj;
			
			//添加对象实例
			_eachItem = (Transform) UnityEngine.Object.Instantiate(SkillExplainItem);
			_eachItem.parent = gameObject.transform;
			
			// Each clone is kept in AllItem, and this class never clears the list, so a second
			// Init adds to it.
			AllItem.Add(_eachItem);

			
			
			/*设置英雄头像*/
			_eachItemIcon = ((The_2D_Tile_Sprite_MeshUV)(
				_eachItem.FindChild("SkillExplainItem_HeroHead").GetComponent("The_2D_Tile_Sprite_MeshUV")));
			
			_eachItemIcon.SpriteX = Convert.ToSingle(Reflect.field(_eachItemMapPos, "X"));
			_eachItemIcon.SpriteY = Convert.ToSingle(Reflect.field(_eachItemMapPos, "Y"));
			_eachItemIcon.set_mesh_uv();
			
			/*设置英雄名称*/
			_eachItenName = ((TextMesh)(
				_eachItem.FindChild("SkillExplainItem_Text_Name").GetComponent(
				typeof(TextMesh))));
			
			_eachItenName.text = (string) Reflect.field(_eachItemData, "Name");
			
			/*设置英雄说明目标*/
			_eachItenTarget = ((TextMesh)(
				_eachItem.FindChild("SkillExplainItem_Text_Target").GetComponent(
				typeof(TextMesh))));
			
			_eachItenTarget.text = (string) Reflect.field(_eachItemData, "Target");

			/*设置英雄说明效果*/
			_eachItenEffect = ((TextWarp)(
				_eachItem.FindChild("SkillExplainItem_Text_Effect").GetComponent(
				"TextWarp")));

			_eachItenEffect.or_text = (string) Reflect.field(_eachItemData, "Effect");
			
			/*设置英雄位置*/
			//每floor条目，x开始,换行重新置0
			Vector3 _pos = _eachItem.localPosition;
			// The column is floor(i/4). Items 0 to 3 get x 0, and items 4 to 7 get x 0.3669657.
			_pos.x = (0.3669657f) * Mathf.Floor(i/EachPageShowNum);
			_eachItem.localPosition = _pos;
			
			_pos = _eachItem.localPosition;
			// The row within a page is i%4. For example, item 5 gets y = 0.01760387 + 0.23951653 ≈
			// 0.2571.
			_pos.y = ( 0.01760387f + 0.23951653f * (i%EachPageShowNum));
			_eachItem.localPosition = _pos;
		}
		
		//一次显示4条目，根据数据获取得到页码
		int _eachPageTotal = (int)Mathf.Ceil(total/EachPageShowNum);
		
		//获取拖动帮脚本
		Page_Drag _pageDrag = ((Page_Drag)(transform.GetComponent("Page_Drag")));
		_pageDrag.init_page_info(_eachPageTotal,CurrentPage,EachPageDis);		
	}

	public virtual void Main()
	{
	}
} // class GatherHero_SkillExplain_CreateList
