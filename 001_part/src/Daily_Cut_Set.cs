/*
 * Builds and fills the vertical list of daily task rows. Create_all_Ietm clones the row prefab a
 * given number of times under this object, stacking the clones in y, and keeps them in AllItems.
 * Create_Ietm then shows the first N rows and pushes the others back in z. Set_Item_Data writes
 * one task's id, text and state into a row's child components. Because AllItems is shared by these
 * methods, Create_all_Ietm must run before the other two; Gain_Button_Statu switches a claim
 * button between two looks.
 */
using System;
using System.Collections;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class Daily_Cut_Set : MonoBehaviour
{
    
    /// <summary>
    /// Row transforms in creation order; a row's index here is also the sortNum given to its
    /// buttons. A new list replaces it on every Create_all_Ietm call.
    /// </summary>
    public ArrayList AllItems;
    
    public Transform StartPoint;
    
    [System.NonSerializedAttribute()]
    private static float X_start;
    
    [System.NonSerializedAttribute()]
    private static float Y_start = 0.4526429f;
    
    [System.NonSerializedAttribute()]
    private static float page_length = 6.226563f;
    
    /// <summary>
    /// Prefab cloned once for each row; it must contain the named children that Set_Item_Data looks
    /// up.
    /// </summary>
    public Transform Daily_Item;
    
    /// <summary>
    /// Index 0 is the in-progress button material and index 1 the complete one, so
    /// Gain_Button_Statu needs at least two entries.
    /// </summary>
    public Material[] button_matrial;
    
    public GameObject select_bg_T;
    
    public GameObject Item_pic_T;
    
    private Common_Param_function CommonJs;
    
    public Daily_Cut_Set()
    {
    }
    
    public virtual void  Awake()
    {
        // Text colour materials come from the Common_Param_function component on the scene object
        // named Common; if that object is missing, Find returns null and this line throws.
        CommonJs = ((Common_Param_function)(GameObject.Find("Common").GetComponent("Common_Param_function")));
    }
    
    /// <summary>
    /// Starts a new AllItems list and creates ItemsNums rows; zero or a negative count leaves the
    /// list empty.
    /// </summary>
    public virtual void  Create_all_Ietm(int ItemsNums)
    {
        this.AllItems = new ArrayList();
        {
            int i = 0;
            while (true)
            {
                if (i >= ItemsNums)
                {
                    break;
                }
                Vector3 init_pos = new Vector3();
                init_pos.x = this.StartPoint.transform.position.x;
                // Only y varies per row; x and z copy the start point, e.g. row 2 lands 0.9052858
                // above StartPoint.
                init_pos.y = ((i * Daily_Cut_Set.Y_start) + this.StartPoint.transform.position.y);
                init_pos.z = this.StartPoint.transform.position.z;
                Transform tmp = (Transform)((Transform)UnityEngine.Object.Instantiate(this.Daily_Item, init_pos, Quaternion.identity));
                // The clone is placed in world space first and parented afterwards, keeping its
                // world position under this object.
                tmp.parent = this.gameObject.transform;
                // Rows are named Daily_cut_item0, Daily_cut_item1 and so on, in list order.
                tmp.gameObject.name = ("Daily_cut_item" + i);
                this.AllItems.Add(tmp);
                ++i;
                continue;
            }
        }
    }
    
    /// <summary>
    /// Reuses the existing rows and creates none. Rows with index below ItemsNums get local z 12
    /// (shown), the rest local z 60 (pushed back). For example, with 5 rows and ItemsNums 3, rows
    /// 0–2 sit at z 12 and rows 3–4 at z 60; an ItemsNums larger than the pool affects only the
    /// rows that exist.
    /// </summary>
    public virtual void  Create_Ietm(int ItemsNums)
    {
        {
            int i = 0;
            int count = this.AllItems.Count;
            while (true)
            {
                if (i >= count)
                {
                    break;
                }
                int tmp_index = i;
                Transform tmp = ((Transform)(this.AllItems[tmp_index]));
                if (tmp_index >= ItemsNums)
                {
                    int out_Z = 60;
                    Vector3 out_pos = tmp.transform.localPosition;
                    out_pos.z = out_Z;
                    tmp.transform.localPosition = out_pos;
                }
                else
                {
                    int inner_Z = 12;
                    Vector3 inner_pos = tmp.transform.localPosition;
                    inner_pos.z = inner_Z;
                    tmp.transform.localPosition = inner_pos;
                }
                ++i;
                continue;
            }
        }
    }
    
    /// <summary>
    /// Fills row num from a task object with fields id, contents and state; num must be a valid
    /// AllItems index or the ArrayList indexer throws. The info block button and the claim button
    /// both get the id and sortNum, so each click reports its row.
    /// </summary>
    public virtual void  Set_Item_Data(int num, DynamicObject e)
    {
        // On every call the shared selection background and item picture are moved out of view
        // (local y -20), so a refilled list shows no selection.
        this.set_gameobject_show_hide(this.select_bg_T, false);
        this.set_gameobject_show_hide(this.Item_pic_T, false);
        Transform tmp = ((Transform)(this.AllItems[num]));
        GameObject left_info_btn = tmp.FindChild("Daily_left_info_black_block_bg").gameObject;
        Daily_Left_Click_Btn left_info_btn_js = ((Daily_Left_Click_Btn)(left_info_btn.GetComponent("Daily_Left_Click_Btn")));
        left_info_btn_js.DailyId = ((string)(RuntimeServices.Coerce(Reflect.field(e, "id"), typeof(string))));
        left_info_btn_js.sortNum = num;
        ColorTextMain left_info_ColorTextMain_js = ((ColorTextMain)(tmp.FindChild("Daily_left_Taskinfo_ColorFont").GetComponent("ColorTextMain")));
        left_info_ColorTextMain_js.change_text(((string)(RuntimeServices.Coerce(Reflect.field(e, "contents"), typeof(string)))));
        GameObject left_info_send_btn = tmp.FindChild("Daily_left_info_Get_Praise_Btn").gameObject;
        Daily_Left_Click_Btn left_info_btn_js_send = ((Daily_Left_Click_Btn)(left_info_send_btn.GetComponent("Daily_Left_Click_Btn")));
        GameObject left_info_send_text = left_info_send_btn.transform.FindChild("Daily_left_info_Get_Praise_Btn_text").gameObject;
        // Only "IN_PROGRESS" and "COMPLETE" change the claim button; any other state leaves its
        // look and IsSend as they were from the row's last fill, or at IsSend's default of true.
        System.Object tmp_statu = Reflect.field(e, "state");
        if (RuntimeServices.EqualityOperator(tmp_statu, "IN_PROGRESS"))
        {
            // In progress: brown look, and IsSend false stops the claim click from posting its
            // GainReward event.
            this.Gain_Button_Statu(left_info_send_btn, left_info_send_text, false);
            left_info_btn_js_send.IsSend = false;
        }
        else if (RuntimeServices.EqualityOperator(tmp_statu, "COMPLETE"))
        {
            this.Gain_Button_Statu(left_info_send_btn, left_info_send_text, true);
            left_info_btn_js_send.IsSend = true;
        }
        left_info_btn_js_send.sortNum = num;
        left_info_btn_js_send.DailyId = ((string)(RuntimeServices.Coerce(Reflect.field(e, "id"), typeof(string))));
    }
    
    /// <summary>
    /// Sets the TextMesh text on obj; an empty color leaves the renderer material as it was, any
    /// other value replaces it with CommonJs's material of that name.
    /// </summary>
    public virtual void  set_gameobject_text_contents(GameObject obj, string text_s, string color)
    {
        TextMesh tmp = default(TextMesh);
        tmp = ((TextMesh)(obj.GetComponent(typeof(TextMesh))));
        tmp.text = text_s;
        MeshRenderer text_renderer = default(MeshRenderer);
        if (color != "")
        {
            text_renderer = ((MeshRenderer)(obj.GetComponent(typeof(MeshRenderer))));
            text_renderer.renderer.material = this.CommonJs.get_text_color(color);
        }
    }
    
    /// <summary>
    /// flag true gives yellow text, material 1 and the sprite rectangle at 139,110 sized 135x51;
    /// false gives brown text, material 0 and 681,173 sized 110x43.
    /// </summary>
    public virtual void  Gain_Button_Statu(GameObject obj, GameObject textObj, bool flag)
    {
        The_2D_Tile_Sprite_MeshUV obj_tile_mesh = ((The_2D_Tile_Sprite_MeshUV)(obj.GetComponent("The_2D_Tile_Sprite_MeshUV")));
        if (flag)
        {
            ((MeshRenderer)(textObj.GetComponent(typeof(MeshRenderer)))).renderer.material = this.CommonJs.get_text_color("Yellow");
            ((MeshRenderer)(obj.GetComponent(typeof(MeshRenderer)))).renderer.material = this.button_matrial[1];
            obj_tile_mesh.SpriteX = 139;
            obj_tile_mesh.SpriteY = 110;
            obj_tile_mesh.SpriteWidth = 135;
            obj_tile_mesh.SpriteHeight = 51;
        }
        else
        {
            ((MeshRenderer)(textObj.GetComponent(typeof(MeshRenderer)))).renderer.material = this.CommonJs.get_text_color("Brown");
            ((MeshRenderer)(obj.GetComponent(typeof(MeshRenderer)))).renderer.material = this.button_matrial[0];
            obj_tile_mesh.SpriteX = 681;
            obj_tile_mesh.SpriteY = 173;
            obj_tile_mesh.SpriteWidth = 110;
            obj_tile_mesh.SpriteHeight = 43;
        }
        // The rectangle fields take effect only once set_mesh_uv rebuilds the UVs, so this call
        // must follow them.
        obj_tile_mesh.set_mesh_uv();
    }
    
    /// <summary>
    /// Shows or hides by y position alone: showing sets local y to -0.0054878, hiding to -20; x and
    /// z are kept.
    /// </summary>
    public virtual void  set_gameobject_show_hide(GameObject obj, bool flag_s)
    {
        if (flag_s)
        {
            float y = -0.0054878f;
            Vector3 show_pos = obj.transform.localPosition;
            show_pos.y = y;
            obj.transform.localPosition = show_pos;
        }
        else
        {
            int y = -20;
            Vector3 hide_pos = obj.transform.localPosition;
            hide_pos.y = y;
            obj.transform.localPosition = hide_pos;
        }
    }
}
