/*
 * Builds and fills a paged grid of tattoo cells. HxTattooFrame_Create_all_Prop clones the
 * Tattoo_Pic prefab into AllTattoo, twenty cells per page. HxTattooFrame_ALL_Trun then fills one
 * cell by its index, either from a dynamic data record or as an empty slot. HxTattooSelectFrame
 * and HxTattooFrameAccept_select move a cell's frame and select overlays and relabel the shared
 * transform button. Awake must run before any of these, because every other method reads the lists
 * and components it looks up. The cell index passed in is always the position in AllTattoo.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable]
public class Tatoo_frame_cut_set : MonoBehaviour {
    /// <summary>
    /// Holds the instantiated cell Transforms in creation order, so a cell's index here matches the
    /// number in its "Tattoo_Pic" name.
    /// </summary>
    private System.Collections.ArrayList AllTattoo;
    private Common_Param_function my_Common;
    public Transform Tattoo_Pic;
    public Transform StartPoint;
    private Tattoo_frame_Trans_Button_Down_RT Trans_btn;
    /// <summary>
    /// Horizontal spacing between the five columns of a page, despite the name.
    /// </summary>
    [NonSerialized]
    static float V_length = (float).647f;
    /// <summary>
    /// Vertical spacing between rows; with 20 cells and 5 columns a page has 4 rows.
    /// </summary>
    [NonSerialized]
    static float H_length = (float).712446f;
    /// <summary>
    /// Horizontal distance from one page's first column to the next page's; the same value is
    /// handed to Page_Drag for paging.
    /// </summary>
    [NonSerialized]
    static float page_length = (float)3.668296f;
    [NonSerialized]
    static int page_num = 8;
    [NonSerialized]
    static int page_has_num = 20;
    /// <summary>
    /// Mirrors AllTattoo.Count after each create call; Deleate_AllTattoo does not change it.
    /// </summary>
    public int arry_count;
    private GameObject my_Common_frame_cut;
    public virtual void  Awake() {
        AllTattoo = new System.Collections.ArrayList();
        my_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
        Trans_btn = (Tattoo_frame_Trans_Button_Down_RT)GameObject.Find("Tattoo_frame_trans_button").GetComponent("Tattoo_frame_Trans_Button_Down_RT");
    }
    /// <summary>
    /// Hands the page count, the current page and the page width to the Page_Drag component on
    /// "Tattoo_frame_cut_bg".
    /// </summary>
    public virtual void  Set_page_num(int nowNUm, int allNum) {
        Page_Drag a = (Page_Drag)GameObject.Find("Tattoo_frame_cut_bg").GetComponent("Page_Drag");
        a.init_page_info(allNum, nowNUm, page_length);
    }
    /// <summary>
    /// Resets paging to page 1 and then creates only the cells still missing. The loop starts at
    /// the current count, so calling again with a larger p_n appends cells, and a smaller p_n
    /// removes nothing.
    /// </summary>
    public virtual void  HxTattooFrame_Create_all_Prop(int p_n) {
        Set_page_num(1, p_n);
        for (int i = AllTattoo.Count; i < p_n * page_has_num; i++) {
            Vector3 temp_vec_3 = new Vector3();
            // Integer division picks the page and i % 20 % 5 picks the column. For i = 27 that is
            // page 1, column 2, so x = start + 3.668296 + 2 * 0.647.
            temp_vec_3.x = StartPoint.transform.position.x + i / page_has_num * page_length + (i % page_has_num % 5) * V_length;
            // (i % 20) / 5 picks the row, so i = 27 lands in row 1 at start y + 0.712446.
            temp_vec_3.y = StartPoint.transform.position.y + (i % page_has_num / 5) * H_length;
            temp_vec_3.z = StartPoint.transform.position.z;
            Transform temp_tran = (Transform)((Transform)Instantiate(Tattoo_Pic, temp_vec_3, Quaternion.identity));
            temp_tran.parent = this.gameObject.transform;
            temp_tran.gameObject.name = ("Tattoo_Pic" + i);
            AllTattoo.Add(temp_tran);
        }
        arry_count = AllTattoo.Count;
    }
    /// <summary>
    /// Fills cell num. When flag is true, _v supplies the sprite through its Map record, plus
    /// Level, Name, Quality, Num, Activate, TurnStatus, WearAble, SampleId and Index. When flag is
    /// false, only n_v's X and Y are read and every text and tag is cleared. num must be a valid
    /// AllTattoo index. Every call forces the shared transform flag off.
    /// </summary>
    public virtual void  HxTattooFrame_ALL_Trun(int num, DynamicObject _v, DynamicObject n_v, bool flag) {
        Transform temp_tran_full = AllTattoo[num] as Transform;
        Transform temp_tran = temp_tran_full.FindChild("Tattoo_Pic_button");
        The_2D_Tile_Sprite_MeshUV mesh_uv_p = (The_2D_Tile_Sprite_MeshUV)temp_tran.GetComponent("The_2D_Tile_Sprite_MeshUV");
        TextMesh temp_text_m = null;
        Common_frame_Button_Move move_p = (Common_frame_Button_Move)temp_tran.GetComponent("Common_frame_Button_Move");
        Common_frame_Button_Down_RT btn_RT_p = (Common_frame_Button_Down_RT)temp_tran.GetComponent("Common_frame_Button_Down_RT");
        // This drag setting is provisional. The later "Tattoo_Pic_frame" call overrides it to the
        // opposite of TurnStatus.
        move_p.BtnCanDrag = flag;
        Tattoo_frame_Trans_Button_Down_RT.can_trans = false;
        Transform child_p = null;
        if (flag) {
            DynamicObject Map_1 = (DynamicObject) (Reflect.field(_v, "Map"))
            ;
            mesh_uv_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Map_1, "X"));
            mesh_uv_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Map_1, "Y"));
            mesh_uv_p.set_mesh_uv();
            child_p = temp_tran.FindChild("Tattoo_Pic_level");
            temp_text_m = (TextMesh)child_p.GetComponent(typeof(TextMesh));
            // A truthy Level shows the level text at its visible height. Otherwise the text is
            // blanked and the child is moved to y -30, the same y used for every cleared element
            // in this method.
            if (RuntimeServices.ToBool(Reflect.field(_v, "Level"))) {
                float temp_f = (float)(.7678706F);
                Vector3 temp_vec_3 = child_p.localPosition;
                float add;
                temp_vec_3.y = add = temp_f;
                child_p.localPosition = temp_vec_3;
                temp_text_m.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Level"));
            } else {
                temp_text_m.text = string.Empty;
                float temp_f = (float)(-30.0F);
                Vector3 temp_vec_3 = child_p.localPosition;
                float bar;
                temp_vec_3.y = bar = temp_f;
                child_p.localPosition = temp_vec_3;
            }
            child_p = temp_tran.FindChild("Tattoo_Pic_name");
            temp_text_m = (TextMesh)child_p.GetComponent(typeof(TextMesh));
            if (RuntimeServices.ToBool(Reflect.field(_v, "Name"))) {
                temp_text_m.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Name"));
                // The name material comes from the Quality string through the shared
                // Common_Param_function.
                temp_text_m.renderer.material = my_Common.get_text_color((string)(Reflect.field(_v, "Quality")));
            } else temp_text_m.text = string.Empty;
            child_p = temp_tran.FindChild("Tattoo_Pic_num");
            temp_text_m = (TextMesh)child_p.GetComponent(typeof(TextMesh));
            if (RuntimeServices.ToBool(Reflect.field(_v, "Num"))) {
                float temp_f = (float)(.1258476F);
                Vector3 temp_vec_3 = child_p.localPosition;
                float bar;
                temp_vec_3.y = bar = temp_f;
                child_p.localPosition = temp_vec_3;
                // The count is prefixed, so a Num of 3 displays as "X3".
                temp_text_m.text = RuntimeServices.op_Addition("X", Reflect.field(_v, "Num"));
            } else {
                temp_text_m.text = string.Empty;
                float temp_f = (float)(-30.0F);
                Vector3 temp_vec_3 = child_p.localPosition;
                float bar;
                temp_vec_3.y = bar = temp_f;
                child_p.localPosition = temp_vec_3;
            }
            child_p = temp_tran.FindChild("Tattoo_frame_activate_tag");
            if (RuntimeServices.ToBool(Reflect.field(_v, "Activate"))) {
                int temp_i = 0;
                Vector3 temp_vec_3 = child_p.localPosition;
                float bar;
                temp_vec_3.y = bar = temp_i;
                child_p.localPosition = temp_vec_3;
            } else {
                float temp_f = (float)(-30.0F);
                Vector3 temp_vec_3 = child_p.localPosition;
                float bar;
                temp_vec_3.y = bar = temp_f;
                child_p.localPosition = temp_vec_3;
            }
            // Frame and select overlays both follow TurnStatus. The frame call also leaves the
            // cell draggable only when TurnStatus is false.
            HxTattooSelectFrame(num, "Tattoo_Pic_frame", RuntimeServices.UnboxBoolean(Reflect.field(_v, "TurnStatus")));
            HxTattooSelectFrame(num, "Tattoo_Pic_Select", RuntimeServices.UnboxBoolean(Reflect.field(_v, "TurnStatus")));
            btn_RT_p.wear_f = RuntimeServices.UnboxBoolean(Reflect.field(_v, "WearAble"));
            btn_RT_p.set_Prop_param((string)(Reflect.field(_v, "SampleId")), RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
        } else {
            mesh_uv_p.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(n_v, "X"));
            mesh_uv_p.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(n_v, "Y"));
            mesh_uv_p.set_mesh_uv();
            child_p = temp_tran.FindChild("Tattoo_Pic_level");
            temp_text_m = (TextMesh)child_p.GetComponent(typeof(TextMesh));
            float temp_f = (float)(-30.0F);
            Vector3 temp_vec_3 = child_p.localPosition;
            float bar;
            temp_vec_3.y = bar = temp_f;
            child_p.localPosition = temp_vec_3;
            temp_text_m.text = ""; temp_text_m = (TextMesh)((Transform)temp_tran.FindChild("Tattoo_Pic_name")).GetComponent(typeof(TextMesh));
            temp_text_m.text = ""; child_p = temp_tran.FindChild("Tattoo_Pic_num");
            temp_text_m = (TextMesh)child_p.GetComponent(typeof(TextMesh));
            temp_f = (float)(-30.0F);
            Vector3 temp_vec_31 = child_p.localPosition;
            float bar1;
            temp_vec_31.y = bar1 = temp_f;
            child_p.localPosition = temp_vec_31;
            temp_text_m.text = ""; child_p = temp_tran.FindChild("Tattoo_frame_activate_tag");
            temp_f = (float)(-30.0F);
            Vector3 temp_vec_32 = child_p.localPosition;
            float bar2;
            temp_vec_32.y = bar2 = temp_f;
            child_p.localPosition = temp_vec_32;
            HxTattooSelectFrame(num, "Tattoo_Pic_frame", false);
            HxTattooSelectFrame(num, "Tattoo_Pic_Select", false);
            // This must follow the "Tattoo_Pic_frame" call, which sets dragging to true for a
            // false flag. Without it, empty cells would end up draggable.
            move_p.BtnCanDrag = flag;
            btn_RT_p.wear_f = false; 
            // An empty sample id and index -1 mark the button as holding no item.
            btn_RT_p.set_Prop_param("", -1);
        }
    }
    /// <summary>
    /// Applies the same overlay state to cells 0 to num-1. num must not exceed AllTattoo.Count, or
    /// the ArrayList indexer throws.
    /// </summary>
    public virtual void  HxTattooSelectFrame_All(int num, string name_s, bool flag) {
        for (int i = 0; i < num; i++) HxTattooSelectFrame(i, name_s, flag);
    }
    /// <summary>
    /// Shows the named overlay child at local y 0.4891882, or moves it to y 20 when flag is false.
    /// For the frame overlay only, the flag also blocks dragging of the cell while shown.
    /// </summary>
    public virtual void  HxTattooSelectFrame(int num, string name_s, bool flag) {
        Transform temp_tran_full = AllTattoo[num] as Transform;
        Transform temp_tran = temp_tran_full.FindChild("Tattoo_Pic_button");
        Transform temp_child = temp_tran.FindChild(name_s);
        Common_frame_Button_Move btn_move_p;
        if (name_s == "Tattoo_Pic_frame") {
            btn_move_p = (Common_frame_Button_Move)temp_tran.GetComponent("Common_frame_Button_Move");
            if (flag)btn_move_p.BtnCanDrag = false; else btn_move_p.BtnCanDrag = true;
        }
        if (flag) {
            float temp_f = (float)(.4891882F);
            Vector3 temp_vec_3 = temp_child.localPosition;
            float add;
            temp_vec_3.y = add = temp_f;
            temp_child.localPosition = temp_vec_3;
        } else {
            int temp_i = 20;
            Vector3 temp_vec_3 = temp_child.localPosition;
            float add;
            temp_vec_3.y = add = temp_i;
            temp_child.localPosition = temp_vec_3;
        }
    }
    public virtual void  HxTattooFrameAccept_select(DynamicObject _v) {
        HxTattooSelectFrame(RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")), "Tattoo_Pic_Select", RuntimeServices.UnboxBoolean(Reflect.field(_v, "TurnStatus")));
        // A nonzero ChangeNum sets one label on the transform button and zero sets the other. The
        // button's own can_trans state is left untouched.
        if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "ChangeNum"), 0)) Trans_btn.trans_string_set("确认转换"); else Trans_btn.trans_string_set("取消转换");
    }
    /// <summary>
    /// Destroys every cell immediately and empties the list, so the next create call starts again
    /// at index 0.
    /// </summary>
    public virtual void  Deleate_AllTattoo() {
        Transform temp_tran = null;
        for (int i = 0; i < AllTattoo.Count; i++) {
            temp_tran = AllTattoo[i] as Transform;
            UnityEngine.Object.DestroyImmediate(temp_tran.gameObject);
        }
        AllTattoo.Clear();
    }
    public virtual void  Main() { }
}
