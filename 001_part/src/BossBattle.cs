using System;
using System.Runtime.CompilerServices;
using System.Collections;
using Boo.Lang.Runtime;

/// <summary>
/// Drives the boss-battle window. It caches its text and button components in Awake. It fills the
/// whole panel from an "Init" payload in on_HxBossBattleInfo and updates only the timer texts from
/// "RefreshTime" payloads. It switches the challenge button between a cooling layout and a ready
/// layout. It also rebuilds one instantiated ranking row per RankVos entry.
/// </summary>
[System.Serializable]
public class BossBattle : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The notification handlers below dereference the fields cached here, so Awake has to run
    /// before any Init or RefreshTime payload is handled.
    /// </summary>
    public virtual void Awake()
    {
        this.overTimeTextMesh = ((UnityEngine.TextMesh)this.transform.Find("BossBattle_Right/BossBattle_Text_Time").GetComponent(typeof(UnityEngine.TextMesh)));
        this.coolingTimeTextMesh = ((UnityEngine.TextMesh)this.transform.Find("BossBattle_Right/BossBattle_Text_CoolingTime").GetComponent(typeof(UnityEngine.TextMesh)));
        this.costGoldTextMesh = ((UnityEngine.TextMesh)this.transform.Find("BossBattle_Right/BossBattle_Text_CostGold").GetComponent(typeof(UnityEngine.TextMesh)));
        this.challengeMeshUV = ((The_2D_Tile_Sprite_MeshUV)this.transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent("The_2D_Tile_Sprite_MeshUV"));
        this.challengeGui = ((GuiButton)this.transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent("GuiButton"));
        // Registers this component for two notification names. Each handler checks EventThingsName
        // and returns early unless it matches "Init" or "RefreshTime" respectively.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBossBattleInfo");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRefreshTime");
    }

    /// <summary>
    /// Lightweight periodic update that only touches the remaining-time text and the cooling text
    /// or layout. The boss bar, ranking rows and cost texts are left as the last Init set them.
    /// </summary>
    public virtual void on_HxRefreshTime(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "RefreshTime"))
        {
            return;
        }

        haxe.lang.DynamicObject itemData = ((haxe.lang.DynamicObject)(Reflect.field(e.data, "EventParam")));
        this.overTimeTextMesh.text = RuntimeServices.op_Addition("剩余时间：", Reflect.field(itemData, "OverTime"));
        // A cooling value of exactly "00:00:00" switches to the ready layout. Any other value only
        // rewrites the cooling text and does not move buttons back, so restoring the cooling
        // layout happens only in on_HxBossBattleInfo.
        if (RuntimeServices.EqualityOperator(Reflect.field(itemData, "CoolingTime"), "00:00:00"))
        {
            this.hideCoolingButton();
        }
        else
        {
            this.coolingTimeTextMesh.text = RuntimeServices.op_Addition("冷却时间：", Reflect.field(itemData, "CoolingTime"));
        }
    }

    /// <summary>
    /// Ready-state layout, the mirror of the else branch in on_HxBossBattleInfo. It hides the
    /// cooling and cost texts and moves the cooling button out to x = 40 from its cooling-state x
    /// of 5.582761. It gives the challenge button ButtonMaterial[1] and its label ButtonMaterial[2]
    /// instead of [0] and [3], and sets sprite (197, 87) and MyClickLayer 1 instead of (681, 173)
    /// and 0.
    /// </summary>
    public virtual void hideCoolingButton()
    {
        ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_Text_CoolingTime").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled = false;
        ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_Text_CostGold").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled = false;
        // The int is widened to float when assigned to pos.x.
        int posX = 40;
        UnityEngine.Vector3 pos = this.transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition;
        pos.x = posX;
        this.transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition = pos;
        ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = this.ButtonMaterial[1];
        ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = this.ButtonMaterial[2];
        // Vector3 is a value type, so each axis change is read into a copy, edited and written
        // back to localPosition.
        pos = this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition;
        pos.x = 6.490359F;
        this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition = pos;
        pos = this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition;
        pos.y = 4.337208F;
        this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition = pos;
        // Both sprite coordinates are assigned before set_mesh_uv is called.
        this.challengeMeshUV.SpriteX = 197;
        this.challengeMeshUV.SpriteY = 87;
        this.challengeMeshUV.set_mesh_uv();
        this.challengeGui.MyClickLayer = 1;
    }

    /// <summary>
    /// Full rebuild of the panel, run only for "Init". It sizes the HP bar and writes the boss and
    /// damage texts. It places the boss model and picks the cooling or ready layout from
    /// CoolingTime. Last, it destroys and recreates the ranking rows, so repeated Init payloads
    /// replace rows rather than adding to them.
    /// </summary>
    public virtual void on_HxBossBattleInfo(Notification e)
    {
        string bossName;
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
        {
            return;
        }

        haxe.lang.DynamicObject itemData = ((haxe.lang.DynamicObject)(Reflect.field(e.data, "EventParam")));
        int maxBlood = RuntimeServices.UnboxInt32(Reflect.field(itemData, "MaxBlood"));
        int currentBlood = RuntimeServices.UnboxInt32(Reflect.field(itemData, "CurrentBlood"));
        string cooldownTime = ((string)(Reflect.field(itemData, "CoolingTime")));
        // maxRank is the number of RankVos entries and becomes the loop bound for ranking rows. An
        // empty array yields no rows after the old ones are destroyed.
        int maxRank = HxArray.getLength(((Array)(Reflect.field(itemData, "RankVos"))));
        Array rankList = ((Array)(Reflect.field(itemData, "RankVos")));
        float scaleX;
        haxe.lang.DynamicObject rankData;
        float posX;
        UnityEngine.Transform rankClone;
        UnityEngine.TextMesh rankTextMesh;
        UnityEngine.TextMesh nickNameTextMesh;
        UnityEngine.TextMesh hurtTextMesh;
        UnityEngine.Vector3 pos;
        // Cached for BossBattle_Button. When true, the cooling button posts SpeedUp directly
        // instead of opening the confirmation window.
        this.NotTipsAgain = RuntimeServices.UnboxBoolean(Reflect.field(itemData, "NotTipsAgain"));
        scaleX = 0F;
        // Example: CurrentBlood 500 and MaxBlood 1000 give ratio 0.5, bar x-scale 3.71 × 0.5 =
        // 1.855 and sprite width 287 × 0.5 = 143.5. With MaxBlood 0 the float division gives
        // Infinity, or NaN when CurrentBlood is also 0.
        float totalScale = 3.71F;
        float totalPosWid = 287;
        scaleX = this.setScaleX(((float)(currentBlood)), ((float)(maxBlood)), totalScale, totalPosWid);
        // Only the x-scale varies with HP. The y-scale stays 0.125 and the z-scale 1.
        this.ProgressBar.transform.localScale = new UnityEngine.Vector3(scaleX, 0.125F, 1);
        UnityEngine.TextMesh bossTextMesh = ((UnityEngine.TextMesh)this.transform.Find("BossBattle_Left/BossBattle_ProgressTf").GetComponent(typeof(UnityEngine.TextMesh)));
        // Produces "BossName  current/max" with two spaces, for example "Boss  500/1000".
        bossTextMesh.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Reflect.field(itemData, "BossName"), "  "), currentBlood), "/"), maxBlood);
        // The SampleId must contain one of the substrings checked in showBossModule, or neither
        // boss model is moved.
        this.showBossModule(((string)(bossName = ((string)(Reflect.field(itemData, "SampleId")))))); //bossName 会被谨慎的放弃，暂时使用SampleId来代替
        this.overTimeTextMesh.text = RuntimeServices.op_Addition("剩余时间：", Reflect.field(itemData, "OverTime"));
        UnityEngine.TextMesh hurtTextMesh_1 = ((UnityEngine.TextMesh)this.transform.Find("BossBattle_Right/BossBattle_HurtTf").GetComponent(typeof(UnityEngine.TextMesh)));
        hurtTextMesh_1.text = RuntimeServices.op_Addition("对Boss造成的伤害：", Reflect.field(itemData, "Hurt"));
        // Same exact-match rule as in on_HxRefreshTime, here with a plain string comparison on the
        // cast value.
        if (cooldownTime == "00:00:00")
        {
            this.hideCoolingButton();
        }
        else
        {
            // Cooling layout: undoes every change hideCoolingButton makes, value for value.
            UnityEngine.TextMesh costGoldTextMesh;
            ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_Text_CoolingTime").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled = true;
            ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_Text_CostGold").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled = true;
            posX = 5.582761F;
            pos = this.transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition;
            pos.x = posX;
            this.transform.Find("BossBattle_Right/BossBattle_Button_Cooling").transform.localPosition = pos;
            ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_Button_Challenge").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = this.ButtonMaterial[0];
            ((UnityEngine.MeshRenderer)this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = this.ButtonMaterial[3];
            pos = this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition;
            pos.x = 6.366861F;
            this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition = pos;
            pos = this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition;
            pos.y = 4.306324F;
            this.transform.Find("BossBattle_Right/BossBattle_ButtonTf_Challenge").transform.localPosition = pos;
            this.challengeMeshUV.SpriteX = 681;
            this.challengeMeshUV.SpriteY = 173;
            // MyClickLayer and the sprite UV are independent, so their order here differs
            // harmlessly from hideCoolingButton.
            this.challengeGui.MyClickLayer = 0;
            this.challengeMeshUV.set_mesh_uv();
            this.coolingTimeTextMesh.text = RuntimeServices.op_Addition("冷却时间：", Reflect.field(itemData, "CoolingTime"));
            // The cost text on the panel itself, built as prefix + CooldownCost + suffix.
            this.costGoldTextMesh.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("清除CD每次消耗", Reflect.field(itemData, "CooldownCost")), "元宝");
            // A second cost text inside BossBattle_CoolTipWin, the confirmation window that
            // BossBattle_Button moves into view when NotTipsAgain is false.
            costGoldTextMesh = ((UnityEngine.TextMesh)this.transform.Find("BossBattle_CoolTipWin/BossBattle_CoolTipWin_Text_CostGold").GetComponent(typeof(UnityEngine.TextMesh)));
            costGoldTextMesh.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("需要消耗", Reflect.field(itemData, "CooldownCost")), "元宝来清除冷却时间");
        }

        // Clears the rows from any previous Init before new ones are created.
        this.destoryHeroList();
        for (int index = 0; index < maxRank; index++)
        {
            rankData = ((haxe.lang.DynamicObject)(HxArray.getChildByIndex(rankList, index)));
            // Clones the row prefab, parents it under this window and records it in AllRank so
            // destoryHeroList can remove it later.
            rankClone = (((UnityEngine.Transform)(UnityEngine.Object.Instantiate(this.BossBattle_Rank))));
            // Assigning Transform.parent keeps the world position, so the local x and y are set
            // explicitly afterward, relative to this window.
            rankClone.parent = this.gameObject.transform;
            this.AllRank.Add(rankClone);
            posX = -0.01910973F;
            UnityEngine.Vector3 pos2 = rankClone.localPosition;
            pos2.x = posX;
            rankClone.localPosition = pos2;
            // Rows stack by index: row 0 at y 0.2856202, row 1 at 0.6037459, row 2 at 0.9218716.
            float posY = 0.2856202F + 0.3181257F * index;
            UnityEngine.Vector3 pos3 = rankClone.localPosition;
            pos3.y = posY;
            rankClone.localPosition = pos3;
            rankTextMesh = ((UnityEngine.TextMesh)rankClone.FindChild("BossBattle_Text_Rank").GetComponent(typeof(UnityEngine.TextMesh)));
            // Rank and Hurt go through Std.string so numeric values become text. NickName is cast
            // directly and must already be a string.
            rankTextMesh.text = Std.@string(Reflect.field(rankData, "Rank"));
            nickNameTextMesh = ((UnityEngine.TextMesh)rankClone.FindChild("BossBattle_Text_NickName").GetComponent(typeof(UnityEngine.TextMesh)));
            nickNameTextMesh.text = ((string)(Reflect.field(rankData, "NickName")));
            hurtTextMesh = ((UnityEngine.TextMesh)rankClone.FindChild("BossBattle_Text_Hurt").GetComponent(typeof(UnityEngine.TextMesh)));
            hurtTextMesh.text = Std.@string(Reflect.field(rankData, "Hurt"));
        }
    }

    /// <summary>
    /// Shows one boss model by moving it to its display x and parks the other at x = -1000. The
    /// "panjinlian" check is tested first and wins if both substrings appear. When neither matches,
    /// both models keep their current positions. A null name throws on IndexOf.
    /// </summary>
    public virtual void showBossModule(string _bossName)
    {
        if (_bossName.IndexOf("panjinlian") != -1)
        {
            float posX1 = 2.211589F;
            UnityEngine.Vector3 pos1 = this.transform.Find("Boss_JinLian_T").transform.localPosition;
            pos1.x = posX1;
            this.transform.Find("Boss_JinLian_T").transform.localPosition = pos1;
            int posX2 = -1000;
            UnityEngine.Vector3 pos2 = this.transform.Find("Boss_ShiWenGong_T").transform.localPosition;
            pos2.x = posX2;

            this.transform.Find("Boss_ShiWenGong_T").transform.localPosition = pos2;
        }
        else
        {
            if (_bossName.IndexOf("shiwengong") != -1)
            {
                int posX3 = -1000;
                UnityEngine.Vector3 pos3 = this.transform.Find("Boss_JinLian_T").transform.localPosition;
                pos3.x = posX3;

                this.transform.Find("Boss_JinLian_T").transform.localPosition = pos3;
                float posX4 = 2.216435F;
                UnityEngine.Vector3 pos4 = this.transform.Find("Boss_ShiWenGong_T").transform.localPosition;
                pos4.x = posX4;

                this.transform.Find("Boss_ShiWenGong_T").transform.localPosition = pos4;
            }
        }
    }

    /// <summary>
    /// Returns totalScale × press_value / totalValue as the bar's x-scale. As a side effect it sets
    /// the progress sprite width to the same ratio of totalPosWid and rebuilds its UVs. The ratio
    /// is not clamped, so current above max gives a bar wider than full.
    /// </summary>
    public virtual float setScaleX(float press_value, float totalValue, float totalScale, float totalPosWid)
    {
        float returnValue = 0F;
        float scalePercent = press_value / totalValue;
        The_2D_Tile_Sprite_MeshUV progressMeshUV = ((The_2D_Tile_Sprite_MeshUV)this.ProgressBar.GetComponent("The_2D_Tile_Sprite_MeshUV"));
        returnValue = totalScale * scalePercent;
        progressMeshUV.SpriteWidth = scalePercent * totalPosWid;
        progressMeshUV.set_mesh_uv();
        return returnValue;
    }

    /// <summary>
    /// DestroyImmediate removes each row at once rather than at frame end. The list is cleared only
    /// after the loop, so indices stay valid while iterating.
    /// </summary>
    public virtual void destoryHeroList()
    {
        for (int index = 0; index < this.AllRank.Count; index++)
        {
            UnityEngine.Transform rank = this.AllRank[index] as UnityEngine.Transform;
            UnityEngine.Object.DestroyImmediate(rank.gameObject);
        }

        this.AllRank.Clear();
    }

    /// <summary>
    /// AllRank is created here, so the first destoryHeroList call sees an empty list rather than
    /// null.
    /// </summary>
    public BossBattle()
    {
        this.AllRank = new ArrayList();
    }

    /// <summary>
    /// Row prefab. Each clone must have children named BossBattle_Text_Rank,
    /// BossBattle_Text_NickName and BossBattle_Text_Hurt, or FindChild returns null and the text
    /// assignment fails.
    /// </summary>
    public UnityEngine.Transform BossBattle_Rank;

    /// <summary>
    /// Must carry a The_2D_Tile_Sprite_MeshUV component, which setScaleX reads on every Init.
    /// </summary>
    public UnityEngine.GameObject ProgressBar;

    /// <summary>
    /// Indices 0 to 3 are used: 0 and 3 in the cooling layout, 1 and 2 in the ready layout.
    /// </summary>
    public UnityEngine.Material[] ButtonMaterial;

    //冷却提示窗状态
    public bool NotTipsAgain;

    /// <summary>
    /// Transforms of the ranking rows instantiated by this window. It is filled only in
    /// on_HxBossBattleInfo and emptied only in destoryHeroList.
    /// </summary>
    private ArrayList AllRank;

    //剩余时间
    private UnityEngine.TextMesh overTimeTextMesh;

    //冷却时间
    private UnityEngine.TextMesh coolingTimeTextMesh;

    //挑战按钮Uv
    private The_2D_Tile_Sprite_MeshUV challengeMeshUV;

    //挑战按钮Gui
    private GuiButton challengeGui;

    //清除冷却时间花费的元宝
    private UnityEngine.TextMesh costGoldTextMesh;
} // class BossBattle

