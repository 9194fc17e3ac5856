/*
 * Works like the ranking tab buttons but on its own notification, on_set_bangfight_switch_bt_top.
 * Releasing it resets Contents to its start position, switches every button of the group to yellow
 * and itself to red, and posts a record event with the integer parsed from its game object name.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class GateMsgBigBtTop : MonoBehaviour {
    public    Transform Contents;
    
    private   float[] red;
    
    private   float[] yellow;
    
    private   The_2D_Tile_Sprite_MeshUV UVSrc;
    
    private   Vector3 ContentsPosition;
    
    public  GateMsgBigBtTop() {
        this.red = new float[] {652F, 647F, 105F, 48F};
        this.yellow = new float[] {760F, 647F, 105F, 48F};
        // Local position that Contents returns to on each release.
        this.ContentsPosition = new Vector3(- 2.478467F, 0.9201016F, 0.0999999F);
    }
    
    public virtual  void Start() {
        this.UVSrc = ((The_2D_Tile_Sprite_MeshUV) this.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
        global::NotificationCenter.DefaultCenter().AddObserver(this, "on_set_bangfight_switch_bt_top");
    }
    
    public virtual  void on_release() {
        this.Contents.localPosition = this.ContentsPosition;
        // Sends false so all observers, this one included, show yellow; the next line then sets
        // this button red.
        global::NotificationCenter.DefaultCenter().PostNotification(this, "on_set_bangfight_switch_bt_top", false);
        this.set_bangfight_switch_bt(true);
        haxe.lang.DynamicObject _v1 = new haxe.lang.DynamicObject();
        Reflect.setField(_v1, "EventType", "click");
        Reflect.setField(_v1, "EventNode", "GangFight");
        Reflect.setField(_v1, "EventFrom", "UIGangFight");
        Reflect.setField(_v1, "EventThingsName", "record");
        // A name that is not an integer makes int.Parse throw, so no event is posted.
        Reflect.setField(_v1, "EventParam", int.Parse(this.gameObject.name));
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((object) (_v1) ));
    }
    
    public virtual  void on_set_bangfight_switch_bt_top(Notification e) {
        this.set_bangfight_switch_bt(RuntimeServices.UnboxBoolean(e.data));
    }
    
    /// <summary>
    /// true selects the red rectangle and false the yellow; the UV mesh is refreshed after the four
    /// values change.
    /// </summary>
    public virtual  void set_bangfight_switch_bt(bool _is_red) {
        if (_is_red) {
            this.UVSrc.SpriteX = this.red[0];
            this.UVSrc.SpriteY = this.red[1];
            this.UVSrc.SpriteWidth = this.red[2];
            this.UVSrc.SpriteHeight = this.red[3];
            this.UVSrc.set_mesh_uv();
        }
        else {
            this.UVSrc.SpriteX = this.yellow[0];
            this.UVSrc.SpriteY = this.yellow[1];
            this.UVSrc.SpriteWidth = this.yellow[2];
            this.UVSrc.SpriteHeight = this.yellow[3];
            this.UVSrc.set_mesh_uv();
        }
    }
    
    public virtual void Main() {
    }
}
