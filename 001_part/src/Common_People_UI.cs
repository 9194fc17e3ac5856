/*
 * Fills a panel of five figure slots from event data and plays its show and hide animations.
 * on_HxPeoplePropertyPeople maps the event's EventNode to a mode number and passes EventParam to
 * HxPeoplePropertyPeople_Param. That method sets each slot's image, strengthen number and
 * selection marker, and in some modes the career text and stars. on_HxPeopleShowClose plays the
 * window animation and, after hiding, may remove the figure object.
 */
using System.Collections;
using UnityEngine;

public class Common_People_UI : MonoBehaviour {
	/// <summary>
	/// When true, hiding the window keeps the Game_people(Clone) object instead of destroying it.
	/// </summary>
	public bool
		game_people_set;

	/// <summary>
	/// Slots 0 to 4 are the figure entries and slot 5 is the selection marker, so at least six
	/// entries are needed.
	/// </summary>
	public Transform[]
		game_trans;

	private Common_Param_function
		my_Common; //common 脚本

	//小人UI
	private void game_set_figure_texture(int num, haxe.lang.DynamicObject _v, int _num) {
		// Sets the tile from the ImagePoint entry's X and Y, and stores the mode number in the
		// figure's menu_f.
		var _m = (The_2D_Tile_Sprite_MeshUV) game_trans[num].GetComponent("The_2D_Tile_Sprite_MeshUV");
		_m.SpriteX = System.Convert.ToSingle(Reflect.field(_v, "X"));
		_m.SpriteY = System.Convert.ToSingle(Reflect.field(_v, "Y"));
		_m.set_mesh_uv();

		var _peopleinfo = (Common_People_Button_Down_RT) game_trans[num].GetComponent("Common_People_Button_Down_RT");
		_peopleinfo.menu_f = _num;
	}

	//设置选中
	private void game_set_figure_select(int num) {
		// An index of 0 parks the marker at y = -10; other indexes are 1-based rows, e.g. 1 gives
		// y = 0.85 and 3 gives 0.85 + 2 * 0.74 = 2.33.
		if (num == 0) {
			int temp_offset = -10;
			var temp_pos = game_trans[5].localPosition;
			temp_pos.y = temp_offset;
			game_trans[5].localPosition = temp_pos;
		}
		else {
			var temp_pos = game_trans[5].localPosition;
			temp_pos.y = 0.85f + (num - 1)*0.74f;
			game_trans[5].localPosition = temp_pos;
		}
	}

	//Base----------------------------------------
	//注册事件


	public virtual void Awake() {
		// Both handlers are registered by method name, and the Common object must exist by Awake.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertyPeople");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleShowClose");
		my_Common = (Common_Param_function) (GameObject.Find("Common").GetComponent("Common_Param_function"));
	}