/// <summary>
/// Click handler for the cooling and challenge buttons. It expects to sit two levels below the
/// BossBattle object, which it reaches through parent.parent.
/// </summary>
[System.Serializable]
public class BossBattle_Button : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        // These three fields are common to both branches. Each branch adds EventThingsName and
        // EventParam before posting main_on_event.
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "BossBattle");
        Reflect.setField(data, "EventFrom", "UIBossBattle");
        UnityEngine.Transform root = this.transform.parent.parent;
        // With NotTipsAgain false, it moves the confirmation window into view at (2.027572,
        // 1.067934) and sets the click layer to 2. Otherwise it skips the window and posts SpeedUp
        // directly.
        if (this.ButtonName == "Cooling")
        {
            BossBattle clickWin = ((BossBattle)root.GetComponent("BossBattle"));
            if (!clickWin.NotTipsAgain)
            {
                ClickLayer.NowClickLayer = 2;
                float posX = 2.027572F;
                UnityEngine.Vector3 pos = (root.Find("BossBattle_CoolTipWin")).transform.localPosition;
                pos.x = posX;
                (root.Find("BossBattle_CoolTipWin")).transform.localPosition = pos;
                float posY = 1.067934F;
                pos = (root.Find("BossBattle_CoolTipWin")).transform.localPosition;
                pos.y = posY;

                (root.Find("BossBattle_CoolTipWin")).transform.localPosition = pos;
            }
            else
            {
                // This branch is reached only when NotTipsAgain is true, so EventParam is always
                // true here.
                Reflect.setField(data, "EventParam", clickWin.NotTipsAgain);
                Reflect.setField(data, "EventThingsName", "SpeedUp");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
            }
        }
        else
        {
            // After posting Challenge, both boss models are parked at x = -1000. The next Init
            // brings one back through showBossModule.
            if (this.ButtonName == "Challenge")
            {
                Reflect.setField(data, "EventParam", null);
                Reflect.setField(data, "EventThingsName", "Challenge");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
                int posX1 = -1000;
                UnityEngine.Vector3 pos1 = (root.Find("Boss_JinLian_T")).transform.localPosition;
                pos1.x = posX1;

                (root.Find("Boss_JinLian_T")).transform.localPosition = pos1;
                int posX2 = -1000;
                UnityEngine.Vector3 pos2 = (root.Find("Boss_ShiWenGong_T")).transform.localPosition;
                pos2.x = posX2;

                (root.Find("Boss_ShiWenGong_T")).transform.localPosition = pos2;
            }
        }
    }

    /// <summary>
    /// Compared case-sensitively against "Cooling" and "Challenge". Any other value makes
    /// on_release build the payload but post nothing.
    /// </summary>
    public string ButtonName;
} // class BossBattle_Button
/// <summary>
/// Close button: resets the click layer to 0 and posts a "Hide" event for the BossBattle node with
/// no parameter.
/// </summary>
[System.Serializable]
public class BossBattle_Button_CloseWin : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "BossBattle");
        Reflect.setField(data, "EventFrom", "UIBossBattle");
        Reflect.setField(data, "EventThingsName", "Hide");
        Reflect.setField(data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
} // class BossBattle_Button_CloseWin

