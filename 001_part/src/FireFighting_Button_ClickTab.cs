/*
 * Handles a click on one of two tabs: the fight list (ButtonNum 0) or battle reports (ButtonNum
 * 1). A main_on_event click named Fight or FightReport is posted only when that tab was not
 * already selected. Selection is tracked through the IsSelected flag on each tab's
 * FireFighting_Button_TabStatus. The handler then swaps the tab sprites and caption materials so
 * the chosen tab looks active.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class FireFighting_Button_ClickTab : MonoBehaviour
{
    public int ButtonNum;
    public GameObject[] TabButtons;
    public GameObject[] TabButtonsTf;
    public Material[] TextMaterials;

    public virtual void on_release()
    {
        DynamicObject action = new DynamicObject();
        Reflect.setField(action, "EventType", "click");
        Reflect.setField(action, "EventNode", "FireFighting");
        Reflect.setField(action, "EventFrom", "UIFireFighting");
        Reflect.setField(action, "EventParam", null);
        int i = 0;
        // TabButtons must hold the fight tab at index 0 and the report tab at index 1.
        The_2D_Tile_Sprite_MeshUV FightMeshUV = (The_2D_Tile_Sprite_MeshUV)TabButtons[0].GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
        The_2D_Tile_Sprite_MeshUV ReportMeshUV = (The_2D_Tile_Sprite_MeshUV)TabButtons[1].GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
        FireFighting_Button_TabStatus FirghtButtonScript = (FireFighting_Button_TabStatus)TabButtons[0].GetComponent("FireFighting_Button_TabStatus");
        FireFighting_Button_TabStatus RepotButtonScript = (FireFighting_Button_TabStatus)TabButtons[1].GetComponent("FireFighting_Button_TabStatus");
        // The first pass sets IsSelected, so later passes post nothing and only reapply the same
        // sprites and materials; one click sends at most one notification.
        for (i = 0; i < UnityScript.Lang.Extensions.get_length(TabButtons); i++)
        {
            if (ButtonNum == 0 && !FirghtButtonScript.IsSelected)
            {
                FirghtButtonScript.IsSelected = true;
                RepotButtonScript.IsSelected = false;
                Reflect.setField(action, "EventThingsName", "Fight");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", action);
            }
            else if (ButtonNum == 1 && !RepotButtonScript.IsSelected)
            {
                FirghtButtonScript.IsSelected = false;
                RepotButtonScript.IsSelected = true;
                Reflect.setField(action, "EventThingsName", "FightReport");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", action);
            }
            // The chosen tab gets sprite x 2 and caption TextMaterials[0], the other tab sprite x
            // 116 and TextMaterials[1]. This runs even when the tab was already selected.
            if (ButtonNum == 0)
            {
                FightMeshUV.SpriteX = 2;
                ReportMeshUV.SpriteX = 116;
                ((MeshRenderer)this.transform.parent.Find("FireFighting_Text_ButtonTf_Fight").GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[0];
                ((MeshRenderer)this.transform.parent.Find("FireFighting_Text_ButtonTf_BattleReport").GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[1];
            }
            else if (ButtonNum == 1)
            {
                FightMeshUV.SpriteX = 116;
                ReportMeshUV.SpriteX = 2;
                ((MeshRenderer)this.transform.parent.Find("FireFighting_Text_ButtonTf_Fight").GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[1];
                ((MeshRenderer)this.transform.parent.Find("FireFighting_Text_ButtonTf_BattleReport").GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[0];
            }
        }
        // Applied once after the loop, even for a ButtonNum other than 0 or 1, which leaves every
        // other value unchanged.
        FightMeshUV.set_mesh_uv();
        ReportMeshUV.set_mesh_uv();
    }
}
