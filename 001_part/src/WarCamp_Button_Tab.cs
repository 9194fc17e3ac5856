/*
 * Switches between two tabs and reports the choice. on_release marks tab TabId as selected in both
 * WarCamp_Tab_Status components and gives the chosen tab sprite X offset 2 and the other 116. It
 * optionally swaps the text materials, calls set_mesh_uv on both sprites and posts a click event
 * whose EventThingsName comes from MenuName.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;


[System.Serializable]
public class WarCamp_Button_Tab : MonoBehaviour
{
	/// <summary>
	/// Must be 0 or 1 to change anything; other values skip all selection, sprite and material
	/// changes but still post the event.
	/// </summary>
	public int TabId;
	public string MenuName;
	/// <summary>
	/// Needs at least two entries carrying both The_2D_Tile_Sprite_MeshUV and WarCamp_Tab_Status;
	/// only the first two are used.
	/// </summary>
	public GameObject[] TabButtons;
	/// <summary>
	/// Index 0 goes on the chosen tab's text and index 1 on the other's.
	/// </summary>
	public Material[] TextMaterials;
	/// <summary>
	/// Leave empty to skip the material swap; otherwise it needs two entries with MeshRenderers.
	/// </summary>
	public GameObject[] TabButtonsTf;
	public virtual void on_release() {
		The_2D_Tile_Sprite_MeshUV tabText1 = ((The_2D_Tile_Sprite_MeshUV)(TabButtons[0].GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)) as The_2D_Tile_Sprite_MeshUV));
		The_2D_Tile_Sprite_MeshUV tabText2 = ((The_2D_Tile_Sprite_MeshUV)(TabButtons[1].GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)) as The_2D_Tile_Sprite_MeshUV));
		WarCamp_Tab_Status status1 = ((WarCamp_Tab_Status)(TabButtons[0].GetComponent("WarCamp_Tab_Status") as WarCamp_Tab_Status));
		WarCamp_Tab_Status status2 = ((WarCamp_Tab_Status)(TabButtons[1].GetComponent("WarCamp_Tab_Status") as WarCamp_Tab_Status));
		{
			int i = 0;
			// The body never reads i, so each pass writes the same values and the end state
			// matches a single pass.
			for (; i < UnityScript.Lang.Extensions.get_length(TabButtons); i++) {
				// Flags are written only when the chosen tab is not already selected.
				if ((TabId == 0) && ! status1.IsSelected) {
					status1.IsSelected = true;
					status2.IsSelected = false;
				}
				else  
				if ((TabId == 1) && ! status2.IsSelected) {
					status1.IsSelected = false;
					status2.IsSelected = true;
				}
				
				if (TabId == 0) {
					tabText1.SpriteX = (float) 2;
					tabText2.SpriteX = (float) 116;
					if (TabButtonsTf.Length != 0) {
						((MeshRenderer)(TabButtonsTf[0].GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.material = TextMaterials[0];
						((MeshRenderer)(TabButtonsTf[1].GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.material = TextMaterials[1];
					}
				}
				else  
				if (TabId == 1) {
					tabText1.SpriteX = (float) 116;
					tabText2.SpriteX = (float) 2;
					if (TabButtonsTf.Length != 0) {
						((MeshRenderer)(TabButtonsTf[0].GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.material = TextMaterials[1];
						((MeshRenderer)(TabButtonsTf[1].GetComponent(typeof(MeshRenderer)) as MeshRenderer)).renderer.material = TextMaterials[0];
					}
				}
				
			}
			
		}
		tabText1.set_mesh_uv();
		tabText2.set_mesh_uv();
		object btn_ref = new DynamicObject();
		Reflect.setField(btn_ref, "EventType", "click");
		Reflect.setField(btn_ref, "EventNode", "WarCamp");
		Reflect.setField(btn_ref, "EventFrom", "UIWarCamp");
		Reflect.setField(btn_ref, "EventParam", null);
		// Only these six MenuName values set EventThingsName; any other value posts the event
		// without that field.
		if (MenuName == "All") {
			Reflect.setField(btn_ref, "EventThingsName", "All");
		}
		else  
		if (MenuName == "Person") {
			Reflect.setField(btn_ref, "EventThingsName", "Person");
		}
		else  
		if (MenuName == "HeroicLowLv") {
			Reflect.setField(btn_ref, "EventThingsName", "HeroicLowLv");
		}
		else  
		if (MenuName == "HeroicHighLv") {
			Reflect.setField(btn_ref, "EventThingsName", "HeroicHighLv");
		}
		else  
		if (MenuName == "JusticeLowLv") {
			Reflect.setField(btn_ref, "EventThingsName", "JusticeLowLv");
		}
		else  
		if (MenuName == "JusticeHighLv") {
			Reflect.setField(btn_ref, "EventThingsName", "JusticeHighLv");
		}
		
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", btn_ref);
	}
	
	public virtual void Main() {
		
	}
	
}
