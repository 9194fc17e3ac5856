/// <summary>
/// Drives a player panel whose layout and tabs depend on the player's identity code ("CIVY",
/// "SLAVE" or "KING"), fed through NotificationCenter events. An "Init" event fills the player
/// info, counters and status text, styles the tabs, and then opens a panel: the servant rows, the
/// servant list or the revolt view. Panels are switched by moving them: initGripPage pushes every
/// panel to x = -100 and clears the lists, then the chosen panel is set back to x = 0. Servant rows
/// are prefab copies kept in myServantList in the same order as myServantInfo, so later end-time
/// refreshes can match them by index.
/// </summary>
[System.Serializable]
public class Grip : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Index 0 is applied to the selected tab's text and index 1 to every unselected one, so at
    /// least two materials are needed.
    /// </summary>
    public UnityEngine.Material[] TextMaterials;
    /// <summary>
    /// Parallel to TabButtonTf: entry i of each array is the same tab, and the loops index both by
    /// TabButton.Length.
    /// </summary>
    public UnityEngine.GameObject[] TabButton;
    public UnityEngine.GameObject[] TabButtonTf;
    /// <summary>
    /// Prefab that showMyServant instantiates once per servant entry.
    /// </summary>
    public UnityEngine.Transform MyServant;
    /// <summary>
    /// Working reference reused by initTab and selectedTab for each tab's sprite UV component.
    /// </summary>
    private The_2D_Tile_Sprite_MeshUV tabMeshUV;
    /// <summary>
    /// After initTab this holds the component of the tab at the requested index, which selectedTab
    /// then marks as selected.
    /// </summary>
    private GripTabStatus gripTabStatus;
    /// <summary>
    /// Servant entries from the last "Init" event; read by showMyServant and by the "MyServant" tab
    /// to decide whether to post a click.
    /// </summary>
    private UnityScript.Lang.Array myServantInfo = ((UnityScript.Lang.Array) new object[0]);
    /// <summary>
    /// Row transforms created by showMyServant, in the same order as myServantInfo; emptied by
    /// destroyMyServant.
    /// </summary>
    private System.Collections.ArrayList myServantList = new System.Collections.ArrayList();
    /// <summary>
    /// Only assigned when the Init payload has a truthy Master, so otherwise it keeps its earlier
    /// value (null on the first Init).
    /// </summary>
    private string masterName;
    /// <summary>
    /// Countdown text from Init, shown when the Revolt panel opens.
    /// </summary>
    private string endTime;
    private UnityEngine.Transform myServant_trans;
    private Grip_CreateList gripCreateList;

    /// <summary>
    /// Must run before any handler, because initGripPage and showMyServant use gripCreateList.
    /// Registers this component under four notification names that match its on_ handler methods.
    /// </summary>
    public virtual void  Awake() {
        gripCreateList = ((Grip_CreateList)((UnityEngine.Component)transform.Find("GraspingServant_Common/GraspingServant_DragBg")).GetComponent("Grip_CreateList"));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGripInfo");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshTime");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshStatus");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshGripTimes");
    }

    public virtual void  on_RefreshStatus(Notification e) {
        // The payload itself is the status text.
        refreshGripStatus((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(string))));
    }

    public virtual void  on_RefreshGripTimes(Notification e) {
        // The payload carries the same fields that refreshGripTimes reads from the Init data.
        haxe.lang.DynamicObject info = ((haxe.lang.DynamicObject)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject))));
        refreshGripTimes(info);
    }

    /// <summary>
    /// Reacts only to events whose EventThingsName is "Init"; all others are ignored. The order is:
    /// fill the text fields, refresh the counters and status, style the tabs, and then choose a
    /// panel by identity.
    /// </summary>
    public virtual void  on_HxGripInfo(Notification e) {
        if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) {
            haxe.lang.DynamicObject data = ((haxe.lang.DynamicObject)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
            //我的仆人信息
            myServantInfo = ((UnityScript.Lang.Array)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "MyServant"), typeof(UnityScript.Lang.Array))));
            //仆人长度
            int myServantLength = myServantInfo.length;
            // Example: a Master value of "Abc" gives "<c:ff6400>[Abc]", which the Revolt panel
            // text later embeds.
            if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(data, "Master"))) masterName = (global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("<c:ff6400>[", Reflect.field(data, "Master")), "]"));
            endTime = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "EndTime"), typeof(string))));
            //玩家昵称
            UnityEngine.TextMesh nameTm = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("Grip_PlayerInfo/Grip_Text_Name_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            nameTm.text = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "NickName"), typeof(string))));
            string identity = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "Identity"), typeof(string))));
            //身份
            UnityEngine.TextMesh identityTm = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("Grip_PlayerInfo/Grip_Text_Identity_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            identityTm.text = getIdentity(identity);
            // BroadcastMessage sends the identity code to every getIdentity method on this
            // GameObject and its children, and this class's own getIdentity is one of them. Its
            // return value is discarded there.
            BroadcastMessage("getIdentity", identity);
            //选项卡
            int index = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(data, "TabIndex"));
            The_2D_Tile_Sprite_MeshUV tileUv = null;
            tileUv = ((The_2D_Tile_Sprite_MeshUV)(((UnityEngine.Component)transform.Find("Grip_PlayerInfo/Grip_HeroHead")).GetComponent("The_2D_Tile_Sprite_MeshUV")));
            // The head sprite's x comes from the identity code (0 if the code is unknown), and its
            // y is always 730.
            tileUv.SpriteX = getHeadCoor(identity);
            tileUv.SpriteY = 730;
            tileUv.set_mesh_uv();
            UnityEngine.TextMesh times = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("Grip_PlayerInfo/Grip_Text_Times1_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            // Shown as "remaining/total", e.g. HuntRemains 3 and Hunts 5 give "3/5".
            times.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Std.@string(Reflect.field(data, "HuntRemains")), "/"), Std.@string(Reflect.field(data, "Hunts")));
            // The Init data is passed whole, so it must also carry Identity and the
            // remaining/total fields that refreshGripTimes reads.
            refreshGripTimes(data);
            refreshGripStatus((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "Status"), typeof(string))));
            initTab(index, identity);
            // A CIVY player with servants sees the servant rows. Without servants, a ServantList
            // click event is posted and the ServantList panel opens.
            if (identity == "CIVY") {
                if (myServantLength > 0) {
                    // initGripPage has to come first: it moves MyServantBg to x = -100 and clears
                    // the rows, which the next lines then undo by setting x = 0 and rebuilding.
                    initGripPage();
                    int myServantRightX = 0;
                    UnityEngine.Vector3 myServantPos = ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition;
                    myServantPos.x = ((float)(myServantRightX));
                    ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition = myServantPos;
                    showMyServant();
                } else {
                    // EventParam 0 here and 3 in the MyServant case match the positions of those
                    // tabs in initTab's serTab labels.
                    haxe.lang.DynamicObject sendObj = new haxe.lang.DynamicObject();
                    Reflect.setField(sendObj, "EventType", "click");
                    Reflect.setField(sendObj, "EventNode", "Grip");
                    Reflect.setField(sendObj, "EventFrom", "UIGrip");
                    Reflect.setField(sendObj, "EventParam", 0);
                    Reflect.setField(sendObj, "EventThingsName", "ServantList");
                    global::NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", sendObj);
                    initGripInfo("ServantList");
                }
            } else {
                // A KING player always gets the servant rows, even when there are no entries. A
                // SLAVE player gets the Revolt panel. Any other code leaves the panels as they
                // are.
                if (identity == "SLAVE") initGripInfo("Revolt"); else if (identity == "KING") {
                    initGripPage();
                    int myServantRightX = 0;
                    UnityEngine.Vector3 myServantPos = ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition;
                    myServantPos.x = ((float)(myServantRightX));
                    ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition = myServantPos;
                    showMyServant();
                }
            }
        }
    }

    /// <summary>
    /// Renders the status rich text, gives its measured height to the Slip drag as the end edge,
    /// and then places the text. At a height of 2.5716367 or less the text stays at y = 2.17527.
    /// Above that it moves down by the excess: for a height of 3.0, y = 2.17527 + (2.571636 − 3.0)
    /// = 1.746906.
    /// </summary>
    public virtual void  refreshGripStatus(string _str) {
        float totalHeight = default(float);
        Slip drag = ((Slip)(((UnityEngine.Component)transform.Find("Grip_Left_Status/Grip_Drag_Bg")).GetComponent("Slip")));
        ColorTextMain cs = ((ColorTextMain)(((UnityEngine.Component)transform.Find("Grip_Left_Status/Grip_Text_Status")).GetComponent("ColorTextMain")));
        //並干掉ColorTextMain中的文本緩存區
        cs.TextChangeDynamic = false;
        // Text and change_text get the same string, and FontTotalHeight is read only after
        // change_text has run.
        cs.Text = _str;
        cs.change_text(_str);
        totalHeight = cs.FontTotalHeight;
        // The drag range is set to the text height, so scrolling covers the whole status text.
        drag.set_end_edge_pos_dis(new UnityEngine.Vector3(0, totalHeight, 0));
        float newText_Pos_y = 2.17527f;
        //InitPositionY
        UnityEngine.Vector3 backX = ((UnityEngine.Component)transform.Find("Grip_Left_Status/Grip_Text_Status")).transform.localPosition;
        backX.y = ((float)(newText_Pos_y));
        ((UnityEngine.Component)transform.Find("Grip_Left_Status/Grip_Text_Status")).transform.localPosition = backX;
        if (totalHeight > 2.5716367f) {
            float newText_Pos_y2 = (2.17527f + (2.571636f - totalHeight));
            UnityEngine.Vector3 backX2 = ((UnityEngine.Component)transform.Find("Grip_Left_Status/Grip_Text_Status")).transform.localPosition;
            backX2.y = ((float)(newText_Pos_y2));
            ((UnityEngine.Component)transform.Find("Grip_Left_Status/Grip_Text_Status")).transform.localPosition = backX2;
        }
    }

    /// <summary>
    /// SLAVE players get the help label with the lower-case keys helpRemains/helps. Every other
    /// identity, including a missing one, gets the save label with SaveRemains/Saves. Both are
    /// shown as "remaining/total".
    /// </summary>
    public virtual void  refreshGripTimes(haxe.lang.DynamicObject info) {
        string identity = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(info, "Identity"), typeof(string))));
        UnityEngine.TextMesh timesTm2 = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("Grip_PlayerInfo/Grip_Text_Times2_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
        UnityEngine.TextMesh timesText = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("Grip_PlayerInfo/Grip_Text_Times2")).GetComponent(typeof(UnityEngine.TextMesh))));
        if (identity == "SLAVE") {
            timesText.text = "今日可求救次数：";
            timesTm2.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Std.@string(Reflect.field(info, "helpRemains")), "/"), Std.@string(Reflect.field(info, "helps")));
        } else {
            timesText.text = "今日可行侠次数：";
            timesTm2.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(Std.@string(Reflect.field(info, "SaveRemains")), "/"), Std.@string(Reflect.field(info, "Saves")));
        }
    }

    /// <summary>
    /// Builds a rich-text line (size tag, white label, yellow value, two spaces, then the value).
    /// It turns off dynamic text change and sets the same string on Text and change_text, as
    /// refreshGripStatus does.
    /// </summary>
    public virtual void  showTime(string _paramStr) {
        ColorTextMain cs = ((ColorTextMain)(((UnityEngine.Component)transform.Find("Revolt/Revolt_Time")).GetComponent("ColorTextMain")));
        cs.TextChangeDynamic = false;
        cs.Text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>自动释放倒计时:<c:ffff00>", "  "), _paramStr);
        cs.change_text(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>自动释放倒计时:<c:ffff00>", "  "), _paramStr));
    }

    /// <summary>
    /// "Revolt" events update the countdown line and "MyServant" events update the end times of
    /// each servant row. Any other name does nothing.
    /// </summary>
    public virtual void  on_RefreshTime(Notification e) {
        if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Revolt")) {
            showTime((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(string))));
        } else {
            if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "MyServant")) {
                // With no rows built there is nothing to update, so the payload is not even
                // coerced.
                if (myServantList.Count == 0) return;
                refreshServantEndTime((UnityScript.Lang.Array)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(UnityScript.Lang.Array))));
            }
        }
    }

    /// <summary>
    /// Matches by position: element i of _arr goes to row i, so _arr must have at least
    /// myServantList.Count entries. Extra entries are ignored.
    /// </summary>
    public virtual void  refreshServantEndTime(UnityScript.Lang.Array _arr) {
        UnityEngine.TextMesh endTm = null;
        for (int i = 0; i < myServantList.Count; i++) {
            UnityEngine.Transform boxBg = ((UnityEngine.Transform)(myServantList[i]));
            endTm = ((UnityEngine.TextMesh)(((UnityEngine.Component)boxBg.FindChild("MyServant_Text_Time_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            endTm.text = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(_arr[i], typeof(string))));
        }
    }

    /// <summary>
    /// Acts only when _param is false. It then marks the tab as selected, sets its sprite x to 2
    /// (unselected tabs use 116) and gives its label TextMaterials[0].
    /// </summary>
    public virtual void  selectedTab(bool _param, int _index) {
        //被选中
        if (!_param) {
            gripTabStatus.IsSelected = true;
            tabMeshUV = ((The_2D_Tile_Sprite_MeshUV)(TabButton[_index].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            tabMeshUV.SpriteX = 2;
            tabMeshUV.set_mesh_uv();
            ((UnityEngine.MeshRenderer)(TabButtonTf[_index].GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = TextMaterials[0];
        }
    }

    /// <summary>
    /// Resets every tab to the unselected style and then selects _index. The loop has just set
    /// IsSelected to false on every tab, so the final selectedTab call gets false and always
    /// highlights _index.
    /// </summary>
    public virtual void  initTab(int _index, string _identity) {
        int i = 0;
        UnityScript.Lang.Array tentacleTab = ((UnityScript.Lang.Array)(new string[]{"奋起反抗", "求救帮众"}));
        UnityScript.Lang.Array serTab = ((UnityScript.Lang.Array)(new string[]{"抓仆", "寻仆", "行侠仗义", "我的仆人"}));
        UnityEngine.TextMesh tabTm = null;
        for (i = 0; i < TabButton.Length; i++) {
            // A SLAVE player on tab 0 keeps only two tabs: tabs 2 and above move to y = 100, and
            // the first two take the tentacleTab labels. On any other tab index a SLAVE player's
            // tabs keep their current positions and labels.
            if (_identity == "SLAVE") {
                if (_index == 0) {
                    if (i > 1) {
                        int tentacleTabY = 100;
                        UnityEngine.Vector3 NowBtn = TabButton[i].transform.localPosition;
                        NowBtn.y = ((float)(tentacleTabY));
                        TabButton[i].transform.localPosition = NowBtn;
                        int tentacleTabY2 = 100;
                        UnityEngine.Vector3 NowBtn2 = TabButtonTf[i].transform.localPosition;
                        NowBtn2.y = ((float)(tentacleTabY2));
                        TabButtonTf[i].transform.localPosition = NowBtn2;
                    } else {
                        tabTm = ((UnityEngine.TextMesh)(TabButtonTf[i].GetComponent(typeof(UnityEngine.TextMesh))));
                        tabTm.text = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(tentacleTab[i], typeof(string))));
                    }
                }
            } else {
                // Non-SLAVE players get every tab's y position back and the serTab labels. serTab
                // has four entries, so this branch needs TabButton.Length to be four or fewer.
                float normalTabY = 0.7931951f;
                UnityEngine.Vector3 NowBtn = TabButton[i].transform.localPosition;
                NowBtn.y = ((float)(normalTabY));
                TabButton[i].transform.localPosition = NowBtn;
                float normalTabY2 = 0.859604f;
                UnityEngine.Vector3 NowBtn2 = TabButtonTf[i].transform.localPosition;
                NowBtn2.y = ((float)(normalTabY2));
                TabButtonTf[i].transform.localPosition = NowBtn2;
                tabTm = ((UnityEngine.TextMesh)(TabButtonTf[i].GetComponent(typeof(UnityEngine.TextMesh))));
                tabTm.text = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(serTab[i], typeof(string))));
            }
            // This styling reset runs for every tab, whatever the identity.
            gripTabStatus = ((GripTabStatus)(TabButton[i].GetComponent("GripTabStatus")));
            gripTabStatus.IsSelected = false;
            tabMeshUV = ((The_2D_Tile_Sprite_MeshUV)(TabButton[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            tabMeshUV.SpriteX = 116;
            tabMeshUV.set_mesh_uv();
            ((UnityEngine.MeshRenderer)(TabButtonTf[i].GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material = TextMaterials[1];
        }
        gripTabStatus = ((GripTabStatus)(TabButton[_index].GetComponent("GripTabStatus")));
        selectedTab(gripTabStatus.IsSelected, _index);
    }

    /// <summary>
    /// Rebuilds the servant rows from myServantInfo. It first clears the common list, the save list
    /// and the old rows, so that repeated calls do not stack rows.
    /// </summary>
    public virtual void  showMyServant() {
        gripCreateList.destroyCommonList();
        gripCreateList.destoryGripSaveList();
        destroyMyServant();
        Grip_Data gripData = ((Grip_Data)(gameObject.GetComponent("Grip_Data")));
        int length = myServantInfo.length;
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        The_2D_Tile_Sprite_MeshUV tileMesh = null;
        UnityEngine.TextMesh playerName = null;
        UnityEngine.TextMesh playerEndTime = null;
        UnityEngine.TextMesh playerGeste = null;
        MyServant script = null;
        for (int i = 0; i < length; i++) {
            data = ((haxe.lang.DynamicObject)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(myServantInfo[i], typeof(haxe.lang.DynamicObject))));
            // The parent is set before the local position is written, so the positions below are
            // relative to this object.
            myServant_trans = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(MyServant)));
            myServant_trans.parent = gameObject.transform;
            tileMesh = ((The_2D_Tile_Sprite_MeshUV)(((UnityEngine.Component)myServant_trans.FindChild("MyServant_HeroHead")).GetComponent("The_2D_Tile_Sprite_MeshUV")));
            // Every row uses the SLAVE head coordinate, whatever the player's own identity.
            tileMesh.SpriteX = getHeadCoor("SLAVE");
            tileMesh.SpriteY = 730;
            tileMesh.set_mesh_uv();
            playerName = ((UnityEngine.TextMesh)(((UnityEngine.Component)myServant_trans.FindChild("MyServant_Text_Name_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            playerName.text = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "name"), typeof(string))));
            playerEndTime = ((UnityEngine.TextMesh)(((UnityEngine.Component)myServant_trans.FindChild("MyServant_Text_Time_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            playerEndTime.text = ((string)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "endTime"), typeof(string))));
            // An end time of exactly "00:00" shows the icon at x = 0.2748158 and moves both
            // buttons to x = 100. Any other value moves the icon to x = -100 and places the
            // buttons at 2.354645 and 3.193998.
            if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(data, "endTime"), "00:00")) {
                float servantIcoX = 0.2748158f;
                UnityEngine.Vector3 servantIco = ((UnityEngine.Component)myServant_trans.FindChild("MyServant_ico")).transform.localPosition;
                servantIco.x = ((float)(servantIcoX));
                ((UnityEngine.Component)myServant_trans.FindChild("MyServant_ico")).transform.localPosition = servantIco;
                int btnsXAfter = 100;
                UnityEngine.Vector3 btn1 = ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button1")).transform.localPosition;
                btn1.x = ((float)(btnsXAfter));
                ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button1")).transform.localPosition = btn1;
                int btn2XAfter = 100;
                UnityEngine.Vector3 btn2 = ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button2")).transform.localPosition;
                btn2.x = ((float)(btn2XAfter));
                ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button2")).transform.localPosition = btn2;
            } else {
                int servantIcoX = -100;
                UnityEngine.Vector3 servantIco = ((UnityEngine.Component)myServant_trans.FindChild("MyServant_ico")).transform.localPosition;
                servantIco.x = ((float)(servantIcoX));
                ((UnityEngine.Component)myServant_trans.FindChild("MyServant_ico")).transform.localPosition = servantIco;
                float btnsX = 2.354645f;
                UnityEngine.Vector3 btn1 = ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button1")).transform.localPosition;
                btn1.x = ((float)(btnsX));
                ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button1")).transform.localPosition = btn1;
                float btn2X = 3.193998f;
                UnityEngine.Vector3 btn2 = ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button2")).transform.localPosition;
                btn2.x = ((float)(btn2X));
                ((UnityEngine.Component)myServant_trans.FindChild("MyServant_Button2")).transform.localPosition = btn2;
            }
            playerGeste = ((UnityEngine.TextMesh)(((UnityEngine.Component)myServant_trans.FindChild("MyServant_Text_Geste_Value")).GetComponent(typeof(UnityEngine.TextMesh))));
            playerGeste.text = Std.@string(Reflect.field(data, "geste"));
            script = ((MyServant)(((UnityEngine.Component)myServant_trans).GetComponent("MyServant")));
            // Gives the row's MyServant component its own entry data.
            script.myServantObj = data;
            float checkServant = 2.320409f;
            UnityEngine.Vector3 checkseServantX = myServant_trans.localPosition;
            checkseServantX.x = ((float)(checkServant));
            myServant_trans.localPosition = checkseServantX;
            // Rows are stacked along y, 1.766422 apart from 0.60676: row 0 is at 0.60676 and row 2
            // at 0.60676 + 3.532844 = 4.139604.
            float serCommonX = (0.60676f + 1.766422f * i);
            UnityEngine.Vector3 backX2 = myServant_trans.localPosition;
            backX2.y = ((float)(serCommonX));
            myServant_trans.localPosition = backX2;
            // Added at index i, which keeps the list aligned with myServantInfo for
            // refreshServantEndTime and destroyMyServant.
            myServantList.Add(myServant_trans);
        }
    }

    /// <summary>
    /// Sprite x values for the known identity codes. An unknown or null code returns 0.
    /// </summary>
    public virtual float getHeadCoor(string _identity) {
        float value = default(float);
        if (_identity == "KING") value = 1135; else if (_identity == "CIVY") value = 1216; else if (_identity == "SLAVE") value = 1054;
        return value;
    }

    /// <summary>
    /// Destroys the rows at once rather than at the end of the frame, then empties the list. The
    /// list must be cleared, or refreshServantEndTime would reach destroyed transforms.
    /// </summary>
    public virtual void  destroyMyServant() {
        for (int i = 0; i < myServantList.Count; i++) {
            UnityEngine.Transform obj = ((UnityEngine.Transform)(myServantList[i]));
            UnityEngine.Object.DestroyImmediate(obj.gameObject);
        }
        myServantList.Clear();
    }
    //Function initGripInfo 在右边的scrollbox详细信息更新处理
    public virtual void  initGripInfo(string _tabName) {
        // Every panel is pushed to x = -100 and the lists are cleared first, so each case only has
        // to bring its own panel back to x = 0. An unknown tab name leaves every panel moved
        // aside.
        initGripPage();
        UnityEngine.TextMesh commonTitleTm = null;
        switch (_tabName) {
        case "ServantList" : 
            commonTitleTm = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("GraspingServant_Common/GraspingServant_Right_TabText")).GetComponent(typeof(UnityEngine.TextMesh))));
            // The column header is built from the column names with space padding, and its
            // alignment depends on the exact space counts.
            commonTitleTm.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("玩家名称", "           "), "等级"), "             "), "身份"), "             "), "仆人数"), "                     "), "操作");
            int commonX = 0;
            UnityEngine.Vector3 commonListPos = ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition;
            commonListPos.x = ((float)(commonX));
            ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition = commonListPos;
            break;
        case "SearchServants" : 
            int searchX = 0;
            UnityEngine.Vector3 searchServerPos = ((UnityEngine.Component)transform.Find("SearchServants")).transform.localPosition;
            searchServerPos.x = ((float)(searchX));
            ((UnityEngine.Component)transform.Find("SearchServants")).transform.localPosition = searchServerPos;
            UnityEngine.TextMesh sNameTm2 = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("SearchServants/SearchServants_Text_Name")).GetComponent(typeof(UnityEngine.TextMesh))));
            // Clears the search name text each time the search panel opens.
            sNameTm2.text = string.Empty;
            break;
        case "HelpList" : 
            commonTitleTm = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("GraspingServant_Common/GraspingServant_Right_TabText")).GetComponent(typeof(UnityEngine.TextMesh))));
            commonTitleTm.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("玩家名称", "            "), "等级"), "             "), "主人"), "               "), "身份"), "                      "), "操作");
            int commonStatusX = 0;
            UnityEngine.Vector3 commonListPos2 = ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition;
            commonListPos2.x = ((float)(commonStatusX));
            ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition = commonListPos2;
            break;
        case "Revolt" : 
            int revoltX = 0;
            UnityEngine.Vector3 revoltPos = ((UnityEngine.Component)transform.Find("Revolt")).transform.localPosition;
            revoltPos.x = ((float)(revoltX));
            ((UnityEngine.Component)transform.Find("Revolt")).transform.localPosition = revoltPos;
            ColorTextMain cs = ((ColorTextMain)(((UnityEngine.Component)transform.Find("Revolt/Revolt_Text")).GetComponent("ColorTextMain")));
            //并干掉ColorTextMain中的文本缓存区
            cs.TextChangeDynamic = false;
            // Uses masterName and endTime from the last Init event, so this case shows the right
            // data only after an Init has run.
            cs.Text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>你的主人", masterName), "<c:ffffff>正在揉捏你！快奋起反抗或向帮众求救吧！");
            cs.change_text(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>你的主人", masterName), "<c:ffffff>正在揉捏你！快奋起反抗或向帮众求救吧！"));
            showTime(endTime);
            break;
        case "SaveList" : 
            commonTitleTm = ((UnityEngine.TextMesh)(((UnityEngine.Component)transform.Find("GraspingServant_Common/GraspingServant_Right_TabText")).GetComponent(typeof(UnityEngine.TextMesh))));
            commonTitleTm.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("玩家名称", "                    "), "等级"), "                         "), "身份"), "                        "), "操作");
            int commonSaveX = 0;
            UnityEngine.Vector3 gSaveListPos = ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition;
            gSaveListPos.x = ((float)(commonSaveX));
            ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition = gSaveListPos;
            break;
        case "MyServant" : 
            int myServantX = 0;
            UnityEngine.Vector3 myServantPos = ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition;
            myServantPos.x = ((float)(myServantX));
            ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition = myServantPos;
            int myServantLength = myServantInfo.length;
            // Posts a click event with EventParam 3 only when there are servant entries. This case
            // does not build the rows itself.
            if (myServantLength > 0) {
                haxe.lang.DynamicObject sendObj = new haxe.lang.DynamicObject();
                Reflect.setField(sendObj, "EventType", "click");
                Reflect.setField(sendObj, "EventNode", "Grip");
                Reflect.setField(sendObj, "EventFrom", "UIGrip");
                Reflect.setField(sendObj, "EventParam", 3);
                Reflect.setField(sendObj, "EventThingsName", _tabName);
                global::NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", sendObj);
            }
            break;
        }
    }

    /// <summary>
    /// Moves the common list, the search panel, MyServantBg and the Revolt panel to x = -100, and
    /// the search player info to x = -50. It resets the drag background to y = 1.376107, destroys
    /// the servant rows and clears the common list. It needs gripCreateList from Awake.
    /// </summary>
    public virtual void  initGripPage() {
        int gripSP = -100;
        UnityEngine.Vector3 gripBgPos = ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition;
        gripBgPos.x = ((float)(gripSP));
        ((UnityEngine.Component)transform.Find("GraspingServant_Common")).transform.localPosition = gripBgPos;
        float gripBgPosY = 1.376107f;
        UnityEngine.Vector3 datapos = ((UnityEngine.Component)transform.Find("GraspingServant_Common/GraspingServant_DragBg")).transform.localPosition;
        datapos.y = ((float)(gripBgPosY));
        ((UnityEngine.Component)transform.Find("GraspingServant_Common/GraspingServant_DragBg")).transform.localPosition = datapos;
        int searchSp = -100;
        UnityEngine.Vector3 searchServerPos = ((UnityEngine.Component)transform.Find("SearchServants")).transform.localPosition;
        searchServerPos.x = ((float)(searchSp));
        ((UnityEngine.Component)transform.Find("SearchServants")).transform.localPosition = searchServerPos;
        int searchInfoSp = -50;
        UnityEngine.Vector3 searchServerInfoPos = ((UnityEngine.Component)transform.Find("SearchServants/SearchServants_PlayerInfo")).transform.localPosition;
        searchServerInfoPos.x = ((float)(searchInfoSp));
        ((UnityEngine.Component)transform.Find("SearchServants/SearchServants_PlayerInfo")).transform.localPosition = searchServerInfoPos;
        int servantSp = -100;
        UnityEngine.Vector3 servantBg = ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition;
        servantBg.x = ((float)(servantSp));
        ((UnityEngine.Component)transform.Find("MyServantBg")).transform.localPosition = servantBg;
        int reavlSp = -100;
        UnityEngine.Vector3 revolt = ((UnityEngine.Component)transform.Find("Revolt")).transform.localPosition;
        revolt.x = ((float)(reavlSp));
        ((UnityEngine.Component)transform.Find("Revolt")).transform.localPosition = revolt;
        //清列表
        destroyMyServant();
        gripCreateList.destroyCommonList();
    }

    /// <summary>
    /// Maps an identity code to its display label. Any other code, including null, returns null.
    /// </summary>
    public virtual string getIdentity(string _param) {
        string str = null;
        switch (_param) {
        case "CIVY" : 
            str = "自由身";
            break;
        case "SLAVE" : 
            str = "仆人";
            break;
        case "KING" : 
            str = "官人";
            break;
        }
        return str;
    }
}
