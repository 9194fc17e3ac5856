/*
 * Rebuilds a list of fight targets under AllListMc, one FightListSingle row per record, each
 * clipped by the rectangle held in the SetPostionMask on PostionMask. create_list runs as a
 * coroutine: it clears old rows, waits, lays out new rows and copies the mask edges into every row
 * part's material. It then starts a second coroutine that posts fightListFine. Each row's fight
 * button is sent the target id through set_link, which a component such as GateFightListLink
 * returns as the parameter of an attack event.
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
public class GateFightList : MonoBehaviour {
    public    Transform FightListSingle;
    
    public    Transform PostionMask;
    
    public    Transform AllListMc;
    
    private   SetPostionMask PostionMaskSrc;
    
    public virtual  void Start() {
        // The mask is built at start so its edge values exist before any row copies them.
        this.PostionMaskSrc = ((SetPostionMask) this.PostionMask.GetComponent(typeof(SetPostionMask)));
        this.PostionMaskSrc.create_mask();
    }
    
    public virtual  IEnumerator create_list(object _FightListArr) {
        this.del_all_child();
        // Destroy only takes effect at the end of the frame, so this pause lets the old rows go
        // before new ones are added.
        yield return new WaitForSeconds(0.1F);
        int _l = HxArray.getLength(((Array) _FightListArr));
        float _step = 0.5412651F;
        // Fetched again so the field is set whatever the order of Start and this call.
        this.PostionMaskSrc = ((SetPostionMask) this.PostionMask.GetComponent(typeof(SetPostionMask)));
        this.PostionMaskSrc.create_mask();
        {
            {
                int _g = 0;
                int _g1 = _l;
                while (_g < _g1) {
                    int i = _g++;
                    haxe.lang.DynamicObject _v = ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) _FightListArr), i));
                    Transform _t_list = ((Transform) UnityEngine.Object.Instantiate(this.FightListSingle));
                    _t_list.parent = this.AllListMc.transform;
                    // Rows stack upward 0.5412651 units apart: row 0 sits at y 0, row 2 at about
                    // 1.0825.
                    _t_list.localPosition = new Vector3(((float) (0) ), _step * i, ((float) (1) ));
                    this.change_all_child_shader(_t_list);
                    TextMesh _t_fight_txt = ((TextMesh) ((Transform) ((Transform) _t_list.Find("FightTxt")) ).GetComponent(typeof(TextMesh)));
                    double _t_strength = RuntimeServices.UnboxDouble(Reflect.field(_v, "targetStrength"));
                    _t_fight_txt.text = _t_strength.ToString();
                    TextMesh _t_name_txt = ((TextMesh) ((Transform) ((Transform) _t_list.Find("Name")) ).GetComponent(typeof(TextMesh)));
                    _t_name_txt.text = ((string) (Reflect.field(_v, "targetName")) );
                    Transform _t_fight_bt = _t_list.Find("FightBT");
                    int _t_id = RuntimeServices.UnboxInt32(Reflect.field(_v, "targetId"));
                    // A zero target id hides the row's fight button and its label by pushing them
                    // to z -1000, unless the list holds only one entry.
                    if (_t_id == 0 && _l > 1) {
                        Vector3 _t_bt_position = _t_fight_bt.position;
                        _t_bt_position.z = - 1000F;
                        _t_fight_bt.position = _t_bt_position;
                        Vector3 _t_bt_txt_position = _t_list.Find("FightBT_Txt").position;
                        _t_bt_txt_position.z = - 1000F;
                        _t_list.Find("FightBT_Txt").position = _t_bt_txt_position;
                    }
                    _t_fight_bt.SendMessage("set_link", _t_id.ToString());
                }
            }
        }
        this.PostionMaskSrc.create_mask();
        this.StartCoroutine_Auto(this.tall_logic_create_list_done());
    }
    
    public virtual  IEnumerator tall_logic_create_list_done() {
        // Waiting one frame means fightListFine is posted after create_list has finished and its
        // rows have existed for a frame.
        yield return null;
        haxe.lang.DynamicObject _v1 = new haxe.lang.DynamicObject();
        Reflect.setField(_v1, "EventType", "click");
        Reflect.setField(_v1, "EventNode", "GangFight");
        Reflect.setField(_v1, "EventFrom", "UIGangFight");
        Reflect.setField(_v1, "EventThingsName", "fightListFine");
        Reflect.setField(_v1, "EventParam", null);
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((object) (_v1) ));
    }
    
    /// <summary>
    /// Walks only the direct children of the given row. Each child needs a renderer whose material
    /// receives the mask edges _t, _r, _d, _l and _clip set to 1. Renderer.material gives each
    /// child its own material instance.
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
            // Each direct child of AllListMc is destroyed together with its whole game object.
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
