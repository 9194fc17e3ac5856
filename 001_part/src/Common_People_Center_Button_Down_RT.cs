/*
 * Drives one equipment slot in the hero centre panel: set_Prop_param stores the slot's item Id,
 * slot Index and panel mode, and the click and drag handlers turn those into "main_on_event"
 * posts. Common_People_Center_UI.HxBagFrameAccept_Equip fills the slot and passes Index -1 when it
 * is empty. A drag in bag mode clears the slot's art and resets its parameters before the event is
 * posted.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Common_People_Center_Button_Down_RT : MonoBehaviour
{

    private haxe.lang.DynamicObject p = null;
    private int menu_f = 0;
    private haxe.lang.DynamicObject null_map = null;

    public virtual void set_null_map(haxe.lang.DynamicObject _v) => this.null_map = _v;

    /// <summary>
    /// Replaces p with a new object instead of editing the old one, so an event that already holds
    /// the previous p keeps its Id and Index.
    /// </summary>
    public virtual void set_Prop_param(string _id, int _index, int num) {
        p = new haxe.lang.DynamicObject();
        Reflect.setField(p, "Id", _id);
        Reflect.setField(p, "Index", _index);
        menu_f = num;
    }

    public virtual void on_button_click() {
        haxe.lang.DynamicObject e = new haxe.lang.DynamicObject();
        // Index -1 marks an empty or cleared slot, so clicks on it post nothing; mode 1 posts to
        // Bag, mode 2 to Strengthen, and other modes post nothing.
        if (!RuntimeServices.EqualityOperator(Reflect.field(p, "Index"), - 1)) {
            if (menu_f == 1) {
                Reflect.setField(e, "EventType", "click");
                Reflect.setField(e, "EventNode", "Bag");
                Reflect.setField(e, "EventFrom", "UIBagFrameCenter");
                Reflect.setField(e, "EventThingsName", "Center_Click");
                Reflect.setField(e, "EventParam", p);
                ((NotificationCenter) NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", e);
            } else if (menu_f == 2) {
                Reflect.setField(e, "EventType", "click");
                Reflect.setField(e, "EventNode", "Strengthen");
                Reflect.setField(e, "EventFrom", "UIStrengthenFrameCenter");
                Reflect.setField(e, "EventThingsName", "Center_Click");
                Reflect.setField(e, "EventParam", p);
                ((NotificationCenter) NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", e);
            }
        }
    }

    public virtual void on_button_drag_over() {
        if (menu_f == 1) {
            // Only bag mode reacts, and only when the slot sits right of world x 3.3; at or left
            // of it the drag is ignored.
            if (((Transform)this.transform).position.x <= 3.3f) {
                return;
            }
            haxe.lang.DynamicObject e = new haxe.lang.DynamicObject();
            Reflect.setField(e, "EventType", "click");
            Reflect.setField(e, "EventNode", "Bag");
            Reflect.setField(e, "EventFrom", "UIBagFrameCenter");
            Reflect.setField(e, "EventThingsName", "Center_Drag");
            Reflect.setField(e, "EventParam", p);
            // Runs after e has captured p, so the event still carries the dragged item while the
            // slot itself is reset to Id "", Index -1 and mode -1.
            set_drag_null_uv();
            ((NotificationCenter) NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", e);
        }
    }

    public virtual void set_drag_null_uv() {
        Common_frame_Button_Move buttonMove = (Common_frame_Button_Move) this.gameObject.GetComponent("Common_frame_Button_Move");
        buttonMove.BtnAllive = false;
        The_2D_Tile_Sprite_MeshUV spriteUV = (The_2D_Tile_Sprite_MeshUV) this.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
        spriteUV.SpriteX = 1945;
        spriteUV.SpriteY = 1945;
        spriteUV.set_mesh_uv();
        Transform levelText = this.transform.FindChild("Level_Text");
        ((TextMesh) levelText.gameObject.GetComponent(typeof(TextMesh))).text = string.Empty;
        Vector3 levelPosition = levelText.position;
        levelPosition.y = - 30f;
        levelText.position = levelPosition;
        Vector3 arrowPosition = this.transform.FindChild("Arrow").localPosition;
        arrowPosition.y = - 30f;
        this.transform.FindChild("Arrow").localPosition = arrowPosition;
        set_Prop_param(string.Empty, - 1, - 1);
    }

    public virtual void Main() {}
}
