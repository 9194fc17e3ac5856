/*
 * A category tab button. On release it posts a "main_on_event" click carrying ThingsName and
 * TypeString, then restyles the first two tabs so the one at index is marked.
 */
using UnityEngine;

[System.Serializable]
public class TattooShop_Type_Button_Down_RT : MonoBehaviour
{

    public TattooShop_Type_Button_Down_RT()
    {
    }


    public string ThingsName;
    /// <summary>
    /// Needs at least two entries, each with a The_2D_Tile_Sprite_MeshUV component.
    /// </summary>
    public Transform[] Type_button_trans;
    public string TypeString;
    /// <summary>
    /// This tab's own position in Type_button_trans, passed to HxTattooShop_Type_Button.
    /// </summary>
    public int index;

    public virtual void  on_release()
    {
        haxe.lang.DynamicObject map = new haxe.lang.DynamicObject();
        Reflect.setField(map,"EventType", "click");
        Reflect.setField(map, "EventNode", "TattooShop");
        Reflect.setField(map, "EventFrom", "UITattooShop");
        Reflect.setField(map, "EventThingsName", ThingsName);
        Reflect.setField(map, "EventParam", TypeString);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", map);

        // The highlight is updated after the event has been posted.
        HxTattooShop_Type_Button(index);
    }

    public virtual void  HxTattooShop_Type_Button(int num)
    {
        // The tab count is fixed at two.
        for (int i = 0; i < 2; i++)
        {
            The_2D_Tile_Sprite_MeshUV Type_button = (The_2D_Tile_Sprite_MeshUV)Type_button_trans[i].GetComponent("The_2D_Tile_Sprite_MeshUV");
            if (i == num)
            {
                // The tab matching num gets one sprite X; every other tab gets 334. Y is 305 in
                // both cases.
                Type_button.SpriteX = 229;
                Type_button.SpriteY = 305;
            }
            else
            {
                Type_button.SpriteX = 334;
                Type_button.SpriteY = 305;
            }
            // Rebuilds the mesh UVs so the new sprite coordinates take effect.
            Type_button.set_mesh_uv();
        }
    }
    public virtual void  Main()
    {
    }
}
