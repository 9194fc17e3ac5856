/*
 * One script serves all the camp window buttons, told apart by ButtonName. Heroic and Justice
 * record the choice in the parent's SelectWarCamp_SelectedStatus and swap the two buttons' sprite
 * cells and pulse. Random posts camp 0 at once, and Join posts 1 or 2 from the stored choice or
 * shows a notice. Both buttons' UVs are reapplied at the end of every release.
 */
using UnityEngine;

public class SelectWarCamp_Button_Choose : MonoBehaviour {
	public GameObject Heroic_Button;
	public GameObject JusticeButton;

	public string ButtonName;
	
	/// <summary>
	/// Camp value sent as EventParam; each branch sets it just before posting.
	/// </summary>
	private int Type;
	// 1 = 英雄 , 2 = 正义 , 0 = 随机
	
	private SelectWarCamp_SelectedStatus selectedStatus;
	
	public SelectWarCamp_Button_Choose () {
		Type = 1 ;
	}
	
	public void Start () {
			// The shared status lives on the parent, so all buttons under it read and write the
			// same flags.
			selectedStatus = (SelectWarCamp_SelectedStatus)transform.parent.GetComponent("SelectWarCamp_SelectedStatus");	
	}

	public void on_release(){
		haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
		Reflect.setField(_data,"EventType","click");
		Reflect.setField(_data,"EventNode","SelectWarCamp");
		Reflect.setField(_data,"EventFrom","UISelectWarCamp");
		Reflect.setField(_data,"EventThingsName","Choose");
		
		The_2D_Tile_Sprite_MeshUV _heroic_uv = null;
		The_2D_Tile_Sprite_MeshUV _justiec_uv = null;
		
		// Both button references are needed on every release, since both UVs are reapplied at the
		// end whatever ButtonName is.
		_heroic_uv = (The_2D_Tile_Sprite_MeshUV)Heroic_Button.GetComponent("The_2D_Tile_Sprite_MeshUV");
		_justiec_uv = (The_2D_Tile_Sprite_MeshUV)JusticeButton.GetComponent("The_2D_Tile_Sprite_MeshUV");
		if(ButtonName == "Heroic"){
			selectedStatus.IsSelectedHeroic = true;
			selectedStatus.IsSelectedJustice = false;
			
			// The selected button gets SpriteX 159 and the other gets 280, while each keeps its
			// own SpriteY.
			_heroic_uv.SpriteX = 159;
			_heroic_uv.SpriteY = 604;
			Heroic_Button.animation.Play("ChangeAlpha");

			_justiec_uv.SpriteX = 280;
			_justiec_uv.SpriteY = 703;	
			// The unselected button's pulse is stopped and its alpha set back to 1 so it does not
			// stay at a partly faded value.
			JusticeButton.animation.Stop("ChangeAlpha");
			int _temp_value;
			Color _temp_color;
			_temp_value = 1;
			_temp_color = JusticeButton.renderer.material.color;
			_temp_color.a = _temp_value;
			JusticeButton.renderer.material.color = _temp_color;
		}else if(ButtonName == "Justice"){
			selectedStatus.IsSelectedJustice = true;
			selectedStatus.IsSelectedHeroic = false;
			
			_heroic_uv.SpriteX = 280;
			_heroic_uv.SpriteY = 604;
			JusticeButton.animation.Play("ChangeAlpha");
			
			_justiec_uv.SpriteX = 159;
			_justiec_uv.SpriteY = 703;
			Heroic_Button.animation.Stop("ChangeAlpha");
			int _temp_value;
			Color _temp_color;
			_temp_value = 1;
			_temp_color = Heroic_Button.renderer.material.color;
			_temp_color.a = _temp_value;
			Heroic_Button.renderer.material.color = _temp_color;
		}else if(ButtonName == "Random"){
			// Random neither depends on nor changes the stored selection.
			Type = 0;
			Reflect.setField(_data,"EventParam",Type);
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event", _data);
		}else if(ButtonName == "Join"){
			if(selectedStatus.IsSelectedHeroic){
				Type = 1;
				Reflect.setField(_data,"EventParam",Type);
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event", _data);
			}else if (selectedStatus.IsSelectedJustice){
				Type = 2;
				Reflect.setField(_data,"EventParam",Type);
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event", _data);
			}else{
				showNoticeMsg("<s:0.042><c:ffff00>请选择阵营");
			}
			
		}
		
		_heroic_uv.set_mesh_uv();
		_justiec_uv.set_mesh_uv();
	}
	
	public void showNoticeMsg(string _str){
		haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
		Reflect.setField(_data,"EventType","click");
		Reflect.setField(_data,"EventNode","Notice_Send");
		Reflect.setField(_data,"EventFrom","HxNoticeCommon");
		Reflect.setField(_data,"EventThingsName","Msg");
		Reflect.setField(_data,"EventParam",_str);
		NotificationCenter.DefaultCenter().PostNotification(this,"on_event_out", _data);
	}

	public void Main () {
	
	}
}
