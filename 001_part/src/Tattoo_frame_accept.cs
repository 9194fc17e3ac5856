/*
 * Drives the tattoo frame window and its upgrade panel from notifications. Awake caches the shared
 * Common_Param_function and the Tatoo_frame_cut_set component and registers four observer methods,
 * so scene objects named Common and Tattoo_frame_cut_set must exist by then. Accept events are
 * routed by EventThingsName to init methods that fill the eight center slots, the paged list of
 * all tattoos kept by the cut-set helper, the upgrade panel and the ink counter. The count that
 * TattooAllInit stores in arry_right_tattoo is reused by on_HxChange, so Show and Hide changes act
 * on the list from the latest AllInit. The show and close handlers play window animations and set
 * ClickLayer.NowClickLayer to the layer that should take input.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Math = UnityEngine.Mathf;
using haxe.lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class Tattoo_frame_accept : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Found once in Awake; takes the select, frame show/hide and paging work.
    /// </summary>
    private Tatoo_frame_cut_set Tatoo_frame_cut_set_p;
    /// <summary>
    /// Upgrade panel; on_HxTattooUpgradeShowClose animates it and HxTattooUpgradeInit reads its
    /// Updata_Tattoo_tips child.
    /// </summary>
    public Transform Tattoo_upgrade;
    /// <summary>
    /// Entry count of the Tattoos list from the latest TattooAllInit; 0 until one arrives.
    /// </summary>
    private int arry_right_tattoo;
    /// <summary>
    /// Last truthy parameter of a frame Show event, or -1 if none has come; when it is 14, closing
    /// the frame takes the extra restore step in on_HxTattooFrameShowClose.
    /// </summary>
    public int windows_id = -1;
    private Common_Param_function my_Common;
    /// <summary>
    /// Center slot roots indexed 0 to 7; each needs a child "button" with children "arrow", "level"
    /// and "Lock", or the FindChild chains return null.
    /// </summary>
    public Transform[] AllCenterTa_Btn;
    /// <summary>
    /// Both components are looked up before any observer can fire, because every handler below
    /// relies on them.
    /// </summary>
    public virtual void  Awake (){
        my_Common = ((Common_Param_function)(GameObject.Find("Common").GetComponent("Common_Param_function")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooFrameAccept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxChange");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooFrameShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooUpgradeShowClose");
        Tatoo_frame_cut_set_p = ((Tatoo_frame_cut_set)(GameObject.Find("Tattoo_frame_cut_set").GetComponent("Tatoo_frame_cut_set")));
    }
    
    /// <summary>
    /// Dispatches by EventThingsName; names that match no branch are ignored. SelectInit is passed
    /// on unchanged as on_HxPeoplePropertyPeople.
    /// </summary>
    public virtual void  on_HxTattooFrameAccept ( Notification e  ){
        object _evt_name = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(_evt_name, "SelectInit")) {
            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", e.data);
        }
        else {
            if (object.Equals(_evt_name, "TattooInit")) {
                HxTattooFrameTattooInit(((DynamicObject)(Reflect.field(e.data, "EventParam"))));
            }
            else {
                if (object.Equals(_evt_name, "TattooAllInit")) {
                    HxTattooFrameTattooAllInit(((DynamicObject)(Reflect.field(e.data, "EventParam"))));
                }
                else {
                    if (object.Equals(_evt_name, "UpgradeInit")) {
                        HxTattooUpgradeInit(((DynamicObject)(Reflect.field(e.data, "EventParam"))));
                    }
                    else {
                        if (object.Equals(_evt_name, "ExpPool")) {
                            // ExpPool writes the parameter, followed by a fixed text suffix, into
                            // the Tattoo_frame_Ink text; op_Addition turns the boxed value into
                            // text, so 120 becomes "120" plus the suffix.
                            TextMesh id_text = ((TextMesh)(GameObject.Find("Tattoo_frame_Ink").GetComponent(typeof(TextMesh))));
                            id_text.text = RuntimeServices.op_Addition(Reflect.field(e.data, "EventParam"), "纹墨");
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Handles selection and frame visibility changes by forwarding them to the cut-set helper.
    /// </summary>
    public virtual void  on_HxChange ( Notification e  ){
        object _evt_name = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(_evt_name, "Select")) {
            Tatoo_frame_cut_set_p.HxTattooFrameAccept_select(((DynamicObject)(Reflect.field(e.data, "EventParam"))));
        }
        else {
            if (object.Equals(_evt_name, "Show")) {
                // Shows frames on as many entries as the latest AllInit delivered, e.g. 45 entries
                // gives 45 frames.
                Tatoo_frame_cut_set_p.HxTattooSelectFrame_All(arry_right_tattoo, "Tattoo_Pic_frame", true);
            }
            else {
                if (object.Equals(_evt_name, "Hide")) {
                    // Hide clears both the frame and the selection markers, where Show turns on
                    // only the frame.
                    Tatoo_frame_cut_set_p.HxTattooSelectFrame_All(arry_right_tattoo, "Tattoo_Pic_frame", false);
                    Tatoo_frame_cut_set_p.HxTattooSelectFrame_All(arry_right_tattoo, "Tattoo_Pic_Select", false);
                }
            }
        }
    }
    
    /// <summary>
    /// Declared as an iterator so the Hide branch can wait; the body runs only while the enumerator
    /// is driven, as StartCoroutine does.
    /// </summary>
    public virtual System.Collections.IEnumerator  on_HxTattooFrameShowClose ( Notification e  ){
        object _evt_name = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(_evt_name, "Show")) {
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Show");
            // ToBool is false for a missing, null or zero parameter, and windows_id then keeps its
            // previous value; a parameter of 14 sets it to 14.
            if (RuntimeServices.ToBool(Reflect.field(e.data, "EventParam"))) {
                windows_id = RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam"));
            }
        }
        else {
            if (object.Equals(_evt_name, "Hide")) {
                animation.Play("Windows_Hide");
                // Waits the full length of the hide clip so the frame clone is destroyed only
                // after the animation has played.
                yield return new UnityEngine.WaitForSeconds(animation["Windows_Hide"].clip.length);
                Object.DestroyImmediate(GameObject.Find("Tattoo_frame(Clone)"));
                // Only when the current window id is not 7 and the frame was opened with id 14:
                // input returns to layer 1, the window record is set to (current id, 14) and the
                // Tattoo_turn clone is moved to y = 0.
                if (Und3WindowId.Get_WIN_id() != 7 && windows_id == 14) {
                    ClickLayer.NowClickLayer = 1;
                    Und3WindowId.SetId(Und3WindowId.Get_WIN_id(), 14);
                    int num = 0;
                    Vector3 position = GameObject.Find("Tattoo_turn(Clone)").transform.position;
                    position.y = (float)num;
                    GameObject.Find("Tattoo_turn(Clone)").transform.position = position;
                }
            }
        }
    }
    
    /// <summary>
    /// The upgrade panel takes input layer 2 while shown; hiding it hands input back to layer 1.
    /// </summary>
    public virtual void  on_HxTattooUpgradeShowClose ( Notification e  ){
        object _evt_name = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(_evt_name, "Show")) {
            ClickLayer.NowClickLayer = 2;
            Tattoo_upgrade.animation.Play("Windows_Show");
        }
        else {
            if (object.Equals(_evt_name, "Hide")) {
                ClickLayer.NowClickLayer = 1;
                Tattoo_upgrade.animation.Play("Windows_Hide");
            }
        }
    }
    /// <summary>
    /// Moves the slot's arrow between two fixed local heights: the first when flag is true, y = -20
    /// otherwise. Only the y coordinate changes.
    /// </summary>
    public virtual void  HxTattooFrameCenterArrow ( int num , bool flag  ){
        Transform button = AllCenterTa_Btn[num].FindChild("button");
        Transform arrow = button.FindChild("arrow");
        Tattoo_frame_center_Button_Down_RT crb = ((Tattoo_frame_center_Button_Down_RT)(button.GetComponent("Tattoo_frame_center_Button_Down_RT")));
        Common_frame_Button_Move cm = ((Common_frame_Button_Move)(button.GetComponent("Common_frame_Button_Move")));
        if (flag) {
            Vector3 v = arrow.localPosition;
            v.y = -0.1822224f;
            arrow.localPosition = v;
        }
        else {
            Vector3 v_2 = arrow.localPosition;
            v_2.y = -20;
            arrow.localPosition = v_2;
        }
    }
    
    
    /// <summary>
    /// Puts the arrow of all eight slots at the flag-true height; AllCenterTa_Btn needs at least
    /// eight entries.
    /// </summary>
    public virtual void  HxTattooFrameCenterArrow_ALL (){
        int i = 0;
        while (i < 8) {
            HxTattooFrameCenterArrow(i, true);
            i++;
        }
    }
    
    
    /// <summary>
    /// Fills one center slot. _v is the slot's tattoo and n_v holds the UV coordinates for an empty
    /// slot. The button-down component receives the SampleId and Index that later clicks send, or
    /// (empty, -1), which makes it ignore clicks.
    /// </summary>
    public virtual void  HxTattooFrameTattoo_set ( int num , DynamicObject _v , DynamicObject n_v  ){
        Transform button = AllCenterTa_Btn[num].FindChild("button");
        The_2D_Tile_Sprite_MeshUV sprite = ((The_2D_Tile_Sprite_MeshUV)(button.GetComponent("The_2D_Tile_Sprite_MeshUV")));
        Transform level = button.FindChild("level");
        TextMesh text = ((TextMesh)(level.GetComponent(typeof(TextMesh))));
        Tattoo_frame_center_Button_Down_RT buttonDown = ((Tattoo_frame_center_Button_Down_RT)(button.GetComponent("Tattoo_frame_center_Button_Down_RT")));
        Common_frame_Button_Move buttonMove = ((Common_frame_Button_Move)(button.GetComponent("Common_frame_Button_Move")));
        Transform lockIcon = button.FindChild("Lock");
        // A slot counts as filled only if _v exists and has a truthy SampleId; an empty or missing
        // id takes the empty branch.
        if (!(_v == null) && RuntimeServices.ToBool(Reflect.field(_v, "SampleId"))) {
            buttonMove.BtnAllive = true;
            // The Arrow value goes both to the visible arrow and to the button, which uses it to
            // choose between the Upgrade and Center_Click events.
            HxTattooFrameCenterArrow(num, RuntimeServices.UnboxBoolean(Reflect.field(_v, "Arrow")));
            buttonDown.set_arrow_flag(RuntimeServices.UnboxBoolean(Reflect.field(_v, "Arrow")));
            // A missing or zero Level clears the text and moves the label to y = -30; otherwise
            // the level is shown at the upper position.
            if (RuntimeServices.ToBool(Reflect.field(_v, "Level"))) {
                text.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Level"));
                Vector3 levelPos = level.localPosition;
                levelPos.y = 0.7676725f;
                level.localPosition = levelPos;
            }
            else {
                text.text = string.Empty;
                Vector3 levelPos = level.localPosition;
                levelPos.y = -30f;
                level.localPosition = levelPos;
            }
            // The tile sprite shows the region at Map's X and Y; set_mesh_uv applies the new
            // coordinates.
            DynamicObject map = ((DynamicObject)(Reflect.field(_v, "Map")));
            sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(map, "X"));
            sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(map, "Y"));
            sprite.set_mesh_uv();
            // A locked slot shows the lock icon and gets Index -1, so its clicks post nothing even
            // though it shows a tattoo.
            if (RuntimeServices.ToBool(Reflect.field(_v, "Lock"))) {
                Vector3 lockPos = lockIcon.localPosition;
                lockPos.y = 0.1796387f;
                lockIcon.localPosition = lockPos;
                buttonDown.set_Prop_param(string.Empty, -1);
            }
            else {
                Vector3 lockPos = lockIcon.localPosition;
                lockPos.y = -30f;
                lockIcon.localPosition = lockPos;
                // An unlocked slot stores its SampleId and Index for the click, drag and upgrade
                // events.
                buttonDown.set_Prop_param(((string)(Reflect.field(_v, "SampleId"))), RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
            }
        }
        else {
            // Empty slot: dragging is turned off, the arrow and level are hidden, the EmptyUV tile
            // is shown and the button params are reset to (empty, -1).
            buttonMove.BtnAllive = false;
            buttonDown.set_arrow_flag(false);
            HxTattooFrameCenterArrow(num, false);
            text.text = string.Empty;
            Vector3 levelPos = level.localPosition;
            levelPos.y = -30f;
            level.localPosition = levelPos;
            sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(n_v, "X"));
            sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(n_v, "Y"));
            sprite.set_mesh_uv();
            if (RuntimeServices.ToBool(Reflect.field(_v, "Lock"))) {
                Vector3 lockPos = lockIcon.localPosition;
                lockPos.y = 0.1796387f;
                lockIcon.localPosition = lockPos;
            }
            else {
                Vector3 lockPos = lockIcon.localPosition;
                lockPos.y = -30f;
                lockIcon.localPosition = lockPos;
            }
            buttonDown.set_Prop_param(string.Empty, -1);
        }
    }
    
    /// <summary>
    /// Fills slots 0 to 7 from the Tattoos array by position, each with EmptyUV as the empty look,
    /// then pushes the hero's name, quality and eight stats to the child display objects.
    /// </summary>
    public virtual void  HxTattooFrameTattooInit ( DynamicObject _v  ){
        object _tattoos = Reflect.field(_v, "Tattoos");
        int i = 0;
        while (i < 8) {
            HxTattooFrameTattoo_set(i, ((DynamicObject)(HxArray.getChildByIndex(((Array)(_tattoos)), i))), ((DynamicObject)(Reflect.field(_v, "EmptyUV"))));
            i++;
        }
        // BroadcastMessage calls the receivers on this object and its children immediately, so
        // reusing dyn_hero_name works: each call sees the name and num set just before it.
        DynamicObject dyn_hero_name = new DynamicObject();
        Reflect.setField(dyn_hero_name, "name", "Tattoo_frame_center_hero");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "NickName"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        // Quality goes in its own object because that receiver reads a Quality field, not num.
        DynamicObject dyn_hero_graph = new DynamicObject();
        Reflect.setField(dyn_hero_graph, "name", "Tattoo_frame_center_hero");
        Reflect.setField(dyn_hero_graph, "Quality", Reflect.field(_v, "Quality"));
        BroadcastMessage("set_MeshRenderer_gameobject", dyn_hero_graph);
        // Each stat goes to a numbered display: 1 Health, 2 Attack, 3 Armor, 4 Speed, 5 Accuracy,
        // 6 Miss, 7 Crit, 8 Ignore.
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_1");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Health"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_2");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Attack"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_3");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Armor"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_4");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Speed"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_5");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Accuracy"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_6");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Miss"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_7");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Crit"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
        Reflect.setField(dyn_hero_name, "name", "Use_Tattoo_Center_num_8");
        Reflect.setField(dyn_hero_name, "num", Reflect.field(_v, "Ignore"));
        BroadcastMessage("set_TextMesh_gameobject", dyn_hero_name);
    }
    
    /// <summary>
    /// Sizes and fills the paged list of all tattoos, 20 entries per page.
    /// </summary>
    public virtual void  HxTattooFrameTattooAllInit ( DynamicObject _v  ){
        object _tattoos = Reflect.field(_v, "Tattoos");
        arry_right_tattoo = HxArray.getLength(((Array)(_tattoos)));
        // Page count rounds up, with at least one page: 0 entries give 1 page, 20 give 1, 21 give
        // 2, 45 give 3.
        int _group_count_all_for_tattoo = 1;
        if (arry_right_tattoo == 0) _group_count_all_for_tattoo = 1; 
        else if ((arry_right_tattoo % 20) != 0) _group_count_all_for_tattoo = (arry_right_tattoo / 20) + 1; 
        else _group_count_all_for_tattoo = (arry_right_tattoo / 20);

        // The helper builds the pages and sets arry_count, which the loop below runs to, so it can
        // be larger than the number of tattoos.
        Tatoo_frame_cut_set_p.HxTattooFrame_Create_all_Prop(_group_count_all_for_tattoo);
        
        for (int i = 0; i < Tatoo_frame_cut_set_p.arry_count; i++) {
            // Positions below the tattoo count are passed true as real entries; positions past it
            // are passed false, which fills the last page's leftover cells.
            if (i < arry_right_tattoo) Tatoo_frame_cut_set_p.HxTattooFrame_ALL_Trun(i, ((DynamicObject)(HxArray.getChildByIndex(((Array)(_tattoos)), i))), ((DynamicObject)(Reflect.field(_v, "EmptyUV"))), true); 
            else Tatoo_frame_cut_set_p.HxTattooFrame_ALL_Trun(i, ((DynamicObject)(HxArray.getChildByIndex(((Array)(_tattoos)), i))), ((DynamicObject)(Reflect.field(_v, "EmptyUV"))), false);
        }
    }
    
    /// <summary>
    /// Fills the upgrade panel from one tattoo: description text, picture tile, name with its color
    /// material, and level.
    /// </summary>
    public virtual void  HxTattooUpgradeInit ( DynamicObject _v  ){
        ColorTextMain a_ctm = ((ColorTextMain)(Tattoo_upgrade.FindChild("Updata_Tattoo_tips").GetComponent("ColorTextMain")));
        a_ctm.change_text(((string)(Reflect.field(_v, "Desc"))));
        GameObject go_Tattoo_upgrade_pic_button = GameObject.Find("Tattoo_upgrade_pic_button");
        Tattoo_upgrade_Button_Down_RT t_u_b_d_r = ((Tattoo_upgrade_Button_Down_RT)(go_Tattoo_upgrade_pic_button.GetComponent("Tattoo_upgrade_Button_Down_RT")));
        // The picture button gets only the Index; its SampleId is left empty.
        t_u_b_d_r.set_Prop_param(String.Empty, RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
        The_2D_Tile_Sprite_MeshUV the_2d_tile_sprite_MeshUV = ((The_2D_Tile_Sprite_MeshUV)(go_Tattoo_upgrade_pic_button.GetComponent("The_2D_Tile_Sprite_MeshUV")));
        DynamicObject _mp = ((DynamicObject)(Reflect.field(_v, "Map")));
        the_2d_tile_sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(_mp, "X"));
        the_2d_tile_sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(_mp, "Y"));
        the_2d_tile_sprite_MeshUV.set_mesh_uv();

        // The confirm button gets the same Index, so confirming refers to the tattoo shown in the
        // picture.
        t_u_b_d_r = ((Tattoo_upgrade_Button_Down_RT)GameObject.Find("Tattoo_upgrade_sure").GetComponent("Tattoo_upgrade_Button_Down_RT"));
        t_u_b_d_r.set_Prop_param(String.Empty, RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
        GameObject nameObject = GameObject.Find("Tattoo_upgrade_pic_button_name");
        TextMesh textMesh = ((TextMesh)(nameObject.GetComponent(typeof(TextMesh))));
        // The name's material comes from the shared color lookup, keyed by the tattoo's Color
        // string.
        textMesh.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Name"));
        ((MeshRenderer)(nameObject.GetComponent(typeof(MeshRenderer)))).renderer.material = my_Common.get_text_color(((string)(Reflect.field(_v, "Color"))));
        textMesh = ((TextMesh)(GameObject.Find("Tattoo_upgrade_pic_button_level").GetComponent(typeof(TextMesh))));
        textMesh.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "LV"));
    }
	
	public virtual void Main() {}
}
