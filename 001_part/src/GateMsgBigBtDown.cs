/*
 * Acts as one of a group of tab buttons that share a sprite. Pressing one resets the list
 * position, sets the column title, asks every button in the group to show the yellow sprite region
 * and shows itself in red. It then posts a ranking event whose parameter is the integer parsed
 * from the game object's name.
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
public class GateMsgBigBtDown : MonoBehaviour {
    public    Transform AllListMc;
    
    public    int ButtonNum;
    
    private   float[] red;
    
    private   float[] yellow;
    
    private   The_2D_Tile_Sprite_MeshUV UVSrc;
    
    private   Vector3 AllListPosition;
    
    public  GateMsgBigBtDown() {
        // Atlas rectangles given as X, Y, width, height; only X differs between the two states.
        this.red = new float[] {652F, 647F, 105F, 48F};
        this.yellow = new float[] {760F, 647F, 105F, 48F};
        this.AllListPosition = new Vector3(- 2.514853F, 0.6679897F, ((float) (0) ));
    }
    
    public virtual  void Start() {
        this.UVSrc = ((The_2D_Tile_Sprite_MeshUV) this.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)));
        // Registers for the same notification this class posts, handled by the method of that
        // name.
        global::NotificationCenter.DefaultCenter().AddObserver(this, "on_set_bangfight_switch_bt_down");
    }
    
    public virtual  void on_release() {
        this.AllListMc.localPosition = this.AllListPosition;
        TextMesh _t = ((TextMesh) GameObject.Find("Right_Box_Title_2").GetComponent(typeof(TextMesh)));
        // Button 3 gets one title text; every other button number gets the other.
        if (this.ButtonNum == 3) {
            _t.text = "帮会名称";
        }
        else {
            _t.text = "玩家名称";
        }
        // The broadcast asks every registered button, this one included, to show yellow; the next
        // line then shows this button red.
        global::NotificationCenter.DefaultCenter().PostNotification(this, "on_set_bangfight_switch_bt_down", false);
        this.set_bangfight_switch_bt(true);
        haxe.lang.DynamicObject _v1 = new haxe.lang.DynamicObject();
        Reflect.setField(_v1, "EventType", "click");
        Reflect.setField(_v1, "EventNode", "GangFight");
        Reflect.setField(_v1, "EventFrom", "UIGangFight");
        Reflect.setField(_v1, "EventThingsName", "ranking");
        // The game object's name must be an integer string, or int.Parse throws before the event
        // is posted.
        Reflect.setField(_v1, "EventParam", int.Parse(this.gameObject.name));
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((object) (_v1) ));
    }
    
    public virtual  void on_set_bangfight_switch_bt_down(Notification e) {
        this.set_bangfight_switch_bt(RuntimeServices.UnboxBoolean(e.data));
    }
    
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
