/*
 * Builds a ranking panel that shows either a list of fight rows or a list of battle-report rows,
 * filled from notification payloads. Awake caches the cooldown label and subscribes to four
 * notification names that match the handler methods below. The player handler fills the header
 * widgets. Each list handler first destroys every row of both kinds, then clones one prefab per
 * payload entry, stacking the rows 0.4 units apart upward from StartPoint. FightInfoArray and
 * FightReportArray own the spawned rows so the next refresh can remove them.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public class FireFighting : MonoBehaviour
{
    public GameObject FightInfo;
    public GameObject FightReport;
    public GameObject HeroHead;
    public GameObject FightForceGameObj;
    public GameObject CurrentRankGameObj;
    public GameObject HighestRankGameObj;
    public GameObject GesteTimesGameObj;
    /// <summary>
    /// Index 0 is applied to the fight-force text of Red rows and index 1 to the value texts of
    /// Yellow rows, so both indexes must exist.
    /// </summary>
    public Material[] TextMaterials;
    /// <summary>
    /// Both lists place their first row here, and each later row sits 0.4 higher.
    /// </summary>
    public GameObject StartPoint;
    public GameObject TabText;

    /// <summary>
    /// Holds the spawned fight-row clones so destoryFightItem can remove them before the next
    /// rebuild.
    /// </summary>
    private ArrayList FightInfoArray = new ArrayList();
    /// <summary>
    /// Holds the spawned report-row clones so destoryFightReportItem can remove them before the
    /// next rebuild.
    /// </summary>
    private ArrayList FightReportArray = new ArrayList();
    /// <summary>
    /// Running spawn position, reset to StartPoint at the start of each list build.
    /// </summary>
    private Vector3 _pos;
    /// <summary>
    /// Assigned only in on_FightInit_info, but written by both list handlers.
    /// </summary>
    private TextMesh TabTextMesh;
    private Common_Param_function Common;
    private float coolingtime_star;
    /// <summary>
    /// Cooldown label taken from the child named CoolingTime in Awake.
    /// </summary>
    private ColorTextMain cool_text;

    /// <summary>
    /// Returns the value unchanged when it is already a string, otherwise converts it through Boo
    /// runtime coercion. Payload fields arrive typed as object, so string reads go through here.
    /// </summary>
    private static string AsString(object value)
    {
        if (!(value is string))
            value = global::Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
        return (string)value;
    }

    /// <summary>
    /// Same pattern for arrays; the list handlers call it again on every field read, coercing the
    /// payload each time.
    /// </summary>
    private static Array AsArray(object value)
    {
        if (!(value is Array))
            value = global::Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(Array));
        return (Array)value;
    }

    /// <summary>
    /// Resolves the cooldown label and the object named Common, then registers this component under
    /// four notification names that match the handler methods below.
    /// </summary>
    public virtual void Awake()
    {
        cool_text = (ColorTextMain)transform.Find("CoolingTime").GetComponent("ColorTextMain");
        cool_text.TextChangeDynamic = false;
        Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_PlayerInit_info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_FightInit_info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_ReportInit_info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshTime_info");
    }

    /// <summary>
    /// Treats the payload's EventParam as the already formatted cooldown string and hands it to
    /// refreshTime.
    /// </summary>
    public virtual void on_RefreshTime_info(Notification e)
    {
        this.refreshTime(AsString(Reflect.@field(e.data, "EventParam")));
    }

    /// <summary>
    /// Only the exact string 00:00:00 counts as expired and blanks the label. Any other value,
    /// including an empty string, is shown after the yellow cooldown caption in white.
    /// </summary>
    public virtual void refreshTime(string _coolingTime)
    {
        if (_coolingTime == "00:00:00")
        {
            cool_text.Text = string.Empty;
            cool_text.change_text(string.Empty);
        }
        else
        {
            cool_text.Text = "<s:0.042><c:ffff00>冷却时间：" + "<c:ffffff>" + _coolingTime;
            cool_text.change_text("<s:0.042><c:ffff00>冷却时间：" + "<c:ffffff>" + _coolingTime);
        }
    }

    /// <summary>
    /// Fills the header from one player record: portrait tile, fight force, current and highest
    /// rank, the GesteTimes multiplier line and the cooldown label.
    /// </summary>
    public virtual void on_PlayerInit_info(Notification e)
    {
        DynamicObject playerinit = null;
        object param = Reflect.@field(e.data, "EventParam");
        // A payload that is not already a DynamicObject is coerced through the Boo runtime before
        // any field is read.
        if (!(param is DynamicObject))
            param = global::Boo.Lang.Runtime.RuntimeServices.Coerce(param, typeof(DynamicObject));
        playerinit = (DynamicObject)param;
        The_2D_Tile_Sprite_MeshUV MeshUV = (The_2D_Tile_Sprite_MeshUV)HeroHead.GetComponent("The_2D_Tile_Sprite_MeshUV");
        // Coordinate.X and Coordinate.Y choose the portrait tile, and set_mesh_uv is called only
        // after both are assigned.
        MeshUV.SpriteX = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.@field(Reflect.@field(playerinit, "Coordinate"), "X"));
        MeshUV.SpriteY = global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.@field(Reflect.@field(playerinit, "Coordinate"), "Y"));
        MeshUV.set_mesh_uv();
        TextMesh FightForce = (TextMesh)FightForceGameObj.GetComponent(typeof(TextMesh));
        FightForce.text = Std.@string(Reflect.@field(playerinit, "FightForce"));
        TextMesh currentrank = (TextMesh)CurrentRankGameObj.GetComponent(typeof(TextMesh));
        currentrank.text = Std.@string(Reflect.@field(playerinit, "CurrentRank"));
        TextMesh highestrank = (TextMesh)HighestRankGameObj.GetComponent(typeof(TextMesh));
        highestrank.text = Std.@string(Reflect.@field(playerinit, "HighestRank"));
        TextMesh gestetimes = (TextMesh)GesteTimesGameObj.GetComponent(typeof(TextMesh));
        gestetimes.text = "（获得功勋倍数：" + Std.@string(Reflect.@field(playerinit, "GesteTimes")) + ")";
        // The cooldown comes from the same record, so a player refresh also updates or clears the
        // cooldown label.
        this.refreshTime(AsString(Reflect.@field(playerinit, "CoolingTime")));
    }

    /// <summary>
    /// Rebuilds the fight list. It removes existing rows, rewrites the column header, then spawns
    /// one row per EventParam entry, reading ShowColor, PlayerId, Gang, Rank, Camp, Copper, Level
    /// and FightForce from each.
    /// </summary>
    public virtual void on_FightInit_info(Notification e)
    {
        // Report rows are destroyed too, so switching from reports to fights leaves no report rows
        // behind.
        this.destoryFightReportItem();
        this.destoryFightItem();
        TabTextMesh = (TextMesh)TabText.GetComponent(typeof(TextMesh));
        TabTextMesh.text = "排名" + "          " + "黑暗团伙" + "          " + "聚敛铜钱" + "           " + "等级" + "            " + "火并战力" + "              " + "行动";
        object FightInfoList = Reflect.@field(e.data, "EventParam");
        // An empty array gives len 0: old rows are still removed and only the header remains.
        int len = HxArray.getLength(AsArray(FightInfoList));
        // Stacking restarts at StartPoint on every rebuild.
        _pos = new Vector3(StartPoint.gameObject.transform.position.x, StartPoint.gameObject.transform.position.y, StartPoint.gameObject.transform.position.z);
        for (int i = 0; i < len; i++)
        {
            // The entry's values are set on the prefab's component just before Instantiate clones
            // it. The button scripts later read them from each row's copy. Id is the zero-based
            // row index, which FireFighting_Button_ClickText uses for camera height.
            FireFighting_FightItem fightitem = (FireFighting_FightItem)FightInfo.GetComponent("FireFighting_FightItem");
            fightitem.Id = i;
            fightitem.ShowColor = AsString(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "ShowColor"));
            fightitem.PlayerId = AsString(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "PlayerId"));
            // PlayerName receives the Gang field, not a separate name field.
            fightitem.PlayerName = AsString(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "Gang"));
            GameObject FightInfousegameObj = (GameObject)UnityEngine.Object.Instantiate(FightInfo, _pos, Quaternion.identity);
            FightInfousegameObj.transform.parent = gameObject.transform;
            FightInfoArray.Add(FightInfousegameObj);
            // Rows stack upward: entry i sits at StartPoint.y + 0.4 × i, so the fourth row (i = 3)
            // is 1.2 above the first.
            _pos.y += 0.4f;
            Transform FireFighting_Text_RankTab_ValueTf = FightInfousegameObj.transform.FindChild("FireFighting_Text_RankTab_Value");
            TextMesh FireFighting_Text_RankTab_ValueText = (TextMesh)FireFighting_Text_RankTab_ValueTf.gameObject.GetComponent(typeof(TextMesh));
            FireFighting_Text_RankTab_ValueText.text = Std.@string(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "Rank"));
            // Camp is unboxed as an int; showCampName only reacts to 0, 1 and 2.
            int camp = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "Camp"));
            string gang = Std.@string(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "Gang"));
            string showcolor = AsString(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "ShowColor"));
            this.showCampName(FightInfousegameObj, camp, gang, showcolor);
            Transform FireFighting_Text_Copper_ValueTf = FightInfousegameObj.transform.FindChild("FireFighting_Text_Copper_Value");
            TextMesh FireFighting_Text_Copper_ValueText = (TextMesh)FireFighting_Text_Copper_ValueTf.gameObject.GetComponent(typeof(TextMesh));
            FireFighting_Text_Copper_ValueText.text = Std.@string(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "Copper"));
            Transform FireFighting_Text_Level_ValueTf = FightInfousegameObj.transform.FindChild("FireFighting_Text_Level_Value");
            TextMesh FireFighting_Text_Level_ValueText = (TextMesh)FireFighting_Text_Level_ValueTf.gameObject.GetComponent(typeof(TextMesh));
            FireFighting_Text_Level_ValueText.text = "Lv" + Std.@string(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "Level"));
            Transform FireFighting_Text_FightingForce_ValueTf = FightInfousegameObj.transform.FindChild("FireFighting_Text_FightingForce_Value");
            TextMesh FireFighting_Text_FightingForce_ValueText = (TextMesh)FireFighting_Text_FightingForce_ValueTf.gameObject.GetComponent(typeof(TextMesh));
            FireFighting_Text_FightingForce_ValueText.text = Std.@string(Reflect.@field(HxArray.getChildByIndex(AsArray(FightInfoList), i), "FightForce"));
            Transform FireFighting_Button_DekaronTf = FightInfousegameObj.transform.FindChild("FireFighting_Button_Dekaron");
            // The button caption is hidden on every row here and shown again only for Yellow rows
            // below.
            Transform FireFighting_Text_ButtonTfTf = FightInfousegameObj.transform.FindChild("FireFighting_Text_ButtonTf");
            ((MeshRenderer)FireFighting_Text_ButtonTfTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.enabled = false;
            // Red rows recolour only the fight-force value with TextMaterials[0]. Yellow rows
            // recolour all four value texts with TextMaterials[1], reveal the caption and move the
            // button sprite to tile x 201. Any other color keeps the prefab's look.
            if (showcolor == "Red")
            {
                ((MeshRenderer)FireFighting_Text_FightingForce_ValueTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[0];
            }
            else if (showcolor == "Yellow")
            {
                ((MeshRenderer)FireFighting_Text_RankTab_ValueTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[1];
                ((MeshRenderer)FireFighting_Text_Copper_ValueTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[1];
                ((MeshRenderer)FireFighting_Text_Level_ValueTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[1];
                ((MeshRenderer)FireFighting_Text_FightingForce_ValueTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = TextMaterials[1];
                ((MeshRenderer)FireFighting_Text_ButtonTfTf.gameObject.GetComponent(typeof(MeshRenderer))).renderer.enabled = true;
                The_2D_Tile_Sprite_MeshUV MeshUV = (The_2D_Tile_Sprite_MeshUV)FireFighting_Button_DekaronTf.gameObject.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
                MeshUV.SpriteX = 201;
                MeshUV.set_mesh_uv();
            }
        }
    }

    /// <summary>
    /// Rebuilds the report list the same way: it clears both row sets, rewrites the header, and
    /// spawns one row per entry. Each entry's Url is stored on the prefab's FireFighting_ReportItem
    /// just before cloning.
    /// </summary>
    public virtual void on_ReportInit_info(Notification e)
    {
        this.destoryFightItem();
        this.destoryFightReportItem();
        // Requires that on_FightInit_info has run at least once, because only that handler assigns
        // TabTextMesh.
        TabTextMesh.text = "   时间" + "                                        " + "战报" + "                                                   " + "操作";
        object ReportInfoList = Reflect.@field(e.data, "EventParam");
        int len = HxArray.getLength(AsArray(ReportInfoList));
        _pos = new Vector3(StartPoint.gameObject.transform.position.x, StartPoint.gameObject.transform.position.y, StartPoint.gameObject.transform.position.z);
        for (int i = 0; i < len; i++)
        {
            FireFighting_ReportItem reportitem = (FireFighting_ReportItem)FightReport.GetComponent("FireFighting_ReportItem");
            reportitem.FightUrl = AsString(Reflect.@field(HxArray.getChildByIndex(AsArray(ReportInfoList), i), "Url"));
            GameObject FightReportousegameObj = (GameObject)UnityEngine.Object.Instantiate(FightReport, _pos, Quaternion.identity);
            FightReportousegameObj.transform.parent = gameObject.transform;
            FightReportArray.Add(FightReportousegameObj);
            _pos.y += 0.4f;
            Transform ReportTextObj = FightReportousegameObj.transform.FindChild("ColorFont");
            ColorTextMain ReportText = (ColorTextMain)ReportTextObj.gameObject.GetComponent("ColorTextMain");
            // Time is unboxed as a double and formatted by HxDate.time_to_string_e8. The result is
            // joined directly to the Report text with no separator, all in white.
            string times = HxDate.time_to_string_e8(global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.@field(HxArray.getChildByIndex(AsArray(ReportInfoList), i), "Time")));
            string report = AsString(Reflect.@field(HxArray.getChildByIndex(AsArray(ReportInfoList), i), "Report"));
            ReportText.change_text("<s:0.042><c:ffffff>" + times + report);
            ReportText.Text = "<s:0.042><c:ffffff>" + times + report;
        }
    }

    /// <summary>
    /// Writes one row's gang label: Yellow rows get a yellow name and others white. Camps 1 and 2
    /// add a colored prefix in front of the name.
    /// </summary>
    public virtual void showCampName(GameObject _gameObj, int _camp, string _gang, string _showColor)
    {
        ColorTextMain GangName = null;
        GangName = (ColorTextMain)_gameObj.transform.FindChild("FireFighting_Text_Gang_Value").GetComponent("ColorTextMain");
        GangName.TextChangeDynamic = true;
        string showgang = null;
        if (_showColor == "Yellow")
            showgang = "<s:0.042><c:ffff00>" + _gang;
        else
            showgang = "<s:0.042><c:ffffff>" + _gang;
        // For a camp value other than 0, 1 or 2, change_text is never called, so the label keeps
        // whatever the prefab held.
        if (_camp == 0)
            GangName.change_text(showgang);
        else if (_camp == 1)
            GangName.change_text("<s:0.042><c:00c8ff>英*" + showgang);
        else if (_camp == 2)
            GangName.change_text("<s:0.042><c:00ff00>豪*" + showgang);
    }

    /// <summary>
    /// Destroys every fight row immediately, then empties the list, so a repeated call finds
    /// nothing and the next rebuild starts from an empty list.
    /// </summary>
    public virtual void destoryFightItem()
    {
        for (int i = 0; i < FightInfoArray.Count; i++)
        {
            GameObject FightInfoGameObj = (GameObject)FightInfoArray[i];
            UnityEngine.Object.DestroyImmediate(FightInfoGameObj);
        }
        FightInfoArray.Clear();
    }

    /// <summary>
    /// Same as destoryFightItem but for report rows; both list handlers call the pair before
    /// spawning.
    /// </summary>
    public virtual void destoryFightReportItem()
    {
        for (int i = 0; i < FightReportArray.Count; i++)
        {
            GameObject FightReportGameObj = (GameObject)FightReportArray[i];
            UnityEngine.Object.DestroyImmediate(FightReportGameObj);
        }
        FightReportArray.Clear();
    }
}
