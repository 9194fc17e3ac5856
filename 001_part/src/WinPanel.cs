/*
 * Fills the gang fight result panel from one data object. The gate name and player damage go into
 * colored text, and the reward goes into a plain text mesh. Two ranked lists are built from
 * gangList and playerList, and the success flag picks which tile of the title sprite is shown.
 */
using UnityEngine;
using System;
using haxe.lang;

[System.Serializable]
public class WinPanel : MonoBehaviour {
	public Transform WinPanelSingle;

	public Transform[] AllListMc;
	
	public Transform[] Msg;
	
	public virtual void Start ()  {
	}
	
	public virtual void set_msg (DynamicObject _v)  {
		string Gate_Name = (string)Reflect.field(_v, "topInfo");
		ColorTextMain Gate_NameTxt = (ColorTextMain)((Component)this.Msg[0].GetComponent(typeof(ColorTextMain)));
		Gate_NameTxt.Text = Gate_Name;
		Gate_NameTxt.change_text(Gate_NameTxt.Text);
		object _left_arr = Reflect.field(_v, "gangList");
		object _right_arr = Reflect.field(_v, "playerList");
		this.create_list(_left_arr,"left");
		this.create_list(_right_arr,"right");
		string _player_damage = (string)Reflect.field(_v, "playerDamage");
		ColorTextMain Player_DamageTxt = (ColorTextMain)((Component)this.Msg[1].GetComponent(typeof(ColorTextMain)));
		Player_DamageTxt.Text = _player_damage;
		Player_DamageTxt.change_text(Player_DamageTxt.Text);
		string _reward_info = (string)Reflect.field(_v, "rewardInfo");
		TextMesh Reward_InfoTxt = (TextMesh)((Component)this.Msg[2].GetComponent(typeof(TextMesh)));
		Reward_InfoTxt.text = _reward_info;
		bool _attack_result = (bool)Reflect.field(_v, "success");
		The_2D_Tile_Sprite_MeshUV TitleName = (The_2D_Tile_Sprite_MeshUV)((Component)this.transform.Find("TitleName").GetComponent("The_2D_Tile_Sprite_MeshUV")) ;
		// Both results use column 1: success shows the tile at y 134, failure the one at y 199.
		if (_attack_result){
			TitleName.SpriteX = 1;
			TitleName.SpriteY = 134;
		}
		else{
			TitleName.SpriteX = 1;
			TitleName.SpriteY = 199;
		}
		TitleName.set_mesh_uv();
	}
	
	public virtual void create_list(object _WinListArr, string _location) {
		int MaxCount = 3;
		// At most three entries are shown: a list of five gives Length 3, and a list of one gives
		// 1.
		int Length = System.Math.Min(MaxCount, HxArray.getLength((Array)_WinListArr));
		float ListSpace = 0.27063513f;
		int StartPos;
		// Any location other than left goes into the second list container.
		if (_location == "left") StartPos = 0;
		else StartPos = 1;
		for(int i = 0; i < Length; i++){
			DynamicObject GangMemberInfo = (DynamicObject)HxArray.getChildByIndex((Array)_WinListArr, i);
			var geo = (Transform) GameObject.Instantiate(this.WinPanelSingle);
			geo.parent = this.AllListMc[StartPos].transform;
			// Rows stack upward by ListSpace, so the third row (i=2) sits at y of about 0.541.
			geo.localPosition = new Vector3(0,ListSpace*i,1);
			
			TextMesh Position = (TextMesh)((Component)geo.transform.Find("T1").GetComponent(typeof(TextMesh)));
			Position.text = (i+1).ToString();
			TextMesh Name1 = (TextMesh)((Component)geo.transform.Find("T2").GetComponent(typeof(TextMesh)));
			string MemberName = (string)Reflect.field(GangMemberInfo,"name");
			Name1.text = MemberName;
			TextMesh Contrition = (TextMesh)((Component)geo.transform.Find("T3").GetComponent(typeof(TextMesh)));
			// point must be boxed as an int, because the unboxing cast fails for other numeric
			// types.
			int Count = (int)Reflect.field(GangMemberInfo,"point");
			Contrition.text = Count.ToString();
		}
	}
}
