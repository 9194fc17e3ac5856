/// <summary>
/// Handles a hero head being dragged onto the equip slots of a battle array page, and the messages
/// around that page. Battle_Array_On_Head_Map_Move listens for "on_drag_result". It works out
/// whether the drag started on a slot and which slot centre lies nearest the drop point, then picks
/// one of several page calls. Battle_Array_On_Msg_Come routes incoming events by their
/// EventThingsName to narrower notifications. Battle_Array_Page_Hide posts a "Hide" event on
/// release. The last two classes hold the equip counts and each slot's state.
/// </summary>
[System.SerializableAttribute()]
public class Battle_Array_On_Head_Map_Move : UnityEngine.MonoBehaviour {
        public Battle_Array_On_Head_Map_Move() {
            this.crush_dis = 0.7f;
        }
        
        /// <summary>
        /// Taken from the same GameObject in Start. Its EquipHeroPosition and EquipHeroCenterPoint
        /// arrays are read with the same index, so the centre array must be at least as long as the
        /// position array.
        /// </summary>
        private Battle_Array_Set_Hero_Page PageInfo;
        
        /// <summary>
        /// Largest drop distance, in world units on the x–y plane, between the drop point and a
        /// slot centre that still counts as a hit on that slot.
        /// </summary>
        private float crush_dis;
        
        public virtual void Awake() {
            // Observers are registered in Awake, but PageInfo is only filled in Start, so drag
            // messages are expected after Start has run.
            NotificationCenter.DefaultCenter().AddObserver(this, "on_drag_result");
        }
        
        public virtual void Start() {
            this.PageInfo = ((Battle_Array_Set_Hero_Page)(this.gameObject.GetComponent("Battle_Array_Set_Hero_Page")));
        }
        
        public virtual void on_drag_result(Notification e) {
            // The message must carry EndPos, OrginHeroObj and HeroId of exactly these types, or
            // the casts throw.
            haxe.lang.DynamicObject msg_data = ((haxe.lang.DynamicObject)(e.data));
            this.set_drag_result(((UnityEngine.Vector3)(Reflect.field(msg_data, "EndPos"))), ((UnityEngine.GameObject)(Reflect.field(msg_data, "OrginHeroObj"))), ((string)(Reflect.field(msg_data, "HeroId"))));
        }
        