/// <summary>
/// Handles the three controls of the cooling confirmation window: "Confirm", "Cancel" and the "Box"
/// tick toggle. The visibility of the tick renderer is the state shared between them, because
/// TickStatus is a separate field on each button instance.
/// </summary>
[System.Serializable]
public class BossBattle_CoolTipWin_Button : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        // parent is the confirmation window and parent.parent is the battle window, from which the
        // tick is found by path.
        UnityEngine.Transform Tick = this.transform.parent.parent.Find("BossBattle_CoolTipWin/BossBattle_CoolTipWin_Tick");
        if (this.ButtonName == "Confirm")
        {
            // Confirm and Cancel both move the confirmation window (this button's parent) to (-50,
            // -50) and set the click layer back to 1.
            ClickLayer.NowClickLayer = 1;
            int posX = -50;
            UnityEngine.Vector3 pos = (this.transform.parent).localPosition;
            pos.x = posX;
            (this.transform.parent).localPosition = pos;
            int posY = -50;
            UnityEngine.Vector3 pos1 = (this.transform.parent).localPosition;
            pos1.y = posY;

            (this.transform.parent).localPosition = pos1;
            // Reads the tick from its renderer rather than from TickStatus, so Confirm sees the
            // state that the Box button set.
            if (((UnityEngine.MeshRenderer)Tick.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled)
            {
                this.TickStatus = true;
            }
            else
            {
                this.TickStatus = false;
            }

            haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "BossBattle");
            Reflect.setField(data, "EventFrom", "UIBossBattle");
            // Sends the tick state as EventParam, while BossBattle_Button always sends true for
            // the same "SpeedUp" event.
            Reflect.setField(data, "EventParam", this.TickStatus);
            Reflect.setField(data, "EventThingsName", "SpeedUp");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
        else
        {
            if (this.ButtonName == "Cancel")
            {
                ClickLayer.NowClickLayer = 1;
                int posX1 = -50;
                UnityEngine.Vector3 pos = (this.transform.parent).localPosition;
                pos.x = posX1;
                (this.transform.parent).localPosition = pos;
                int posY1 = -50;
                UnityEngine.Vector3 pos2 = (this.transform.parent).localPosition;
                pos2.y = posY1;

                (this.transform.parent).localPosition = pos2;
            }
            else
            {
                // Flips the tick's visibility and mirrors the result into this instance's
                // TickStatus.
                if (this.ButtonName == "Box")
                {
                    if (((UnityEngine.MeshRenderer)Tick.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled)
                    {
                        ((UnityEngine.MeshRenderer)Tick.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled = false;
                        this.TickStatus = false;
                    }
                    else
                    {
                        ((UnityEngine.MeshRenderer)Tick.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.enabled = true;
                        this.TickStatus = true;
                    }
                }
            }
        }
    }

    public string ButtonName;

    private bool TickStatus;
} // class BossBattle_CoolTipWin_Button
/// <summary>
/// Plays the window show and hide animations in response to "Show" and "Hide" payloads.
/// </summary>
[System.Serializable]
public class BossBattle_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBossBattleShowClose");
    }

    /// <summary>
    /// Because this is an iterator, none of the body runs until the returned enumerator is
    /// advanced, for example by StartCoroutine.
    /// </summary>
    public virtual IEnumerator on_HxBossBattleShowClose(Notification e)
    {
        object eventThingsName;
        if (RuntimeServices.EqualityOperator(eventThingsName = Reflect.field(e.data, "EventThingsName"), "Show"))
        {
            // "Show" sets the click layer to 1, the same value the confirmation window restores on
            // Confirm or Cancel.
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Show");
        }
        else
        {
            if (RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
            {
                ClickLayer.NowClickLayer = 0;
                this.animation.Play("Windows_Hide");
                // Waits for the length of the Animation component's default clip before tearing
                // the window down.
                yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
                // Destroy is deferred to the end of the frame. Destroying the parent also removes
                // this child and all its siblings.
                UnityEngine.Object.Destroy(this.gameObject);
                UnityEngine.Object.Destroy(this.transform.parent.gameObject);
            }
        }
    }
} // class BossBattle_ShowCloseWin

/// <summary>
/// One chat-channel tab. The tabs behave as a radio group because each one listens for
/// "on_chat_type_btn_clicked" and highlights itself only when the posted type equals its own
/// ChatType.
/// </summary>
[System.Serializable]
public class Chat_Btn_Select : UnityEngine.MonoBehaviour
{
    public Chat_Btn_Select()
    {
        // Default channel 1. A value serialized in the Inspector overrides it.
        this.ChatType = 1;
    }

    public virtual void Awake()
    {
        this.BtnTextMesh = ((UnityEngine.TextMesh)this.BtnText.GetComponent("TextMesh"));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_chat_type_btn_clicked");
        // Requires a scene object named "Common". Otherwise Find returns null and the GetComponent
        // call throws.
        this.Common_param_function = ((Common_Param_function)UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function"));
    }

    public virtual void on_release()
    {
        // It posts the channel to other listeners, then to every tab for highlighting, then posts
        // "Get_Chat_Content" with MsgType set to this ChatType.
        NotificationCenter.DefaultCenter().PostNotification(this, "set_chat_type", this.ChatType);
        NotificationCenter.DefaultCenter().PostNotification(this, "on_chat_type_btn_clicked", this.ChatType);
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        haxe.lang.DynamicObject paramData = new haxe.lang.DynamicObject();
        Reflect.setField(paramData, "MsgType", this.ChatType);
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "Chat_Page");
        Reflect.setField(data, "EventFrom", "UIChat_Page");
        Reflect.setField(data, "EventThingsName", "Get_Chat_Content");
        Reflect.setField(data, "EventParam", paramData);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    public virtual void on_chat_type_btn_clicked(Notification e)
    {
        // e.data must be a boxed int, which is what on_release posts.
        int currentType = RuntimeServices.UnboxInt32(e.data);
        if (currentType == this.ChatType)
        {
            // Selected tab: yellow text, the BtnClicked overlay shown and this object's own
            // renderer hidden. The else branch reverses all three.
            this.BtnTextMesh.renderer.material = this.Common_param_function.get_text_color("Yellow");
            this.BtnClicked.renderer.enabled = true;
            this.gameObject.renderer.enabled = false;
            this.BtnIsClicked = true;
        }
        else
        {
            this.BtnTextMesh.renderer.material = this.Common_param_function.get_text_color("White");
            this.BtnClicked.renderer.enabled = false;
            this.gameObject.renderer.enabled = true;
            this.BtnIsClicked = false;
        }
    }

    public int ChatType;

    public UnityEngine.GameObject BtnClicked;
    public UnityEngine.GameObject BtnText;
    public bool BtnIsClicked;
    private UnityEngine.TextMesh BtnTextMesh;
    private Common_Param_function Common_param_function;
} // class Chat_Btn_Select
/// <summary>
/// Positions the chat click menu where requested, limited by an anchor object, then hands the
/// payload to the menu's buttons.
/// </summary>
[System.Serializable]
public class Chat_Click_Menu_Init : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "chat_click_menu_show");
    }

    public virtual void Start()
    {
        // Falls back to a scene lookup only when no anchor was assigned in the Inspector.
        if (this.ClickMenuShowPos == null)
        {
            this.ClickMenuShowPos = UnityEngine.GameObject.Find("Chat_Menu_Show_Pos");
        }
    }

    private void chat_click_menu_init(haxe.lang.DynamicObject _data)
    {
        // Sends the payload to this object and all of its children. DontRequireReceiver keeps it
        // from failing when no child has chat_menu_get_btn_info.
        this.BroadcastMessage("chat_menu_get_btn_info", _data, UnityEngine.SendMessageOptions.DontRequireReceiver);
    }

    public virtual void chat_click_menu_show(Notification e)
    {
        haxe.lang.DynamicObject data = ((haxe.lang.DynamicObject)(e.data));
        UnityEngine.Vector3 pos = ((UnityEngine.Vector3)(Reflect.field(data, "Position")));
        // Sets the click layer to 2, the same value used when the boss cooling confirmation window
        // is opened.
        ClickLayer.NowClickLayer = 2;
        // Caps both axes at the anchor's world position. For example, anchor (3, 2, 0) and request
        // (5, 1, 0) give (3, 1, 0). The z value passes through unchanged.
        if (!(pos.y <= this.ClickMenuShowPos.transform.position.y))
        {
            pos.y = this.ClickMenuShowPos.transform.position.y;
        }

        if (!(pos.x <= this.ClickMenuShowPos.transform.position.x))
        {
            pos.x = this.ClickMenuShowPos.transform.position.x;
        }

        this.gameObject.transform.position = pos;
        this.chat_click_menu_init(data);
    }

    public UnityEngine.GameObject ClickMenuShowPos;
} // class Chat_Click_Menu_Init
