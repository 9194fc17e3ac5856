/*
 * Fills a score list under AllListMc from an array of records, one ListSingle row per entry,
 * clipped by the rectangle of the SetPostionMask on PostionMask. Unlike the fight list, it runs in
 * one call without waiting, so rows still being destroyed sit beside the new ones until the frame
 * ends. Each row shows its rank, name and point value, plus an icon whose sprite position depends
 * on the defender field.
 */
using System;
using haxe.lang;
using System.Collections;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class GateMsgDown : MonoBehaviour {
    public    Transform ListSingle;
    
    public    Transform PostionMask;
    
    public    Transform AllListMc;
    
    private   SetPostionMask PostionMaskSrc;
    
    public virtual  void create_list(object _FightListArr) {
        GateMsgDown _self_ = this;
        // Destroy is deferred to the end of the frame, so the old rows stay in the hierarchy for
        // the rest of this call.
        _self_.del_all_child();
        int _l = HxArray.getLength(((Array) _FightListArr));
        float _step = 0.3045232F;
        this.PostionMaskSrc = ((SetPostionMask) this.PostionMask.GetComponent(typeof(SetPostionMask)));
        // The mask is built before the rows so change_all_child_shader can copy its edge values,
        // and built again after the rows are placed.
        this.PostionMaskSrc.create_mask();
        {
            int _g = 0;
            int _g1 = _l;
            while (_g < _g1) {
                int i = _g++;
                haxe.lang.DynamicObject _v = ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) _FightListArr), i));
                Transform _t_list = ((Transform) UnityEngine.Object.Instantiate(this.ListSingle));
                _t_list.parent = this.AllListMc.transform;
                // Rows step 0.3045232 units upward: entry 3 sits at about y 0.9136.
                _t_list.localPosition = new Vector3(((float) (0) ), _step * i, ((float) (1) ));
                this.change_all_child_shader(_t_list);
                // Looked up by type name string, so the Ico child must carry that component.
                The_2D_Tile_Sprite_MeshUV _ico = ((The_2D_Tile_Sprite_MeshUV) ((Transform) ((Transform) _t_list.Find("Ico")) ).GetComponent("The_2D_Tile_Sprite_MeshUV"));
                // Any truthy defender value picks the sprite at 911, 649; otherwise it picks 871,
                // 648. Width and height stay as they were.
                if (RuntimeServices.ToBool(Reflect.field(_v, "defender"))) {
                    _ico.SpriteX = ((float) (911) );
                    _ico.SpriteY = ((float) (649) );
                }
                else {
                    _ico.SpriteX = ((float) (871) );
                    _ico.SpriteY = ((float) (648) );
                }
                _ico.set_mesh_uv();
                TextMesh _t_txt_p1 = ((TextMesh) ((Transform) ((Transform) _t_list.Find("P1")) ).GetComponent(typeof(TextMesh)));
                // Rank is shown one-based: index 0 reads 1.
                _t_txt_p1.text = (i + 1).ToString();
                TextMesh _t_txt_p2 = ((TextMesh) ((Transform) ((Transform) _t_list.Find("P2")) ).GetComponent(typeof(TextMesh)));
                _t_txt_p2.text = ((string) (Reflect.field(_v, "name")) );
                TextMesh _t_txt_p3 = ((TextMesh) ((Transform) ((Transform) _t_list.Find("P3")) ).GetComponent(typeof(TextMesh)));
                double _t_point = RuntimeServices.UnboxDouble(Reflect.field(_v, "point"));
                _t_txt_p3.text = _t_point.ToString();
            }
        }
        this.PostionMaskSrc.create_mask();
    }
    
    /// <summary>
    /// Copies the mask edges _t, _r, _d, _l into the material of every direct child of the row and
    /// turns _clip on. Each child needs a renderer.
    /// </summary>
    public virtual  void change_all_child_shader(object _Contents) {
        {
            IEnumerator _children = UnityRuntimeServices.GetEnumerator(_Contents);
            while (_children.MoveNext()) {
                Transform _the_item = ((Transform) _children.Current);
                _the_item.renderer.material.SetFloat("_t", this.PostionMaskSrc._t);
                UnityRuntimeServices.Update(_children, _the_item);
                _the_item.renderer.material.SetFloat("_r", this.PostionMaskSrc._r);
                UnityRuntimeServices.Update(_children, _the_item);
                _the_item.renderer.material.SetFloat("_d", this.PostionMaskSrc._d);
                UnityRuntimeServices.Update(_children, _the_item);
                _the_item.renderer.material.SetFloat("_l", this.PostionMaskSrc._l);
                UnityRuntimeServices.Update(_children, _the_item);
                _the_item.renderer.material.SetFloat("_clip", 1.0F);
                UnityRuntimeServices.Update(_children, _the_item);
            }
        }
    }
    
    private  void del_all_child() {
        {
            IEnumerator _children = UnityRuntimeServices.GetEnumerator(this.AllListMc);
            while (_children.MoveNext()) {
                Transform _item = ((Transform) _children.Current);
                UnityEngine.Object.Destroy(((UnityEngine.Component) ((UnityEngine.Component) _item).transform).gameObject);
                UnityRuntimeServices.Update(_children, _item);
            }
        }
    }
    
    public virtual void Main() {
    }
}
