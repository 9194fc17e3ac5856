/*
 * Fills the dojo enemy panel from a dynamic data object, or swaps it for an all-pass view.
 * tong_dojo_page_enemy_info_init reads Progress first. Above 20 it hides the panel and shows the
 * all-pass sprites. Otherwise it fills the texts and hands quality and refresh state to
 * set_enemy_quality and set_free_quality_btn_state. It also posts SelectedQuality on
 * tong_enemy_quality_btn_select, so every observer of that name, such as the quality buttons,
 * updates from the same value.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Tong_Dojo_Enemy_Info_Init : MonoBehaviour
{
	/// <summary>
	/// Off-screen spot the panel is moved to in the all-pass view.
	/// </summary>
	private Vector3 EnemyInfoHidePos;

	public GameObject EnemyInfoShowPosObj;

	public GameObject EnemyInfo;

	public GameObject AllPassObj;

	public GameObject EnemyNameObj;

	public GameObject DifficultyObj;

	public GameObject PraiseObj;

	public GameObject QualityObj;

	public GameObject PraiseFreeBtnObj;

	public GameObject HeadBmpObj;

	public GameObject TimeObj;

	public GameObject ChapterTitleObj;

	/// <summary>
	/// Read by set_free_quality_btn_state at index 0 when the free button is locked and at index 1
	/// when it is usable, so it needs at least two entries.
	/// </summary>
	public Material[] TextMatetrial;

	public Tong_Dojo_Enemy_Info_Init()
	{
		EnemyInfoHidePos = new Vector3(0f, -100f, -100f);
	}

	public virtual void tong_dojo_page_enemy_info_init(haxe.lang.DynamicObject _data)
	{
		Tong_Dojo_Enemy_Info_Init self = this;
		// Progress decides the view: 21 or more gives the all-pass view, 20 or less the enemy
		// details, and it also feeds the chapter title.
		int progress = RuntimeServices.UnboxInt32(Reflect.field(_data, "Progress"));
		if (progress > 20)
		{
			EnemyInfo.transform.position = EnemyInfoHidePos;
			AllPassObj.renderer.enabled = true;
			((Component)AllPassObj.transform.Find("Tong_Daojo_All_Pass_Value")).renderer.enabled = true;
			((Component)AllPassObj.transform.Find("Tong_Daojo_All_Pass_Value2")).renderer.enabled = true;
		}
		else
		{
			// Detail view: the panel goes back to the marker's position, and the all-pass sprite
			// and both of its value children are hidden.
			EnemyInfo.transform.position = EnemyInfoShowPosObj.transform.position;
			AllPassObj.renderer.enabled = false;
			((Component)AllPassObj.transform.Find("Tong_Daojo_All_Pass_Value")).renderer.enabled = false;
			((Component)AllPassObj.transform.Find("Tong_Daojo_All_Pass_Value2")).renderer.enabled = false;
			// Name, Reward and RefreshTime are coerced to string when they arrive as another type.
			// Map is coerced to a dynamic object the same way.
			object nameValue = Reflect.field(_data, "Name");
			if (!(nameValue is string))
			{
				nameValue = RuntimeServices.Coerce(nameValue, typeof(string));
			}
			string enemyName = (string)nameValue;
			// Difficulty is turned into text with a percent sign appended, so 35 becomes "35%".
			string difficulty = RuntimeServices.op_Addition(Reflect.field(_data, "Difficulty").ToString(), "%");
			object rewardValue = Reflect.field(_data, "Reward");
			if (!(rewardValue is string))
			{
				rewardValue = RuntimeServices.Coerce(rewardValue, typeof(string));
			}
			string reward = (string)rewardValue;
			int quality = RuntimeServices.UnboxInt32(Reflect.field(_data, "Quality"));
			object mapValue = Reflect.field(_data, "Map");
			if (!(mapValue is haxe.lang.DynamicObject))
			{
				mapValue = RuntimeServices.Coerce(mapValue, typeof(haxe.lang.DynamicObject));
			}
			haxe.lang.DynamicObject map = (haxe.lang.DynamicObject)mapValue;
			object refreshTimeValue = Reflect.field(_data, "RefreshTime");
			if (!(refreshTimeValue is string))
			{
				refreshTimeValue = RuntimeServices.Coerce(refreshTimeValue, typeof(string));
			}
			string refreshTime = (string)refreshTimeValue;
			bool refreshBtnStatus = RuntimeServices.UnboxBoolean(Reflect.field(_data, "RefreshBtnStatus"));
			int selectedQuality = RuntimeServices.UnboxInt32(Reflect.field(_data, "SelectedQuality"));
			((TextMesh)ChapterTitleObj.GetComponent("TextMesh")).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("第", progress.ToString()), "/20关");
			// Every observer of this name updates from this value. The quality buttons light only
			// the one whose BtnEnemyQuality matches.
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_enemy_quality_btn_select", selectedQuality);
			((TextMesh)EnemyNameObj.GetComponent("TextMesh")).text = enemyName;
			((TextMesh)DifficultyObj.GetComponent("TextMesh")).text = difficulty;
			TextWarp praiseText = (TextWarp)PraiseObj.GetComponent("TextWarp");
			// The reward goes into the TextWarp component's or_text before fomat_text is called on
			// it, rather than into a TextMesh directly.
			praiseText.or_text = reward;
			praiseText.fomat_text();
			self.set_enemy_quality(quality);
			self.set_free_quality_btn_state(refreshBtnStatus, refreshTime);
			// The portrait cell is picked by Map's X and Y, unboxed as floats.
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(HeadBmpObj, RuntimeServices.UnboxSingle(Reflect.field(map, "X")), RuntimeServices.UnboxSingle(Reflect.field(map, "Y")));
		}
	}

	/// <summary>
	/// Shows a cumulative row of quality marks: all four are hidden first, then each one whose
	/// threshold the quality reaches is switched back on. Quality 3 lights blue and purple, 1 or
	/// less lights none, and 5 or more lights all four.
	/// </summary>
	private void set_enemy_quality(int quality)
	{
		Transform blue = QualityObj.transform.Find("Tong_Daojo_Right_Enemy_Info_Quality_Blue");
		Transform purple = QualityObj.transform.Find("Tong_Daojo_Right_Enemy_Info_Quality_Purple");
		Transform orange = QualityObj.transform.Find("Tong_Daojo_Right_Enemy_Info_Quality_Orange");
		Transform red = QualityObj.transform.Find("Tong_Daojo_Right_Enemy_Info_Quality_Red");
		((Component)blue).renderer.enabled = false;
		((Component)purple).renderer.enabled = false;
		((Component)orange).renderer.enabled = false;
		((Component)red).renderer.enabled = false;
		if (quality >= 2)
		{
			((Component)blue).renderer.enabled = true;
		}
		if (quality >= 3)
		{
			((Component)purple).renderer.enabled = true;
		}
		if (quality >= 4)
		{
			((Component)orange).renderer.enabled = true;
		}
		if (quality >= 5)
		{
			((Component)red).renderer.enabled = true;
		}
	}

	/// <summary>
	/// Gives the free upgrade button and its lock sprite opposite visibility and picks the text
	/// material from TextMatetrial. Both named objects are looked up across the scene on every
	/// call.
	/// </summary>
	private void set_free_quality_btn_state(bool _enable, string now_time)
	{
		PraiseFreeBtnObj.renderer.enabled = _enable;
		GameObject.Find("Tong_Daojo_Right_Enemy_Info_Btn_Level_Up_Free_Lock").renderer.enabled = !_enable;
		if (_enable)
		{
			GameObject.Find("Tong_Daojo_Right_Enemy_Info_Btn_Level_Up_Free_Text").renderer.material = TextMatetrial[1];
		}
		else
		{
			GameObject.Find("Tong_Daojo_Right_Enemy_Info_Btn_Level_Up_Free_Text").renderer.material = TextMatetrial[0];
		}
		// The timer object is shown only while the button is locked, and its text is written
		// while the button is locked.
		TimeObj.renderer.enabled = !_enable;
		Transform timeValue = TimeObj.transform.Find("Tong_Daojo_Right_Enemy_Info_Time_Value");
		((Component)timeValue).renderer.enabled = !_enable;
		if (!_enable)
		{
			((TextMesh)((Component)timeValue).GetComponent("TextMesh")).text = now_time;
		}
	}

	public virtual void Main()
	{
	}
}