	public virtual void on_HxPeoplePropertyPeople(Notification e) {
		// Mode numbers: PeopleProperty 1 (only for a Left_click), Bag 2, Strengthen 3, CheckEquip
		// 4, TattooPack 5, GemPanel 6; other nodes are ignored.
		if (object.Equals(Reflect.field(e.data, "EventNode"), "PeopleProperty")) {
			if (object.Equals(Reflect.field(e.data, "EventThingsName"), "Left_click")) {
				HxPeoplePropertyPeople_Param((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"), 1);
			}
		}
		else //包裹界面
		{
			if (object.Equals(Reflect.field(e.data, "EventNode"), "Bag")) {
				HxPeoplePropertyPeople_Param((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"), 2);
			}
			else if (object.Equals(Reflect.field(e.data, "EventNode"), "Strengthen")) {
				HxPeoplePropertyPeople_Param((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"), 3);
			}
			else if (object.Equals(Reflect.field(e.data, "EventNode"), "CheckEquip")) {
				HxPeoplePropertyPeople_Param((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"), 4);
			}
			else if (object.Equals(Reflect.field(e.data, "EventNode"), "TattooPack")) {
				HxPeoplePropertyPeople_Param((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"), 5);
			}
			else if (object.Equals(Reflect.field(e.data, "EventNode"), "GemPanel")) {
				HxPeoplePropertyPeople_Param((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"), 6);
			}
		}
	}

	public virtual IEnumerator on_HxPeopleShowClose(Notification e) {
		if (object.Equals(Reflect.field(e.data, "EventThingsName"), "Show")) {
			animation.Play("Windows_Show");
		}
		else if (object.Equals(Reflect.field(e.data, "EventThingsName"), "Hide")) {
			// The destroy waits for the full length of the hide clip, so the window finishes
			// animating before the figure object is removed.
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);

			if (!game_people_set) {
				DestroyImmediate(GameObject.Find("Game_people(Clone)"));
			}
		}
	}

	public virtual void HxPeoplePropertyPeople_Param(haxe.lang.DynamicObject _v, int num) {
		for (int i = 0; i < 5; i++) {
			//图像
			game_set_figure_texture(i, (haxe.lang.DynamicObject) HxArray.getChildByIndex((Array) Reflect.field(_v, "ImagePoint"), i), num);
		}

		//强化文本
		object temp_Level = Reflect.field(_v, "StrengthenLevel");
		// StrengthenLevel at this level is optional; when present, it must hold five entries.
		if (temp_Level != null) {
			for (int i = 0; i < 5; i++) {
				set_hero_strength_text(i, System.Convert.ToInt32(HxArray.getChildByIndex((Array) temp_Level, i)));
			}
		}

		//选中
		float select_index = System.Convert.ToSingle(Reflect.field(_v, "SelectedIndex"));
		game_set_figure_select((int) select_index);

		//info
		object _info = Reflect.field(_v, "Info");
		for (int i = 0; i < 5; i++) {
			// Career, quality and stars are shown only in modes 2, 3, 5 and 6, and only for slots
			// within the Info array; e.g. two Info entries fill slots 0 and 1 and clear slots 2 to
			// 4.
			if (num == 2 || num == 3 || num == 5 || num == 6) {
				if (i < HxArray.getLength((Array) _info)) {
					game_set_info_people(i, (haxe.lang.DynamicObject) HxArray.getChildByIndex((Array) _info, i), true);
				}
				else {
					game_set_info_people(i, null, false);
				}
			}
			else {
				game_set_info_people(i, null, false);
			}
		}
	}

	//设置英雄强化数字
	private void set_hero_strength_text(int num, int StrengthData) {
		var temp_Strengthen_Text = game_trans[num].FindChild("Strengthen_Text");
		var my_TextMesh = (TextMesh) (temp_Strengthen_Text.GetComponent(typeof (TextMesh)));

		// Example: a level of 3 shows "+3"; a level of 0 or below shows nothing.
		if (StrengthData > 0) {
			my_TextMesh.text = "+" + StrengthData;
		}
		else {
			my_TextMesh.text = string.Empty;
		}
	}

	private void game_set_info_people(int num, haxe.lang.DynamicObject _v, bool flag) {
		var _text = game_trans[num].FindChild("text"); //招募神魔属性
		var _text_textmesh = (TextMesh) (_text.GetComponent(typeof (TextMesh)));
		if (flag) {
			_text_textmesh.text = string.Empty + (Reflect.field(_v, "Career"));
			var _text_color = (Renderer) _text_textmesh.renderer;
			_text_color.material = my_Common.get_text_color((string) Reflect.field(_v, "Quality"));
		}
		else {
			_text_textmesh.text = string.Empty;
		}

		//强化文本
		if (Reflect.field(_v, "StrengthenLevel") != null) {
			int temp_level = Std.@int(System.Convert.ToDouble(Reflect.field(_v, "StrengthenLevel")));
			set_hero_strength_text(num, temp_level);
		}

		// For star0 to star2: shown stars are raised to y = 0.7, the first StarLv of them get tile
		// 235 and the rest tile 297; e.g. StarLv 2 marks star0 and star1. Hidden stars move to y =
		// -30.
		for (int i = 0; i < 3; i++) {
			var _info_star = game_trans[num].FindChild("star" + i);
			var _info_star_sprite = (The_2D_Tile_Sprite_MeshUV) (_info_star.GetComponent("The_2D_Tile_Sprite_MeshUV"));
			if (flag) {
				var _star_offset = 0.7f;
				var _star_pos = _info_star.localPosition;
				_star_pos.y = _star_offset;
				_info_star.localPosition = _star_pos;
				var _star_num = System.Convert.ToInt32(Reflect.field(_v, "StarLv"));
				if (i < _star_num) {
					_info_star_sprite.SpriteX = 235;
					_info_star_sprite.SpriteY = 0;
				}
				else {
					_info_star_sprite.SpriteX = 297;
					_info_star_sprite.SpriteY = 0;
				}
				_info_star_sprite.set_mesh_uv();
			}
			else {
				var _star_offset = -30f;
				var _star_pos = _info_star.localPosition;
				_star_pos.y = _star_offset;
				_info_star.localPosition = _star_pos;
			}
		}
	}
}
