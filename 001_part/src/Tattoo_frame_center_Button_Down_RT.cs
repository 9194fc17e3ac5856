/*
 * Holds the state of one center slot button in the tattoo frame and turns its input into events.
 * HxTattooFrameTattoo_set fills p through set_Prop_param and sets arrow_f. A click posts Upgrade
 * or Center_Click with p; a drag that ends right of x = 3.3 posts Center_Drag and then blanks the
 * slot. Index -1, as set for empty and locked slots, suppresses click events.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Math = UnityEngine.Mathf;
using haxe.lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class Tattoo_frame_center_Button_Down_RT : UnityEngine.MonoBehaviour {
    private haxe.lang.DynamicObject p;
    private haxe.lang.DynamicObject null_map;
    private bool arrow_f;
    /// <summary>
    /// Set by the frame's slot filler; it chooses which event a click posts.
    /// </summary>
    public virtual void  set_arrow_flag ( bool flag  ){
        arrow_f = flag;
    }
    
    public virtual void  set_null_map ( DynamicObject _v  ){
        null_map = _v;
    }
    
    public virtual void  set_Prop_param ( string _id , int _index  ){
        // A new object on every call, so an event that was already posted keeps the values it was
        // sent with.
        p = new haxe.lang.DynamicObject();
        Reflect.setField(p, "SampleId",_id);
        Reflect.setField(p, "Index",_index);
    }
    
    public virtual void  on_button_click (){
        // Index -1 means an empty or locked slot, so nothing is posted; EqualityOperator compares
        // the boxed Index with -1 by value.
        if (!RuntimeServices.EqualityOperator(Reflect.field(p, "Index"), -1)) {
            // With the arrow flag on, the click asks for an upgrade from UITattooFrame; without
            // it, it is an ordinary center click.
            if (arrow_f) {
                DynamicObject upgradeEvent = new DynamicObject();
                Reflect.setField(upgradeEvent, "EventType","click");
                Reflect.setField(upgradeEvent, "EventNode","TattooPack");
                Reflect.setField(upgradeEvent, "EventFrom","UITattooFrame");
                Reflect.setField(upgradeEvent, "EventThingsName","Upgrade");
                Reflect.setField(upgradeEvent, "EventParam",p);
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", upgradeEvent);
            }
            else {
                DynamicObject clickEvent = new DynamicObject();
                Reflect.setField(clickEvent, "EventType","click");
                Reflect.setField(clickEvent, "EventNode","TattooPack");
                Reflect.setField(clickEvent, "EventFrom","UITattooFrameCenter");
                Reflect.setField(clickEvent, "EventThingsName","Center_Click");
                Reflect.setField(clickEvent, "EventParam",p);
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", clickEvent);
            }
        }
    }
    
    public virtual void  on_button_drag_over (){
        // Only when the button's world x is above 3.3; a drag ending at or left of that point
        // posts nothing and leaves the slot as it was.
        if (!(transform.position.x <= 3.3f)) {
            DynamicObject dragEvent = new DynamicObject();
            Reflect.setField(dragEvent, "EventType","click");
            Reflect.setField(dragEvent, "EventNode","TattooPack");
            Reflect.setField(dragEvent, "EventFrom","UITattooFrameCenter");
            Reflect.setField(dragEvent, "EventThingsName","Center_Drag");
            Reflect.setField(dragEvent, "EventParam",p);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dragEvent);
            // Blanking the slot after posting does not alter the posted event, because
            // set_Prop_param replaces p instead of changing it.
            set_drag_null_uv();
        }
    }
    
    /// <summary>
    /// Makes the slot look and act empty: dragging off, the tile set to fixed coordinates, the
    /// level text cleared and the params reset to Index -1.
    /// </summary>
    public virtual void  set_drag_null_uv (){
        Common_frame_Button_Move cm = ((Common_frame_Button_Move)(GetComponent("Common_frame_Button_Move")));
        cm.BtnAllive = false;
        The_2D_Tile_Sprite_MeshUV the_2d_tile_sprite_MeshUV = ((The_2D_Tile_Sprite_MeshUV)(GetComponent("The_2D_Tile_Sprite_MeshUV")));
        the_2d_tile_sprite_MeshUV.SpriteX = 1945;
        the_2d_tile_sprite_MeshUV.SpriteY = 1945;
        the_2d_tile_sprite_MeshUV.set_mesh_uv();
        TextMesh tm = ((TextMesh)(transform.FindChild("level").gameObject.GetComponent(typeof(TextMesh))));
        tm.text = string.Empty;
        set_Prop_param(string.Empty, -1);
    }
	
	public virtual void Main() {}
}
