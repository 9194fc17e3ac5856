/*
 * Builds a war-camp scoreboard panel from notifications that carry an EventThingsName and an
 * EventParam payload. Awake caches the countdown TextMesh and registers the object as an observer,
 * after which on_HxWarCampInfo routes each message to one or more refresh methods. An "Init"
 * message fills every part of the panel in one pass, while the other names update a single part.
 * Two sides are drawn in parallel: bar lengths come from each side's share of the combined goals,
 * rank slots are cleared and then refilled from arrays, and scrolling text blocks are re-anchored
 * from their rendered height. The hierarchy is reached through fixed child names under WarCamp_Up,
 * WarCamp_Left, WarCamp_Right and WarCamp_Center, so renaming a child breaks the lookup that uses
 * it.
 */
using UnityEngine;

[System.Serializable]
public class WarCamp : MonoBehaviour{
    public GameObject OverTime ;
    public GameObject HeroicGoals ;
    public GameObject JusticeGoals ;
    public GameObject HeroicPower ;
    public GameObject JusticePower ;
    public GameObject HeroicBar ;
    public GameObject JusticeBar ;
    public GameObject CenterBar ;
    /// <summary>
    /// Rank slot objects, each carrying a ColorTextMain and a GuiButton. refreshRank walks
    /// JusticeRank with the index range of HeroicRank, so JusticeRank needs at least as many
    /// entries as HeroicRank.
    /// </summary>
    public GameObject[] HeroicRank;
    public GameObject[] JusticeRank;
    /// <summary>
    /// Cached in Awake so refreshTime and the RefreshTime branch need no component lookup on every
    /// message.
    /// </summary>
    private TextMesh OverTimeTextMesh;

    public virtual void  Awake(){
        // OverTime must already be assigned in the inspector when Awake runs, because the TextMesh
        // is read from it here.
        OverTimeTextMesh=(TextMesh)OverTime.GetComponent(typeof(TextMesh));
        // Registers under the same name as the handler method below, and every panel update
        // arrives through that handler.
        NotificationCenter.DefaultCenter().AddObserver((Object)this,"on_HxWarCampInfo");
    }

