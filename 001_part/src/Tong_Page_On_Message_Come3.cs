/*
 * Drives the tong soul page through one entry point. tong_page_on_message_come3 reads
 * EventThingsName and either fills the page itself or re-posts EventParam as a notification to the
 * window script that owns it. The page itself handles the soul balls and totals, or the member
 * list. Soul ball display sets each ball's particles, text materials, background tile and level
 * from the incoming array, and resets balls that have no data. The member list destroys the rows
 * built last time, sizes the drag pager from the rows per page, and instantiates one row per
 * member, stacked upward from a start point.
 */
using System;
using Boo.Lang;
using UnityScript.Lang;
using System.Collections;
using System.Runtime.CompilerServices;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Tong_Page_On_Message_Come3 : MonoBehaviour
{
    /// <summary>
    /// Index 0 is the normal text material. Index 1 is used for a ball whose Shinning value is 1.
    /// </summary>
    public Material[] SoulTextMaterial;
    public GameObject TotalSoulText;
    public GameObject[] SoulBallList;
    public GameObject[] TotalAddtionEffect;
    /// <summary>
    /// Rows created by form_member_info, kept so clear_member_list can destroy them before the next
    /// list is built. It is created in Awake, which must run before any MemberInfo message.
    /// </summary>
    private ArrayList MemberList;
    /// <summary>
    /// Tile coordinates for a ball's background. Entry 0 is the plain look and entry 1 is the look
    /// for Shinning value 1.
    /// </summary>
    private Vector2[] back_location;
    public Transform MemberInfo;
    public GameObject DragObj;
    public GameObject MemberInfoStartPoint;
    /// <summary>
    /// Vertical gap, in local units, between consecutive member rows.
    /// </summary>
    private float MemberInfoEachDis;
    private float MemberInfoPageDis;
    /// <summary>
    /// Rows per page used for the page count. For example, 27 members give Ceil(27 / 13) = 3 pages.
    /// </summary>
    private int EachPageInfoNum;
    public Tong_Page_On_Message_Come3()
    {
        back_location = new Vector2[]{new Vector2(116f, 915f), new Vector2(4f, 915f)};
        MemberInfoEachDis = 0.25f;
        MemberInfoPageDis = 3.24f;
        EachPageInfoNum = 13;
    }
    public virtual void Awake()
    {
        MemberList = new ArrayList();
    }
    private void clear_member_list()
    {
        // DestroyImmediate removes each old row at once, so none remain when the new rows are
        // instantiated in the same call.
        int _len_13 = MemberList.Count;
        for (int _i_13 = 0; _i_13 < _len_13; _i_13 ++)
        {
            GameObject _i_info  = ((GameObject)(MemberList[_i_13]));
            UnityEngine.Object.DestroyImmediate(_i_info);
        }
        MemberList.Clear();
        MemberList = new ArrayList();
        return;
    }
    /// <summary>
    /// Dispatches on EventThingsName, and an unmatched name does nothing. SoulInfo and MemberInfo
    /// are handled here, and Show switches to small page 3 and its tip. BallInfo,
    /// StrengthenWindowInfo and SoulStrengthenBtnState forward EventParam unchanged to their window
    /// scripts.
    /// </summary>
    public virtual void tong_page_on_message_come3(DynamicObject _data)
    {
        object _event = Reflect.field(_data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_event, "SoulInfo"))
        {
            tong_soul_ball_init(((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "EventParam"), typeof(DynamicObject)))));
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_event, "MemberInfo"))
            {
                tong_soul_member_info_init(Reflect.field(_data, "EventParam"));
            }
            else
            {
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_event, "Show"))
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "tong_small_page_show", 3);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_tip_type_btn_clicked", "TongPageTip3");
                }
                else
                {
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_event, "BallInfo"))
                    {
                        NotificationCenter.DefaultCenter().PostNotification(this, "tong_soul_ball_info_init", Reflect.field(_data, "EventParam"));
                    }
                    else
                    {
                        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_event, "StrengthenWindowInfo"))
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "tong_soul_strengthen_window_init", Reflect.field(_data, "EventParam"));
                        }
                        else
                        {
                            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_event, "SoulStrengthenBtnState"))
                            {
                                NotificationCenter.DefaultCenter().PostNotification(this, "tong_soul_set_strengthen_button_state", Reflect.field(_data, "EventParam"));
                            }
                        }
                    }
                }
            }
        }
    }
    private void tong_soul_ball_init(DynamicObject _data)
    {
        object _ball_info = Reflect.field(_data, "BallInfo");
        string _tong_soul_num = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_data, "TongSoulNum"), typeof(string))));
        object _tong_addtion = Reflect.field(_data, "TongAddtion");
        // Both arrays are measured once. Balls past _ball_length, and addition texts past
        // _adition_length, are shown in an empty state.
        int _ball_length = HxArray.getLength(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(_ball_info, typeof(Array)))));
        int _adition_length = HxArray.getLength(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(_tong_addtion, typeof(Array)))));
        int _each_len = SoulBallList.Length;
        // Loops over every configured ball rather than over the data, so balls left over from a
        // longer earlier array are reset.
        for (int _i = 0; _i < _each_len; _i ++)
        {
            // Each ball object is expected to have children named Ball_Level, Ball_Text1,
            // Ball_Text2, Ball_Lizi, Ball_Shine and Ball_Back, carrying the components cast here.
            Transform _level = SoulBallList[_i].transform.Find("Ball_Level");
            TextMesh _level_text = ((TextMesh)(((Component)(_level)).GetComponent("TextMesh")));
            Transform _tip1 = SoulBallList[_i].transform.Find("Ball_Text1");
            Transform _tip2 = SoulBallList[_i].transform.Find("Ball_Text2");
            ParticleSystem _ball_lizi = ((ParticleSystem)(((Component)(SoulBallList[_i].transform.Find("Ball_Lizi"))).GetComponent("ParticleSystem")));
            ParticleSystem _ball_light = ((ParticleSystem)(((Component)(SoulBallList[_i].transform.Find("Ball_Shine"))).GetComponent("ParticleSystem")));
            Transform _back = SoulBallList[_i].transform.Find("Ball_Back");
            Tong_Soul_Ball_Clicked _btn_func = ((Tong_Soul_Ball_Clicked)(((Component)(_back)).GetComponent("Tong_Soul_Ball_Clicked")));
            if (_i < _ball_length)
            {
                DynamicObject _each_ball_info = ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(_ball_info, typeof(Array)))), _i), typeof(DynamicObject))));
                int _shining = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_each_ball_info, "Shinning"));
                // Shinning selects the look. 0 stops both particle systems and uses the normal
                // material and tile (116, 915). 1 plays Ball_Lizi and uses material 1 and tile (4,
                // 915). 2 plays Ball_Shine with the normal material and tile. Any other value
                // leaves the previous look but still updates the level.
                if (_shining == 0)
                {
                    _ball_lizi.Stop();
                    _ball_light.Stop();
                    ((Component)(_tip1)).renderer.material = SoulTextMaterial[0];
                    ((Component)(_tip2)).renderer.material = SoulTextMaterial[0];
                    The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)(_back)).gameObject, back_location[0].x, back_location[0].y);
                }
                else
                {
                    if (_shining == 1)
                    {
                        _ball_lizi.Play();
                        _ball_light.Stop();
                        ((Component)(_tip1)).renderer.material = SoulTextMaterial[1];
                        ((Component)(_tip2)).renderer.material = SoulTextMaterial[1];
                        The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)(_back)).gameObject, back_location[1].x, back_location[1].y);
                    }
                    else
                    {
                        if (_shining == 2)
                        {
                            _ball_lizi.Stop();
                            _ball_light.Play();
                            ((Component)(_tip1)).renderer.material = SoulTextMaterial[0];
                            ((Component)(_tip2)).renderer.material = SoulTextMaterial[0];
                            The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)(_back)).gameObject, back_location[0].x, back_location[0].y);
                        }
                    }
                }
                object _level_f = Reflect.field(_each_ball_info, "Level");
                // The level is shown as LV. followed by its text, so a Level of 5 becomes LV.5,
                // and the ball is then made clickable.
                _level_text.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("LV.", ((object)(_level_f)).ToString());
                ((Component)(_level)).renderer.enabled = true;
                _btn_func.set_btn_state(true);
            }
            else
            {
                // A ball without data gets the Shinning 0 look, its level is hidden, and its
                // clicks are ignored through set_btn_state(false).
                _ball_lizi.Stop();
                _ball_light.Stop();
                ((Component)(_tip1)).renderer.material = SoulTextMaterial[0];
                ((Component)(_tip2)).renderer.material = SoulTextMaterial[0];
                The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)(_back)).gameObject, back_location[0].x, back_location[0].y);
                ((Component)(_level)).renderer.enabled = false;
                _btn_func.set_btn_state(false);
            }
        }
        TextMesh _total_soul_txt = ((TextMesh)(TotalSoulText.GetComponent("TextMesh")));
        // TongSoulNum is coerced to a string and appended to a fixed label.
        _total_soul_txt.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("帮会武魂 : ", _tong_soul_num);
        // Each addition text takes the matching array entry, and slots beyond the array show 0.
        for (int _i = 0; _i < TotalAddtionEffect.Length; _i ++)
        {
            if (_i < _adition_length)
            {
                TextMesh _txt = ((TextMesh)(TotalAddtionEffect[_i].GetComponent("TextMesh")));
                _txt.text = ((object)(HxArray.getChildByIndex(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(_tong_addtion, typeof(Array)))), _i))).ToString();
            }
            else
            {
                TextMesh _txt = ((TextMesh)(TotalAddtionEffect[_i].GetComponent("TextMesh")));
                _txt.text = "0";
            }
        }
    }
    private void tong_soul_member_info_init(object member_info_arr)
    {
        // Old rows are destroyed first, so repeated MemberInfo messages do not pile up rows.
        clear_member_list();
        int _info_len = HxArray.getLength(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(member_info_arr, typeof(Array)))));
        // The page count is the member count divided by rows per page, rounded up. 13 members give
        // 1 page, 14 give 2, and an empty array gives 0.
        int _page = ((int)(Mathf.Ceil(UnityBuiltins.parseFloat(_info_len.ToString()) / UnityBuiltins.parseFloat(EachPageInfoNum.ToString()))));
        Page_Drag_New _func = ((Page_Drag_New)(DragObj.GetComponent("Page_Drag_New")));
        _func.init_page_info(_page, 1, MemberInfoPageDis);
        int _begin_index = 0;
        Vector3 _basic_point = MemberInfoStartPoint.transform.localPosition;
        Vector3 _real_point = MemberInfoStartPoint.transform.localPosition;
        // Rows are placed one after another, with y growing by MemberInfoEachDis from the start
        // point. Index 13 therefore sits 3.25 above the first row.
        for (; _begin_index < _info_len; _begin_index ++)
        {
            DynamicObject _each_info = ((DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(member_info_arr, typeof(Array)))), _begin_index), typeof(DynamicObject))));
            form_member_info(_each_info, _real_point);
            _real_point.y = _real_point.y + MemberInfoEachDis;
        }
    }
    private void form_member_info(DynamicObject member_info, Vector3 _pos)
    {
        // The row is recorded in MemberList and parented beside the start point, so _pos is
        // applied in that local space. It is then reparented under DragObj, keeping its place and
        // scrolling with the pager.
        Transform _temp_obj = ((Transform)(UnityEngine.Object.Instantiate(this.MemberInfo, _pos, Quaternion.identity)));
        MemberList.Add(((object)(((Component)(_temp_obj)).gameObject)));
        _temp_obj.parent = MemberInfoStartPoint.transform.parent;
        _temp_obj.localPosition = _pos;
        _temp_obj.parent = DragObj.transform;
        Transform _member_duty = _temp_obj.Find("Member_Duty");
        Transform _member_name = _temp_obj.Find("Member_Name");
        Transform _member_soul_exploit = _temp_obj.Find("Member_Soul_Exploit");
        TextMesh _write_mesh = ((TextMesh)(((Component)(_member_duty)).GetComponent("TextMesh")));
        // Duty, Name and SoulExploit are each converted with ToString before display.
        _write_mesh.text = ((object)(Reflect.field(member_info, "Duty"))).ToString();
        _write_mesh = ((TextMesh)(((Component)(_member_name)).GetComponent("TextMesh")));
        _write_mesh.text = ((object)(Reflect.field(member_info, "Name"))).ToString();
        _write_mesh = ((TextMesh)(((Component)(_member_soul_exploit)).GetComponent("TextMesh")));
        _write_mesh.text = ((object)(Reflect.field(member_info, "SoulExploit"))).ToString();
    }
    public virtual void Main()
    {
    }
}
