/*
 * Turns clicks and drops on one bag or tattoo slot into "main_on_event" notifications.
 * set_Prop_param stores the slot's Id and Index in p, and both button_click_f and
 * on_button_drag_over send p as EventParam. An Index of -1 marks the slot as empty, so clicks on
 * it post nothing. A drop with the slot left of x 3.4 first clears the slot's visuals through
 * set_drag_null_uv (only when wear_f is set) and then posts. Window id 7 routes events to the bag
 * node, and any other id routes them to the tattoo node.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable]
public class Common_frame_Button_Down_RT : MonoBehaviour {
	private DynamicObject p;
	private Bag_frame_Sell_Button_Down_RT sell_button;
	/// <summary>
	/// Cleared in Awake; set_drag_null_uv blanks the slot only while this is true.
	/// </summary>
	public bool wear_f;
	private GameObject prop_select;

	public void  Awake (){
		wear_f = false;
	}

	/// <summary>
	/// Looks up the sell button and the selection marker once and caches them. In any window other
	/// than 7 nothing is looked up, so prop_select stays unset there.
	/// </summary>
	public virtual void get_bag_script (){
		if (Und3WindowId.Get_WIN_id() == 7) {
			if (sell_button == null) {
				sell_button = ((Bag_frame_Sell_Button_Down_RT)(GameObject.Find("Bag_frame_Sell_Button").GetComponent("Bag_frame_Sell_Button_Down_RT")));
			}
			if (prop_select == null) {
				prop_select = GameObject.Find("Bag_frame_cut_select");
			}
		}
	}

	public virtual void set_Prop_param ( string _id ,   int _index  ){
		// A new object replaces p rather than the old one being changed, so an event already built
		// around the old p keeps its Id and Index.
		this.p = new DynamicObject();
		Reflect.setField(this.p, "Id", _id);
		Reflect.setField(this.p, "Index", _index);
	}

	public virtual int get_Prop_Index (){
		return (int)(RuntimeServices.UnboxInt32(Reflect.field(this.p, "Index")));
	}

	public virtual void  button_click_f (){
		// Index -1, as set by set_drag_null_uv, marks an empty slot and suppresses the click
		// event.
		if(!(RuntimeServices.EqualityOperator(Reflect.field(this.p, "Index"), -1))) {
			DynamicObject _v = new DynamicObject();
			Reflect.setField(_v, "EventType", "click");
			Reflect.setField(_v, "EventThingsName", "Right_Click");
			Reflect.setField(_v, "EventParam", this.p);
			if (Und3WindowId.Get_WIN_id() == 7) {//背包
				this.get_bag_script();
				if (Bag_frame_Sell_Button_Down_RT.can_sell == false) {
					// Unless selling is active, the selection marker moves onto this slot, offset
					// 0.03 left and 0.03 down, at z 9.
					this.prop_select.transform.position = new Vector3(this.transform.position.x-0.03f, this.transform.position.y-0.03f, 9f);
				}
				Reflect.setField(_v, "EventNode", "Bag");
				Reflect.setField(_v, "EventFrom", "UIBagFrameRight");
			}else {//刺青
				Reflect.setField(_v, "EventNode", "TattooPack");
				Reflect.setField(_v, "EventFrom", "UITattooFrameRight");
			}
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v);
		}
	}

	public virtual void  on_button_click (){
		this.button_click_f();
	}

	public virtual void  on_button_drag_over (){
		// Only drops with the slot left of world x 3.4 count.
		if(!(this.transform.position.x >= 3.4f)) {
			DynamicObject _v = new DynamicObject();
			Reflect.setField(_v, "EventType", "click");
			Reflect.setField(_v, "EventThingsName", "Right_Drag");
			Reflect.setField(_v, "EventParam", this.p);
			if (Und3WindowId.Get_WIN_id() == 7) {
				Reflect.setField(_v, "EventNode", "Bag");
				Reflect.setField(_v, "EventFrom", "UIBagFrameRight");
			}else {
				Reflect.setField(_v, "EventNode", "TattooPack");
				Reflect.setField(_v, "EventFrom", "UITattooFrameRight");
			}
			// Runs before posting, yet the event still carries the old Id and Index:
			// set_drag_null_uv swaps p for a new object, while _v still holds the previous one.
			this.set_drag_null_uv();
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _v);
		}
	}

	public virtual void  set_drag_null_uv (){
		The_2D_Tile_Sprite_MeshUV _mesh_uv = null;
		TextMesh _ui_txt = null;
		Transform _trs = null;
		// Only window 7 and window 15 are handled here; any other id leaves the slot unchanged
		// even when wear_f is true.
		if (this.wear_f == true) {
			if (Und3WindowId.Get_WIN_id() == 7) {//背包
				_mesh_uv = ((The_2D_Tile_Sprite_MeshUV)(this.GetComponent("The_2D_Tile_Sprite_MeshUV")));
				_mesh_uv.SpriteX = 1945;
				_mesh_uv.SpriteY = 1945;
				_mesh_uv.set_mesh_uv();
				_ui_txt = ((TextMesh)(transform.FindChild("Num_Text").GetComponent(typeof(TextMesh))));
				_ui_txt.text = "";
				_trs = transform.FindChild("Level_Text");
				_ui_txt = ((TextMesh)(_trs.GetComponent(typeof(TextMesh))));
				// The labels and the arrow below are moved to local y -30 and their text is
				// emptied, leaving the slot blank.
				float _movety = -30.0f;
				Vector3 _temp1 = _trs.localPosition;
				_temp1.y =  _movety;
				_trs.localPosition = _temp1;
				_ui_txt.text = "";
				_mesh_uv = ((The_2D_Tile_Sprite_MeshUV)(this.transform.FindChild("Name_Text").GetComponent("The_2D_Tile_Sprite_MeshUV")));
				_mesh_uv.SpriteX = 477;
				_mesh_uv.SpriteY = 258;
				_mesh_uv.set_mesh_uv();
				float _ment_movety = -30.0f;
				Vector3 _temp_st = this.transform.FindChild("Arrow").localPosition;
				_temp_st.y =  _ment_movety;
				this.transform.FindChild("Arrow").localPosition = _temp_st;
				// Marks the slot empty, so button_click_f ignores further clicks until
				// set_Prop_param is called again.
				this.set_Prop_param("", -1);
			}else if (Und3WindowId.Get_WIN_id() == 15){//刺青
				_mesh_uv = ((The_2D_Tile_Sprite_MeshUV)(this.GetComponent("The_2D_Tile_Sprite_MeshUV")));
				_mesh_uv.SpriteX = 1945;
				_mesh_uv.SpriteY = 1945;
				_mesh_uv.set_mesh_uv();
				_trs = transform.FindChild("Tattoo_Pic_num");
				_ui_txt = ((TextMesh)(_trs.GetComponent(typeof(TextMesh))));
				{
					float _movety = -30.0f;
					Vector3 _temp1 = _trs.localPosition;
					_temp1.y =  _movety;
					_trs.localPosition = _temp1;
					_ui_txt.text = "";
				}
				_trs = transform.FindChild("Tattoo_Pic_level");
				_ui_txt = ((TextMesh)(_trs.GetComponent(typeof(TextMesh))));
				{
					float _movety = -30.0f;
					Vector3 _temp1 = _trs.localPosition;
					_temp1.y =  _movety;
					_trs.localPosition = _temp1;
					_ui_txt.text = "";
				}
				_ui_txt = ((TextMesh)(transform.FindChild("Tattoo_Pic_name").GetComponent(typeof(TextMesh))));
				_ui_txt.text = "";
				this.set_Prop_param("", -1);
			}
		}
	}

}
