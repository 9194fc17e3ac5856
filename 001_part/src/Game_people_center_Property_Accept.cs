/*
 * Fills the character property window with data from a "CheckEquip" event and plays the window's
 * show and hide animations. Awake subscribes this component to two notifications whose names match
 * its handler methods. The accept handler passes the event's EventParam to
 * HxPeopleCenterPropertyAccept. That method sets the star sprites and two text meshes directly and
 * pushes every other value to child objects through BroadcastMessage, addressing each child by a
 * name field. The hide path waits out the hide clip before destroying the window's clone object.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using System.Collections;
using haxe.lang;
using UnityScript.Lang;

[System.Serializable]
public class Game_people_center_Property_Accept : MonoBehaviour {
	/// <summary>
	/// Star sprites. HxPeopleCenterPropertyAccept reads indices 0 to 2, so the array needs at least
	/// three entries.
	/// </summary>
	public Transform[] Start_T;
	public Transform Tianming_T;
	public Transform Gem_T;

	public virtual void  Awake (){
		// Each handler method has the same name as the notification it observes.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleCenterPropertyAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleCenterPropertyShowClose");
	}

	public virtual void  on_HxPeopleCenterPropertyAccept ( Notification e  ){
		// Events with any other EventNode are ignored; menu_f 2 selects the star display.
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "CheckEquip")) {
			this.HxPeopleCenterPropertyAccept(((DynamicObject)(RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)))), 2);
		}
	}

	/// <summary>
	/// Show only starts Windows_Show; an EventThingsName other than Show or Hide does nothing.
	/// </summary>
	public virtual IEnumerator  on_HxPeopleCenterPropertyShowClose ( Notification e  ){
		object _event = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(_event, "Show")) {
			this.animation.Play("Windows_Show");
		}else if (RuntimeServices.EqualityOperator(_event, "Hide")) {
			this.animation.Play("Windows_Hide");
			// Waits the hide clip's full length so the animation can finish before the clone is
			// destroyed.
			yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
			// The window is found by its clone name in the scene rather than through this
			// component.
			DestroyImmediate(GameObject.Find("Game_people_center_Property(Clone)"));
		}
	}

	public virtual void  HxPeopleCenterPropertyAccept ( DynamicObject _v ,   int menu_f  ){
		The_2D_Tile_Sprite_MeshUV _mesh_uv = null;
		// A null payload leaves the window unchanged.
		if(!(RuntimeServices.EqualityOperator(_v, null))) {
			// menu_f 1 skips the stars but still fills everything below.
			if (menu_f == 1) {
			}else if (menu_f == 2) {
				int i = 0;
				while(i < 3){
					_mesh_uv = ((The_2D_Tile_Sprite_MeshUV)(Start_T[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));
					int _star_num = (int)(RuntimeServices.UnboxInt32(Reflect.field(_v, "Star")));
					Vector3 _temp_pos = Start_T[i].localPosition;
					// All three stars are set to the same local y, whatever the Star count.
					_temp_pos.y =  1.808122f;
					Start_T[i].localPosition = _temp_pos;
					// Stars with an index below Star get the (235, 0) cell and the rest get the
					// (297, 0) cell. For example, Star 2 gives indices 0 and 1 the first cell and
					// index 2 the second, and a count of 3 or more gives all three the first.
					if (i < _star_num) {
						_mesh_uv.SpriteX = 235;
						_mesh_uv.SpriteY = 0;
					}else {
						_mesh_uv.SpriteX = 297;
						_mesh_uv.SpriteY = 0;
					}
					_mesh_uv.set_mesh_uv();
					i++;
				}
			}
			TextMesh _temp_uitxt = ((TextMesh)(this.Tianming_T.GetComponent("TextMesh")));
			_temp_uitxt.text = ((string)(RuntimeServices.Coerce(Reflect.field(_v, "GemBuffLevel"), typeof(string))));
			TextMesh _temp_uitxt2 = ((TextMesh)(this.Gem_T.GetComponent("TextMesh")));
			_temp_uitxt2.text = ((string)(RuntimeServices.Coerce(Reflect.field(_v, "GemBuffTip"), typeof(string))));
			// _temp is reused for every text broadcast. BroadcastMessage calls the receivers at
			// once, so each receiver reads the name and num set just before its call.
			DynamicObject _temp;
			_temp = new DynamicObject();
			//角色昵称
			Reflect.setField(_temp, "name", "Game_people_Center_up_Name");
			Reflect.setField(_temp, "num", Reflect.field(_v, "NickName"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			DynamicObject Reg_data;
			// Pairs a child name with the Quality value for set_MeshRenderer_gameobject.
			Reg_data = new DynamicObject();
			Reflect.setField(Reg_data, "name", "Game_people_Center_up_Name");
			Reflect.setField(Reg_data, "Quality", Reflect.field(_v, "Quality"));
			this.BroadcastMessage("set_MeshRenderer_gameobject", Reg_data);
			//角色颜色
			Reflect.setField(_temp, "name", "Game_people_Center_up_qualification_Text");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Color"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			Reflect.setField(Reg_data, "name", "Game_people_Center_up_qualification_Text");
			Reflect.setField(Reg_data, "Quality", Reflect.field(_v, "Quality"));
			this.BroadcastMessage("set_MeshRenderer_gameobject", Reg_data);
			//角色等级
			Reflect.setField(_temp, "name", "Game_people_Center_up_level_Text");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Level"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//角色职业
			Reflect.setField(_temp, "name", "Game_people_Center_up_Career_Text");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Career"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//角色评分
			Reflect.setField(_temp, "name", "Game_people_Center_up_fight_txt");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Strength"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			// MultiLength is the cap for the four bars below, and each value is clamped to it
			// before display.
			int _temp_num = UnityBuiltins.parseInt(Std.@string(Reflect.field(_v, "MultiLength")));
			float _temp_scalse = 2.2421875f;
			// A fresh object drops the Quality field, so set_ScaleX receivers get only name,
			// press_value, totalValue and totalScalse.
			Reg_data = new DynamicObject();
			//生命
			Reflect.setField(_temp, "name", "Game_people_center_ce_life_num");
			int _temp_life_num = UnityBuiltins.parseInt(Std.@string(Reflect.field(_v, "HealthMulti")));
			// Example: MultiLength 10 and HealthMulti 14 show 10 and send press_value 10 with
			// totalValue 10.
			if (_temp_life_num > _temp_num) {
				_temp_life_num = _temp_num;
			}
			Reflect.setField(_temp, "num", _temp_life_num);
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			Reflect.setField(Reg_data, "name", "Game_people_center_ce_life_press");
			Reflect.setField(Reg_data, "press_value", _temp_life_num);
			Reflect.setField(Reg_data, "totalValue", _temp_num);
			// All four bars get the same totalScalse of 2.2421875.
			Reflect.setField(Reg_data, "totalScalse", _temp_scalse);
			this.BroadcastMessage("set_ScaleX", Reg_data);
			//攻击
			Reflect.setField(_temp, "name", "Game_people_center_ce_attack_num");
			int _temp_attack_num = UnityBuiltins.parseInt(Std.@string(Reflect.field(_v, "AttackMulti")));
			if (_temp_attack_num > _temp_num) {
				_temp_attack_num = _temp_num;
			}
			Reflect.setField(_temp, "num", _temp_attack_num);
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			Reflect.setField(Reg_data, "name", "Game_people_center_ce_attack_press");
			Reflect.setField(Reg_data, "press_value", _temp_attack_num);
			Reflect.setField(Reg_data, "totalValue", _temp_num);
			Reflect.setField(Reg_data, "totalScalse", _temp_scalse);
			this.BroadcastMessage("set_ScaleX", Reg_data);
			//防御
			Reflect.setField(_temp, "name", "Game_people_center_ce_defense_num");
			int _temp_defense_num = UnityBuiltins.parseInt(Std.@string(Reflect.field(_v, "ArmorMulti")));
			if (_temp_defense_num > _temp_num) {
				_temp_defense_num = _temp_num;
			}
			Reflect.setField(_temp, "num", _temp_defense_num);
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			Reflect.setField(Reg_data, "name", "Game_people_center_ce_defense_press");
			Reflect.setField(Reg_data, "press_value", _temp_defense_num);
			Reflect.setField(Reg_data, "totalValue", _temp_num);
			Reflect.setField(Reg_data, "totalScalse", _temp_scalse);
			this.BroadcastMessage("set_ScaleX", Reg_data);
			//速度
			Reflect.setField(_temp, "name", "Game_people_center_ce_speed_num");
			int _temp_speed_num = UnityBuiltins.parseInt(Std.@string(Reflect.field(_v, "SpeedMulti")));
			if (_temp_speed_num > _temp_num) {
				_temp_speed_num = _temp_num;
			}
			Reflect.setField(_temp, "num", _temp_speed_num);
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			Reflect.setField(Reg_data, "name", "Game_people_center_ce_speed_press");
			Reflect.setField(Reg_data, "press_value", _temp_speed_num);
			Reflect.setField(Reg_data, "totalValue", _temp_num);
			Reflect.setField(Reg_data, "totalScalse", _temp_scalse);
			this.BroadcastMessage("set_ScaleX", Reg_data);
			//角色生命
			Reflect.setField(_temp, "name", "Game_people_center_down_life_num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Health"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//攻击
			Reflect.setField(_temp, "name", "Game_people_center_down_attack_Num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Attack"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//防御
			Reflect.setField(_temp, "name", "Game_people_center_down_defense_num");
			Reflect.setField(_temp, "num", Std.@string(Reflect.field(_v, "Armor")));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//敏捷
			Reflect.setField(_temp, "name", "Game_people_center_down_speed_num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Speed"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//命中
			Reflect.setField(_temp, "name", "Game_people_center_down_hit_num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Accuracy"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//闪避
			Reflect.setField(_temp, "name", "Game_people_center_down_miss_num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Miss"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//暴击
			Reflect.setField(_temp, "name", "Game_people_center_down_crit_num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Crit"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
			//破击
			Reflect.setField(_temp, "name", "Game_people_center_down_wreck_num");
			Reflect.setField(_temp, "num", Reflect.field(_v, "Ignore"));
			this.BroadcastMessage("set_TextMesh_gameobject", _temp);
		}
	}

}