        /// <summary>
        /// Works in one pass over the slots: it finds the slot the dragged object came from and the
        /// closest slot centre within crush_dis. It then chooses between doing nothing, a direct
        /// equip, a slot-to-slot call or an ask page.
        /// </summary>
        public virtual void set_drag_result(UnityEngine.Vector3 EndPos, UnityEngine.GameObject OrginHeroObj, string HeroId) {
            // "Left" marks a drag that began exactly on a slot's position; "Right" (set after the
            // loop) marks any other start.
            string DeviationSide = string.Empty;
            bool Deviation = false;
            int NearlyPosition = -1;
            int OrginPosition = -1;
            // The large starting value lets the first slot within crush_dis always become the
            // candidate.
            float minDis = 100000;
            {
                int pos_index = 0;
                for (; (pos_index < ((System.Array)(this.PageInfo.EquipHeroPosition)).Length); pos_index = (pos_index + 1)) {
                    // Exact float equality on x and y, with z ignored. If several slots share that
                    // point, the last index wins.
                    if ((OrginHeroObj.transform.position.x == this.PageInfo.EquipHeroPosition[pos_index].transform.position.x)) {
                        if ((OrginHeroObj.transform.position.y == this.PageInfo.EquipHeroPosition[pos_index].transform.position.y)) {
                            DeviationSide = "Left";
                            OrginPosition = pos_index;
                        }
                    }
                    // Only x and y count. Example: drop at (1.0, 2.0), centre at (1.3, 2.4) gives
                    // distance 0.5, which is within 0.7.
                    UnityEngine.Vector2 MouseDownPlace = new UnityEngine.Vector2(EndPos.x, EndPos.y);
                    UnityEngine.Vector2 EquipPosition = new UnityEngine.Vector2(this.PageInfo.EquipHeroCenterPoint[pos_index].transform.position.x, this.PageInfo.EquipHeroCenterPoint[pos_index].transform.position.y);
                    float nowDis = UnityEngine.Vector2.Distance(MouseDownPlace, EquipPosition);
                    // The strict "<" keeps the earlier index when two centres are equally close.
                    if (((nowDis <= this.crush_dis) 
                                && (nowDis < minDis))) {
                        NearlyPosition = pos_index;
                        Deviation = true;
                        minDis = nowDis;
                    }
                }
            }
            if ((DeviationSide == string.Empty)) {
                DeviationSide = "Right";
            }
            // A head dropped back onto the slot it came from changes nothing.
            if (((OrginPosition != -1) 
                        && (OrginPosition == NearlyPosition))) {
                return;
            }
            if (Deviation) {
                Battle_Array_Right_Box_Equip_Hero_Info TempInfo = ((Battle_Array_Right_Box_Equip_Hero_Info)(this.PageInfo.EquipHeroPosition[NearlyPosition].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info")));
                // When this lock child's renderer is enabled, the slot counts as locked and the
                // drop is ignored.
                UnityEngine.GameObject NoneLockObj = this.PageInfo.EquipHeroPosition[NearlyPosition].transform.Find("Battle_Array_Empty_Head_Bmp_Lock").gameObject;
                if ((NoneLockObj.renderer.enabled == true)) {
                    return;
                }
                if ((DeviationSide == "Right")) {
                    // For a drag from outside the slots onto an occupied slot, dropping the same
                    // hero does nothing. If the dragged hero already sits in another slot, both
                    // ids go to right_to_right_send_equip_info. Otherwise an ask page is opened
                    // with DragType "Left_To_Right", the hero id and the slot index.
                    if (TempInfo.Is_Equiped_Hero) {
                        Battle_Array_Hero_Info EquipHeroInfo = ((Battle_Array_Hero_Info)(TempInfo.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
                        if ((EquipHeroInfo.HeroId != HeroId)) {
                            if (this.right_same_hero_exist(HeroId)) {
                                this.PageInfo.right_to_right_send_equip_info(HeroId, EquipHeroInfo.HeroId);
                            }
                            else {
                                haxe.lang.DynamicObject ReplaceInfo = new haxe.lang.DynamicObject();
                                Reflect.setField(ReplaceInfo, "DragType", "Left_To_Right");
                                Reflect.setField(ReplaceInfo, "HeroId", HeroId);
                                Reflect.setField(ReplaceInfo, "Pos", NearlyPosition);
                                this.PageInfo.right_to_left_show_ask_page(ReplaceInfo);
                            }
                        }
                    }
                    else {
                        // An empty target slot gets the hero directly, by id and slot index.
                        this.PageInfo.left_to_right_send_equip_info(HeroId, NearlyPosition);
                    }
                }
                else {
                    if ((DeviationSide == "Left")) {
                        Battle_Array_Right_Box_Equip_Hero_Info Orgin_TempInfo = ((Battle_Array_Right_Box_Equip_Hero_Info)(this.PageInfo.EquipHeroPosition[OrginPosition].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info")));
                        // For a drag from one slot to another, an occupied target passes both hero
                        // ids and an empty one passes the slot index.
                        if (TempInfo.Is_Equiped_Hero) {
                            Battle_Array_Hero_Info EquipHeroInfo = ((Battle_Array_Hero_Info)(TempInfo.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
                            this.PageInfo.right_to_right_send_equip_info(HeroId, EquipHeroInfo.HeroId);
                        }
                        else {
                            this.PageInfo.left_to_right_send_equip_info(HeroId, NearlyPosition);
                        }
                    }
                }
            }
            else {
                // No slot centre was within range. Only a drag that began on a slot opens the
                // "Right_To_Left" ask page; one from elsewhere is dropped silently.
                if ((DeviationSide == "Left")) {
                    haxe.lang.DynamicObject outside_scroll_view = new haxe.lang.DynamicObject();
                    Reflect.setField(outside_scroll_view, "DragType", "Right_To_Left");
                    Reflect.setField(outside_scroll_view, "HeroId", HeroId);
                    this.PageInfo.right_to_left_show_ask_page(outside_scroll_view);
                }
            }
        }
        
        /// <summary>
        /// Scans every slot, skips empty ones, and returns true at the first equipped hero whose
        /// HeroId matches. It returns false when no slot matches or the array is empty.
        /// </summary>
        public virtual bool right_same_hero_exist(string HeroId) {
            int length = ((System.Array)(this.PageInfo.EquipHeroPosition)).Length;
            {
                int pos_index = 0;
                for (; (pos_index < length); pos_index = (pos_index + 1)) {
                    Battle_Array_Right_Box_Equip_Hero_Info TempInfo = ((Battle_Array_Right_Box_Equip_Hero_Info)(this.PageInfo.EquipHeroPosition[pos_index].GetComponent("Battle_Array_Right_Box_Equip_Hero_Info")));
                    Battle_Array_Hero_Info EquipHeroInfo = null;
                    if (TempInfo.Is_Equiped_Hero) {
                        EquipHeroInfo = ((Battle_Array_Hero_Info)(TempInfo.HeroInfo.GetComponentInChildren(typeof(Battle_Array_Hero_Info))));
                    }
                    else {
                        continue;
                    }
                    if ((EquipHeroInfo.HeroId == HeroId)) {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Gives every descendant of trans the named layer, then points the GUI2D of the child
        /// button found by BtnName at the same layer index. NameToLayer gives -1 for an unknown
        /// name.
        /// </summary>
        public virtual void change_layer_opt(UnityEngine.Transform trans, string name, string BtnName) {
            this.change_layers_recursively(trans, name);
            UnityEngine.Transform trans_child = trans.Find(BtnName);
            GuiButton thing_btn = ((GuiButton)(trans_child.GetComponent("GuiButton")));
            thing_btn.GUI2D = UnityEngine.LayerMask.NameToLayer(name);
        }
        
        /// <summary>
        /// Depth-first: each child's layer is set before its own children are visited. trans itself
        /// keeps its layer.
        /// </summary>
        public virtual void change_layers_recursively(UnityEngine.Transform trans, string name) {
            System.Collections.IEnumerator child_enum = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(trans);
            while (child_enum.MoveNext()) {
                UnityEngine.Transform child = ((UnityEngine.Transform)(child_enum.Current));
                child.gameObject.layer = UnityEngine.LayerMask.NameToLayer(name);
                UnityScript.Lang.UnityRuntimeServices.Update(child_enum, child);
                this.change_layers_recursively(child, name);
                UnityScript.Lang.UnityRuntimeServices.Update(child_enum, child);
            }
        }
        
        public virtual void Main() {
        }
        }
    
    [System.SerializableAttribute()]
    public class Battle_Array_On_Msg_Come : UnityEngine.MonoBehaviour {
        public Battle_Array_On_Msg_Come() {
        }
        
        public virtual void Awake() {
            NotificationCenter.DefaultCenter().AddObserver(this, "battle_array_on_msg_come");
        }
        
        /// <summary>
        /// Routes on EventThingsName. Init, Update, ErrorHandling and GetHeroInfo each forward only
        /// EventParam under their own notification name. Any other name is ignored.
        /// </summary>
        public virtual void battle_array_on_msg_come(Notification e) {
            haxe.lang.DynamicObject tData = ((haxe.lang.DynamicObject)(e.data));
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tData, "EventThingsName"), "Init")) {
                NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_on_receive_page_info", Reflect.field(tData, "EventParam"));
            }
            else {
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tData, "EventThingsName"), "Show") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tData, "EventThingsName"), "Hide")) {
                    // Show and Hide forward the whole message, so the receiver can still read
                    // which of the two it was.
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_HxBattleArrayShowClose", tData);
                }
                else {
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tData, "EventThingsName"), "Update")) {
                        NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_on_receive_equip_hero_info", Reflect.field(tData, "EventParam"));
                    }
                    else {
                        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tData, "EventThingsName"), "ErrorHandling")) {
                            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", Reflect.field(tData, "EventParam"));
                        }
                        else {
                            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(tData, "EventThingsName"), "GetHeroInfo")) {
                                NotificationCenter.DefaultCenter().PostNotification(this, "battle_array_on_hero_info_return", Reflect.field(tData, "EventParam"));
                            }
                        }
                    }
                }
            }
        }
        
        public virtual void Main() {
        }
        }
    
    [System.SerializableAttribute()]
    public class Battle_Array_Page_Hide : UnityEngine.MonoBehaviour {
        private string MsgType;
        
        public Battle_Array_Page_Hide() {
            this.MsgType = "Battle_Array";
        }
        
        /// <summary>
        /// Releasing the control only posts a request; closing is left to whatever handles
        /// "main_on_event".
        /// </summary>
        public virtual void on_release() {
            this.send_close_window_msg();
        }
        
        public virtual void send_close_window_msg() {
            // Builds a click event named "Hide" from "UIBattle_Array" for the node in MsgType,
            // with an empty EventParam.
            haxe.lang.DynamicObject tData = new haxe.lang.DynamicObject();
            Reflect.setField(tData, "EventType", "click");
            Reflect.setField(tData, "EventNode", this.MsgType);
            Reflect.setField(tData, "EventFrom", "UIBattle_Array");
            Reflect.setField(tData, "EventThingsName", "Hide");
            Reflect.setField(tData, "EventParam", string.Empty);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tData);
        }
        
        public virtual void Main() {
        }
        }
    
    [System.SerializableAttribute()]
    public class Battle_Array_Page_Info : UnityEngine.MonoBehaviour {
        [System.NonSerializedAttribute()]
        public static int MaxEquipHeroNum = 6;
        
        public int NowEquipHeroNum;
        
        public Battle_Array_Page_Info() {
            // Starts equal to MaxEquipHeroNum, meaning every slot is available.
            this.NowEquipHeroNum = 6;
        }
        
        public virtual void Main() {
        }
        }
    
    [System.SerializableAttribute()]
    public class Battle_Array_Right_Box_Equip_Hero_Info : UnityEngine.MonoBehaviour {
        public int HeroPosition;
        
        /// <summary>
        /// When true, the drag code reads HeroInfo and expects a Battle_Array_Hero_Info on it or
        /// one of its children.
        /// </summary>
        public bool Is_Equiped_Hero;
        
        public UnityEngine.GameObject HeroInfo;
        
        public Battle_Array_Right_Box_Equip_Hero_Info() {
            // -1 means no position has been assigned yet.
            this.HeroPosition = -1;
        }
        
        public virtual void Main() {
        }
        }