    /// <summary>
    /// Dispatches on EventThingsName with Object.Equals, so a name that matches no branch is
    /// ignored. Every branch except "Init" reads EventParam directly as its value or as an object
    /// that holds it.
    /// </summary>
    public virtual void  on_HxWarCampInfo(Notification e){
        System.Object obj_name = Reflect.field(e.data,"EventThingsName");
        // Init handles a nested EventParam: State goes to initWarCamp, Reward to the child
        // broadcast, the whole EventParam to refreshRank (which reads HeroicRank, JusticeRank and
        // PlayFight from it), and the remaining keys to the four level lists and the two fight
        // logs.
        if (System.Object.Equals(obj_name,"Init") ) {
            initWarCamp((haxe.lang.DynamicObject)Reflect.field(Reflect.field(e.data,"EventParam"),"State"));
            initReward(Reflect.field(Reflect.field(e.data,"EventParam"),"Reward"));
            refreshRank((haxe.lang.DynamicObject)Reflect.field(e.data,"EventParam"));
            refreshHeroicLow((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"HeroicLowLv"));
            refreshHeroicHigh((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"HeroicHighLv"));
            refreshJusticeLow((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"JusticeLowLv"));
            refreshJusticeHigh((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"JusticeHighLv"));
            refreshAllFightInfo((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"All"));
            refreshPersonFightInfo((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Person"));
        } else if (System.Object.Equals(obj_name,"WarInfo") ) {
            initWarCamp((haxe.lang.DynamicObject)Reflect.field(e.data,"EventParam"));
        } else if (System.Object.Equals(obj_name,"All") ) {
            refreshAllFightInfo((System.String)Reflect.field(e.data,"EventParam"));
        } else if (System.Object.Equals(obj_name,"Person") ) {
            refreshPersonFightInfo((System.String)Reflect.field(e.data,"EventParam"));
        } else if (System.Object.Equals(obj_name,"HeroicLow") ) {
            System.String _str;
            // A null or empty Players value is replaced by an empty string, so the refresh method
            // clears the list rather than receiving null. The same check is repeated for the three
            // branches below.
            if ( System.String.IsNullOrEmpty((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players")) )
                _str=(System.String)"";
            else
                _str=(System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players");
            refreshHeroicLow(_str);
        } else if (System.Object.Equals(obj_name,"HeroicHigh") ) {
            System.String _str2;
            if ( System.String.IsNullOrEmpty((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players")) )
                _str2=(System.String)"";
            else
                _str2=(System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players");
            refreshHeroicHigh(_str2);
        } else if (System.Object.Equals(obj_name,"JusticeLow") ) {
            System.String _str3;
            if ( System.String.IsNullOrEmpty((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players")) )
                _str3=(System.String)"";
            else
                _str3=(System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players");
            refreshJusticeLow(_str3);
        } else if (System.Object.Equals(obj_name,"JusticeHigh") ) {
            System.String _str4;
            if ( System.String.IsNullOrEmpty((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players")) )
                _str4=(System.String)"";
            else
                _str4=(System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Players");
            refreshJusticeHigh(_str4);
        } else if (System.Object.Equals(obj_name,"Rank") ) {
            refreshRank((haxe.lang.DynamicObject)Reflect.field(e.data,"EventParam"));
        } else if (System.Object.Equals(obj_name,"RefreshTime") ) {
            // The comparison is ordinal, so Startime must be exactly "00:00:00" to reach the
            // countdown branch. Any other value, including a missing one, shows the fixed label
            // instead.
            if (!System.StringComparer.Ordinal.Equals((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Startime"),(System.String)"00:00:00") ) {
                // Shifts the title to x = -100 while keeping its y and z, making room for the
                // label written into OverTime below.
                transform.Find("WarCamp_Up").transform.Find("WarCamp_Title").transform.localPosition=new Vector3((float)(-100), transform.Find("WarCamp_Up").transform.Find("WarCamp_Title").transform.localPosition.y, transform.Find("WarCamp_Up").transform.Find("WarCamp_Title").transform.localPosition.z);
                OverTime.transform.localPosition=new Vector3(3.428779f, OverTime.transform.localPosition.y, OverTime.transform.localPosition.z);
                OverTimeTextMesh.text="准备中";
            } else {
                // Puts the title and OverTime back at their countdown x positions before the
                // remaining Time is written through refreshTime.
                transform.Find("WarCamp_Up").transform.Find("WarCamp_Title").transform.localPosition=new Vector3(2.953831f, transform.Find("WarCamp_Up").transform.Find("WarCamp_Title").transform.localPosition.y, transform.Find("WarCamp_Up").transform.Find("WarCamp_Title").transform.localPosition.z);
                OverTime.transform.localPosition=new Vector3(3.865186f, OverTime.transform.localPosition.y, OverTime.transform.localPosition.z);
                refreshTime((System.String)Reflect.field(Reflect.field(e.data,"EventParam"),"Time"));
            }
        }
    }

    public virtual void  initReward(System.Object info){
        // Sends the reward object unchanged to every child component that has a showReward method.
        BroadcastMessage("showReward",info);
    }

    /// <summary>
    /// Children get the whole rank object through sendName first. Every slot on both sides is then
    /// emptied, and slots are refilled only up to the length of each incoming array, so unused
    /// slots stay blank.
    /// </summary>
    public virtual void  refreshRank(haxe.lang.DynamicObject info){
        BroadcastMessage("sendName",info);
        System.Object heroicArray = Reflect.field(info,"HeroicRank");
        System.Object justiceArray = Reflect.field(info,"JusticeRank");
        {
            // The clearing pass gives each slot empty text and click layer 10. Slots filled below
            // get click layer 1, so the layer tells filled slots apart from empty ones.
            for (    int i = 0;     i < UnityScript.Lang.Extensions.get_length(HeroicRank);     i ++) {
                HeroicRank[i].GetComponent<ColorTextMain>().TextChangeDynamic=(bool)false;
                HeroicRank[i].GetComponent<GuiButton>().MyClickLayer=(int)(10);
                System.String str0 = (System.String)(System.String.Empty);
                // change_text and the Text property both receive the same string here and in the
                // loops below.
                HeroicRank[i].GetComponent<ColorTextMain>().change_text(str0);
                HeroicRank[i].GetComponent<ColorTextMain>().Text=str0;
                JusticeRank[i].GetComponent<GuiButton>().MyClickLayer=(int)(10);
                JusticeRank[i].GetComponent<ColorTextMain>().TextChangeDynamic=(bool)false;
                System.String str00 = (System.String)(System.String.Empty);
                JusticeRank[i].GetComponent<ColorTextMain>().change_text(str00);
                JusticeRank[i].GetComponent<ColorTextMain>().Text=str00;
            }

        }
        {
            // Each entry must have Name and ContinuWin fields, and the array must not be longer
            // than HeroicRank, because entry i is written into slot i.
            for (    int i = 0;     i < HxArray.getLength((Array)heroicArray);     i ++) {
                System.String str1 = (System.String)((System.String)Reflect.field(HxArray.getChildByIndex((Array)heroicArray,i),"Name"));
                System.String str3 = (System.String)Std.@string(Reflect.field(HxArray.getChildByIndex((Array)heroicArray,i),"ContinuWin"));
                HeroicRank[i].GetComponent<GuiButton>().MyClickLayer=(int)(1);
                HeroicRank[i].GetComponent<ColorTextMain>().TextChangeDynamic=(bool)false;
                // ContinuWin is turned into a string with Std.string before it is joined, so a
                // numeric streak reads as digits. The markup prefix differs from the Justice side
                // only in the hex value after <c:.
                System.String str4 = (System.String)("<s:0.042><c:00c8ff>" + str1 + "<c:ffffff>" + str3 + "连胜");
                HeroicRank[i].GetComponent<ColorTextMain>().change_text(str4);
                HeroicRank[i].GetComponent<ColorTextMain>().Text=str4;
            }

        }
        {
            // Mirrors the Heroic loop for the Justice array, with its own markup prefix and
            // JusticeRank as the target.
            for (    int i = 0;     i < HxArray.getLength((Array)justiceArray);     i ++) {
                System.String str2 = (System.String)((System.String)Reflect.field(HxArray.getChildByIndex((Array)justiceArray,i),"Name"));
                System.String str22 = (System.String)Std.@string(Reflect.field(HxArray.getChildByIndex((Array)justiceArray,i),"ContinuWin"));
                JusticeRank[i].GetComponent<GuiButton>().MyClickLayer=(int)(1);
                JusticeRank[i].GetComponent<ColorTextMain>().TextChangeDynamic=(bool)false;
                System.String str5 = (System.String)("<s:0.042><c:00ff00>" + str2 + "<c:ffffff>" + str22 + "连胜");
                JusticeRank[i].GetComponent<ColorTextMain>().change_text(str5);
                JusticeRank[i].GetComponent<ColorTextMain>().Text=str5;
            }

        }
        Transform obj_tick = transform.Find("WarCamp_Center").transform.Find("WarCamp_Tick");
        // The tick renderer is changed only when PlayFight is truthy, and then set to that same
        // value, so this method can show the tick but never hides it.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(info,"PlayFight"))) {
            ((MeshRenderer)obj_tick.GetComponent(typeof(MeshRenderer))).renderer.enabled=Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(info,"PlayFight"));
        }
    }

    /// <summary>
    /// Does nothing unless the JusticeHigh tab is selected, and the text is not stored, so an
    /// update for an unselected tab is dropped. It shares the JusticeLevel text and the right-hand
    /// Slip with refreshJusticeLow, so whichever tab is selected owns that display.
    /// </summary>
    public virtual void  refreshJusticeHigh(System.String info){
        WarCamp_Tab_Status btn_Status = (WarCamp_Tab_Status)transform.Find("WarCamp_Right").transform.Find("WarCamp_Button_JusticeHigh").GetComponent("WarCamp_Tab_Status");
        Slip slip = (Slip)transform.Find("WarCamp_Right").transform.Find("WarCamp_DragBg_Right").GetComponent("Slip");
        float slip_dis;
        slip_dis=0;
        if (btn_Status.IsSelected) {
            ColorTextMain text = (ColorTextMain)transform.Find("WarCamp_Right").transform.Find("JusticeLevel").GetComponent("ColorTextMain");
            text.TextChangeDynamic=(bool)false;
            text.change_text(info);
            text.Text=info;
            // FontTotalHeight is read after the new text is applied, so it measures the new
            // content. It is then passed to the Slip as the end-edge distance.
            slip_dis=text.FontTotalHeight;
            // The text is reset to its top anchor first, so a short block always starts from the
            // same y whatever the previous content was.
            text.transform.localPosition=new Vector3(text.transform.localPosition.x, 3.923615f, text.transform.localPosition.z);
            slip.set_end_edge_pos_dis(new Vector3(0, slip_dis, 0));
            // Taller blocks are moved so that y = 4.84379 - height. For example a height of 2.0
            // puts the text at y = 2.84379, while a height of 0.9 leaves it at 3.923615.
            if (slip_dis > 0.9712198f) {
                text.transform.localPosition=new Vector3(text.transform.localPosition.x, 4.84379f - slip_dis, text.transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Same steps as refreshJusticeHigh but gated on the JusticeLow tab, writing the same
    /// JusticeLevel text and right-hand Slip with the same offsets.
    /// </summary>
    public virtual void  refreshJusticeLow(System.String info){
        WarCamp_Tab_Status btn_Status = (WarCamp_Tab_Status)transform.Find("WarCamp_Right").transform.Find("WarCamp_Button_JusticeLow").GetComponent("WarCamp_Tab_Status");
        Slip slip = (Slip)transform.Find("WarCamp_Right").transform.Find("WarCamp_DragBg_Right").GetComponent("Slip");
        float slip_dis;
        slip_dis=0;
        if (btn_Status.IsSelected) {
            ColorTextMain text = (ColorTextMain)transform.Find("WarCamp_Right").transform.Find("JusticeLevel").GetComponent("ColorTextMain");
            text.TextChangeDynamic=(bool)false;
            text.change_text(info);
            text.Text=info;
            slip_dis=text.FontTotalHeight;
            text.transform.localPosition=new Vector3(text.transform.localPosition.x, 3.923615f, text.transform.localPosition.z);
            slip.set_end_edge_pos_dis(new Vector3(0, slip_dis, 0));
            if (slip_dis > 0.9712198f) {
                text.transform.localPosition=new Vector3(text.transform.localPosition.x, 4.84379f - slip_dis, text.transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Heroic counterpart of the Justice level lists, using WarCamp_Left, the HeroicLevel text and
    /// the left-hand Slip, with identical offsets and threshold.
    /// </summary>
    public virtual void  refreshHeroicHigh(System.String info){
        WarCamp_Tab_Status btn_Status = (WarCamp_Tab_Status)transform.Find("WarCamp_Left").transform.Find("WarCamp_Button_HeroicHigh").GetComponent("WarCamp_Tab_Status");
        Slip slip = (Slip)transform.Find("WarCamp_Left").transform.Find("WarCamp_DragBg_Left").GetComponent("Slip");
        float slip_dis;
        slip_dis=0;
        if (btn_Status.IsSelected) {
            ColorTextMain text = (ColorTextMain)transform.Find("WarCamp_Left").transform.Find("HeroicLevel").GetComponent("ColorTextMain");
            text.TextChangeDynamic=(bool)false;
            text.change_text(info);
            text.Text=info;
            slip_dis=text.FontTotalHeight;
            text.transform.localPosition=new Vector3(text.transform.localPosition.x, 3.923615f, text.transform.localPosition.z);
            slip.set_end_edge_pos_dis(new Vector3(0, slip_dis, 0));
            if (slip_dis > 0.9712198f) {
                text.transform.localPosition=new Vector3(text.transform.localPosition.x, 4.84379f - slip_dis, text.transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Same as refreshHeroicHigh but gated on the HeroicLow tab. Both write the one HeroicLevel
    /// text, so the two tabs replace each other's content.
    /// </summary>
    public virtual void  refreshHeroicLow(System.String info){
        WarCamp_Tab_Status btn_Status = (WarCamp_Tab_Status)transform.Find("WarCamp_Left").transform.Find("WarCamp_Button_HeroicLow").GetComponent("WarCamp_Tab_Status");
        Slip slip = (Slip)transform.Find("WarCamp_Left").transform.Find("WarCamp_DragBg_Left").GetComponent("Slip");
        float slip_dis;
        slip_dis=0;
        if (btn_Status.IsSelected) {
            ColorTextMain text = (ColorTextMain)transform.Find("WarCamp_Left").transform.Find("HeroicLevel").GetComponent("ColorTextMain");
            text.TextChangeDynamic=(bool)false;
            text.change_text(info);
            text.Text=info;
            slip_dis=text.FontTotalHeight;
            text.transform.localPosition=new Vector3(text.transform.localPosition.x, 3.923615f, text.transform.localPosition.z);
            slip.set_end_edge_pos_dis(new Vector3(0, slip_dis, 0));
            if (slip_dis > 0.9712198f) {
                text.transform.localPosition=new Vector3(text.transform.localPosition.x, 4.84379f - slip_dis, text.transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// "00:00:00" is shown as blank text, and any other string is shown exactly as received.
    /// </summary>
    public virtual void  refreshTime(System.String _overTime){
        if (_overTime == ("00:00:00") )
            OverTimeTextMesh.text=System.String.Empty;
        else
            OverTimeTextMesh.text=_overTime;
    }

    /// <summary>
    /// Fills the centre panel from one state object: the countdown, both goal counts, the split
    /// bar, the centre marker, both power values, and several reward and win values.
    /// </summary>
    public virtual void  initWarCamp(haxe.lang.DynamicObject info){
        refreshTime((System.String)Reflect.field(info,"Time"));
        // The goal fields are unboxed to float. Both sums and shares below use these floats, and
        // Std.string formats them for display.
        float heroicGoals = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(info,"HeroicGoals"));
        float justiceGoals = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(info,"JusticeGoals"));
        TextMesh GoalsHero = (TextMesh)HeroicGoals.GetComponent(typeof(TextMesh));
        float barValue = heroicGoals + justiceGoals;
        GoalsHero.text=Std.@string(heroicGoals);
        The_2D_Tile_Sprite_MeshUV Sprite_MeshUVHeroic = (The_2D_Tile_Sprite_MeshUV)HeroicBar.GetComponent("The_2D_Tile_Sprite_MeshUV");
        Transform TransformHeroic = (Transform)HeroicBar.GetComponent(typeof(Transform));
        float ScaleXHeroic;
        ScaleXHeroic=0;
        TextMesh GoalsJustice = (TextMesh)JusticeGoals.GetComponent(typeof(TextMesh));
        GoalsJustice.text=Std.@string(justiceGoals);
        The_2D_Tile_Sprite_MeshUV Sprite_MeshUVJustice = (The_2D_Tile_Sprite_MeshUV)JusticeBar.GetComponent("The_2D_Tile_Sprite_MeshUV");
        // Taken from the sprite component rather than from the GameObject. Both come from
        // JusticeBar, so the Transform is the same.
        Transform TransformJustice = (Transform)Sprite_MeshUVJustice.GetComponent(typeof(Transform));
        float ScaleXJustice;
        ScaleXJustice=0;
        float totalBarWidth = 393;
        float totalBarScale = 3.070313f;
        // When both goals are zero each bar gets 1.535156, about half of totalBarScale 3.070313,
        // giving an even split. This branch also keeps setScaleX from dividing by a zero total,
        // and the centre marker is not moved in this case.
        if (heroicGoals == 0 && justiceGoals == 0) {
            ScaleXHeroic=1.535156f;
            ScaleXJustice=1.535156f;
        } else {
            // setScaleX also resizes each sprite's width and UVs as a side effect, so these calls
            // must happen before the scales are written back below.
            ScaleXHeroic=setScaleX(heroicGoals,barValue,totalBarScale,totalBarWidth,HeroicBar);
            ScaleXJustice=setScaleX(justiceGoals,barValue,totalBarScale,totalBarWidth,JusticeBar);
            Transform centerBar = (Transform)CenterBar.GetComponent(typeof(Transform));
            // The marker's x follows the Heroic share: with Heroic 30 and Justice 10 the share is
            // 0.75, so x = 3 * 0.75 + 1.987079 = 4.237079. With Heroic 0 it sits at 1.987079.
            centerBar.localPosition=new Vector3(3 * heroicGoals / barValue + 1.987079f, centerBar.localPosition.y, centerBar.localPosition.z);
        }
        // Only x changes with the goals; y is fixed at 0.1171875 and z at 1 for both bars.
        TransformHeroic.localScale=new Vector3(ScaleXHeroic, 0.1171875f, 1);
        TransformJustice.localScale=new Vector3(ScaleXJustice, 0.1171875f, 1);
        TextMesh HeroicP = (TextMesh)HeroicPower.GetComponent(typeof(TextMesh));
        HeroicP.text=(Std.@string(Reflect.field(info,"HeroicPower")));
        TextMesh JusticeP = (TextMesh)JusticePower.GetComponent(typeof(TextMesh));
        JusticeP.text=(Std.@string(Reflect.field(info,"JusticePower")));
        TextMesh Att = (TextMesh)transform.Find("WarCamp_Center").transform.Find("WarCamp_Text_AttAdd").GetComponent(typeof(TextMesh));
        Att.text=(System.String)Reflect.field(info,"AttAdd");
        TextMesh GoldScore = (TextMesh)transform.Find("WarCamp_Center").transform.Find("WarCamp_Text_Gold_Value").GetComponent(typeof(TextMesh));
        // Gold is formatted with Std.string and given a fixed suffix. The other centre values
        // below are shown without one.
        GoldScore.text=("" + Std.@string(Reflect.field(info,"Gold")) + "元宝");
        TextMesh HightWin = (TextMesh)transform.Find("WarCamp_Center").transform.Find("WarCamp_Text_HighWin_Value").GetComponent(typeof(TextMesh));
        HightWin.text=(Std.@string(Reflect.field(info,"HightVictory")));
        TextMesh EXP = (TextMesh)transform.Find("WarCamp_Center").transform.Find("WarCamp_Text_Exp_Value").GetComponent(typeof(TextMesh));
        EXP.text=(Std.@string(Reflect.field(info,"Exp")));
        TextMesh CurWin = (TextMesh)transform.Find("WarCamp_Center").transform.Find("WarCamp_Text_CurWin_Value").GetComponent(typeof(TextMesh));
        CurWin.text=(Std.@string(Reflect.field(info,"CurrentVictory")));
        TextMesh Gest = (TextMesh)transform.Find("WarCamp_Center").transform.Find("WarCamp_Text_Gest_Value").GetComponent(typeof(TextMesh));
        Gest.text=(Std.@string(Reflect.field(info,"Geste")));
    }

    /// <summary>
    /// Writes the personal fight log only when the Personal tab is selected. It shares
    /// FightInfoText and the WarCamp_Drag_Back Slip with refreshAllFightInfo, whose tab decides
    /// which log is shown.
    /// </summary>
    public virtual void  refreshPersonFightInfo(System.String info){
        WarCamp_Tab_Status btn_Status = (WarCamp_Tab_Status)transform.Find("WarCamp_Center").transform.Find("WarCamp_Button_Personal").GetComponent("WarCamp_Tab_Status");
        Slip slip = (Slip)transform.Find("WarCamp_Center").transform.Find("WarCamp_Drag_Back").GetComponent("Slip");
        float slip_dis;
        slip_dis=0;
        if (btn_Status.IsSelected) {
            ColorTextMain text = (ColorTextMain)transform.Find("WarCamp_Center").transform.Find("FightInfoText").GetComponent("ColorTextMain");
            text.TextChangeDynamic=(bool)false;
            text.change_text(info);
            text.Text=info;
            slip_dis=text.FontTotalHeight;
            text.transform.localPosition=new Vector3(text.transform.localPosition.x, 2.5f, text.transform.localPosition.z);
            slip.set_end_edge_pos_dis(new Vector3(0, slip_dis, 0));
            // Uses its own limits: the reset y is 2.5, and text taller than 1.313952 moves to y =
            // 4.05 - height. A height of 3.0, for example, places it at 1.05.
            if (slip_dis > 1.313952f) {
                text.transform.localPosition=new Vector3(text.transform.localPosition.x, 4.05f - slip_dis, text.transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Same layout steps as refreshPersonFightInfo, gated on the All tab and moving the
    /// FightInfoText Transform directly.
    /// </summary>
    public virtual void  refreshAllFightInfo(System.String info){
        WarCamp_Tab_Status btn_Status = (WarCamp_Tab_Status)transform.Find("WarCamp_Center").transform.Find("WarCamp_Button_All").GetComponent("WarCamp_Tab_Status");
        Slip slip = (Slip)transform.Find("WarCamp_Center").transform.Find("WarCamp_Drag_Back").GetComponent("Slip");
        float slip_dis;
        slip_dis=0;
        if (btn_Status.IsSelected) {
            Transform rollPage = transform.Find("WarCamp_Center").transform.Find("FightInfoText");
            ColorTextMain text = (ColorTextMain)rollPage.GetComponent("ColorTextMain");
            text.TextChangeDynamic=(bool)false;
            text.change_text(info);
            text.Text=info;
            slip_dis=text.FontTotalHeight;
            rollPage.localPosition=new Vector3(rollPage.localPosition.x, 2.5f, rollPage.localPosition.z);
            slip.set_end_edge_pos_dis(new Vector3(0, slip_dis, 0));
            if (slip_dis > 1.313952f) {
                rollPage.localPosition=new Vector3(rollPage.localPosition.x, 4.05f - slip_dis, rollPage.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Computes one bar's share of the total. With a value of 30 out of 40 the share is 0.75, which
    /// gives a scale of 3.070313 * 0.75 ≈ 2.30273 and a sprite width of 0.75 * 393 = 294.75.
    /// set_mesh_uv runs after the width is set so the sprite picks up the new width. The returned
    /// scale is applied to the bar by the caller.
    /// </summary>
    public virtual float setScaleX(float barValue,float totalBarValue,float totalScale,float barWidth,GameObject _bar){
        float ScaleX;
        ScaleX=0;
        float part = barValue / totalBarValue;
        The_2D_Tile_Sprite_MeshUV Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)_bar.GetComponent("The_2D_Tile_Sprite_MeshUV");
        ScaleX=totalScale * part;
        Sprite_MeshUV.SpriteWidth=part * barWidth;
        Sprite_MeshUV.set_mesh_uv();
        return ScaleX;
    }

    public virtual void  Main(){
    }
}
