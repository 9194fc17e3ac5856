/*
 * Fills the loyalty panel from an "on_HxLoyalty_Init" notification whose EventThingsName is
 * "Init". It writes the level text, the current/max experience text and progress bar, the current
 * and next effect bonuses, and the current count. The cost text and Loyalty_Num.num are seeded
 * only while num is 0. It then places either the upgrade or the disabled button at x = -30 and the
 * other at a fixed x, depending on whether the count is zero. setScaleX turns the experience ratio
 * into the bar's sprite width and x scale.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Loyalty_Init : MonoBehaviour
{
	/// <summary>
	/// totalScaleX is the bar's x scale at 100%, and barWidth is its sprite width at 100%.
	/// </summary>
	public Loyalty_Init()
	{
		totalScaleX = 3.9f;
		barWidth = 287;
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyalty_Init");
	}

	public virtual void on_HxLoyalty_Init(Notification e)
	{
		// Other EventThingsName values that reach this observer are ignored.
		if(!object.Equals(Reflect.field(e.data, "EventThingsName"), "Init")) return;

		DynamicObject _eventParam = Reflect.field(e.data, "EventParam") as DynamicObject;
		TextMesh _textmesh = (TextMesh)transform.Find("Loyalty_Lv").GetComponent(typeof(TextMesh));
		_textmesh.text = "丹心等级：" + Reflect.field(_eventParam, "DXLv").ToString() + " 级";

		int d_CurExp = Convert.ToInt32(Reflect.field(_eventParam, "CurDXExp"));
		int d_MaxExp = Convert.ToInt32(Reflect.field(_eventParam, "MaxDXExp"));

		TextMesh _textmesh2 = (TextMesh)transform.Find("Loyalty_Progress_Text").GetComponent(typeof(TextMesh));
		_textmesh2.text = d_CurExp.ToString() + "/" + d_MaxExp.ToString();
		setScaleX(d_CurExp,d_MaxExp);

		TextMesh _textmesh3 = (TextMesh)transform.Find("Loyalty_CurLv").GetComponent(typeof(TextMesh));
		_textmesh3.text = "当前等级：丹魂效果 +" + Reflect.field(_eventParam, "CurDXLv");

		TextMesh _textmesh4 = (TextMesh)transform.Find("Loyalty_NextLv").GetComponent(typeof(TextMesh));
		_textmesh4.text = "下一等级： 丹魂效果 +" + Reflect.field(_eventParam, "NxtDXLv");

		TextMesh _textmesh5 = (TextMesh)transform.Find("Loyalty_Cur_Value").GetComponent(typeof(TextMesh));
		_textmesh5.text = Reflect.field(_eventParam, "CurLDNum").ToString();

		TextMesh _textmesh6 = (TextMesh)transform.Find("Loyalty_Cost_Value").GetComponent(typeof(TextMesh));
		// Later Init events leave the cost text and num unchanged unless num has dropped back to
		// 0.
		if(((Loyalty_Num)(transform).GetComponent(typeof(Loyalty_Num))).num == 0)
		{
			_textmesh6.text = Reflect.field(_eventParam, "CurLDNum").ToString();
			((Loyalty_Num)(transform).GetComponent(typeof(Loyalty_Num))).num = Convert.ToInt32(Reflect.field(_eventParam, "CurLDNum")); //初始化数量
		}

		// A count of zero puts the upgrade button at x = -30 and the disabled button at its set x;
		// any other count swaps them. These are world-space positions.
		if(Convert.ToInt32(Reflect.field(_eventParam, "CurLDNum")) == 0)
		{
			int y = -30;
			Vector3 _pos_upgrade = transform.Find("Loyalty_Upgrade_Btn").transform.position;
			_pos_upgrade.x = y; transform.Find("Loyalty_Upgrade_Btn").transform.position = _pos_upgrade;
			
			float x2 = 3.18043871f;
			Vector3 _pos_uDisable = transform.Find("Loyalty_Disabled_Btn").transform.position;
			_pos_uDisable.x = x2; transform.Find("Loyalty_Disabled_Btn").transform.position = _pos_uDisable;
		}
		else
		{
			int x = -30;
			Vector3 _pos_uDisable = transform.Find("Loyalty_Disabled_Btn").transform.position;
			_pos_uDisable.x = x; transform.Find("Loyalty_Disabled_Btn").transform.position = _pos_uDisable;
			
			float y2 = 3.16770244f;
			Vector3 _pos_upgrade = transform.Find("Loyalty_Upgrade_Btn").transform.position;
			_pos_upgrade.x = y2; transform.Find("Loyalty_Upgrade_Btn").transform.position = _pos_upgrade;
		}
	}

	/// <summary>
	/// Example: press_value 50 and totalValue 200 give persent 0.25, SpriteWidth 71.75 and an x
	/// scale of 0.975. If totalValue is 0, persent stays 0, so the width and x scale are both 0 and
	/// no division happens. The y scale is always 0.145.
	/// </summary>
	public virtual void setScaleX(float press_value, float totalValue)
	{
		float lerpX = default(float);
		float persent = default(float);
		The_2D_Tile_Sprite_MeshUV _meshUV = (The_2D_Tile_Sprite_MeshUV)transform.Find("Loyalty_ProgressBar").GetComponent("The_2D_Tile_Sprite_MeshUV");

		if(totalValue!= 0)
		{
			persent = press_value/totalValue;
			lerpX = totalScaleX*persent;
			_meshUV.SpriteWidth = persent*barWidth; //进度
		}
		else
		{
			lerpX = totalScaleX*persent;
			_meshUV.SpriteWidth = 0;
		}
		_meshUV.set_mesh_uv ();			
		transform.Find("Loyalty_ProgressBar").localScale = new Vector3(lerpX, 0.145f, 1);
	}

	private float totalScaleX;
	private float barWidth;

	public virtual void Main (){}
}
