/*
 * Fills one popup panel under abn in three modes, each driven by a NotificationCenter
 * notification: a buy prompt, a gather-success report and a strengthen-success report. Each
 * handler reads named fields from the notification's data through Reflect and coerces them with
 * the Boo runtime. It then sets the title TextMesh, points the head sprite at a tile through
 * SpriteX and SpriteY, and writes a tagged rich-text string (size, color and newline tags) into
 * the ColorTextMain component. WindName is left on the component for the panel's buttons to read,
 * and so is SampleId in buy mode.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GatherBuyHero : MonoBehaviour
{
    /// <summary>
    /// Registers this component for the two notifications named after the handlers below.
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_BuyWindow_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_GatherSuccess_Init");
    }

    /// <summary>
    /// Buy mode acts only when EventThingsName is "Init"; any other value returns before WindName
    /// is touched, so the previous mode stays recorded. EventParam is expected to carry SampleId,
    /// BuyGeste, NickName, OwnGeste and a HeadMap with X and Y.
    /// </summary>
    public virtual void on_BuyWindow_Init(Notification e)
    {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return;
        WindName = "Buy";
        // The is-check takes the direct cast when the value already has the target type and falls
        // back to the Boo runtime's Coerce otherwise; every string field below uses the same
        // pattern.
        var dynamicObject = (Reflect.field(e.data, "EventParam") is DynamicObject ? (DynamicObject) Reflect.field(e.data, "EventParam") : (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
        // Kept in a field rather than a local because the confirm button reads it back to build
        // its purchase request.
        SampleId = (Reflect.field(dynamicObject, "SampleId") is string ? (string) Reflect.field(dynamicObject, "SampleId") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "SampleId"), typeof(string)));
        // Both geste amounts go through Std.string, so numeric values become text before they are
        // spliced into the message.
        var buyGeste = Std.@string(Reflect.field(dynamicObject, "BuyGeste"));
        var nickName = (Reflect.field(dynamicObject, "NickName") is string ? (string) Reflect.field(dynamicObject, "NickName") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "NickName"), typeof(string)));
        var ownGeste = Std.@string(Reflect.field(dynamicObject, "OwnGeste"));
        int headMapX = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(dynamicObject, "HeadMap"), "X"));
        int headMapY = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(dynamicObject, "HeadMap"), "Y"));
        // Every child lookup goes through abn, which must have a GatherBuyHero child holding
        // Hero_Text_Title, HeroHead and ColorFont.
        var heroText = this.abn.FindChild("GatherBuyHero").FindChild("Hero_Text_Title");
        var heroTextMesh = (TextMesh) heroText.GetComponent(typeof (TextMesh));
        heroTextMesh.text = "购买英雄";
        var heroHead = this.abn.FindChild("GatherBuyHero").FindChild("HeroHead");
        var heroHeadMeshUV = (The_2D_Tile_Sprite_MeshUV) heroHead.GetComponent("The_2D_Tile_Sprite_MeshUV");
        // SpriteX and SpriteY are assigned before set_mesh_uv is called so that the UV update sees
        // the new tile.
        heroHeadMeshUV.SpriteX = headMapX;
        heroHeadMeshUV.SpriteY = headMapY;
        heroHeadMeshUV.set_mesh_uv();
        var colorFont = this.abn.FindChild("GatherBuyHero").FindChild("ColorFont");
        var colorFontScript = (ColorTextMain) colorFont.GetComponent("ColorTextMain");
        // TextChangeDynamic is cleared first; the finished string is then both passed to
        // change_text and assigned to Text.
        colorFontScript.TextChangeDynamic = false;
        // With BuyGeste 500, NickName "Hero" and OwnGeste 120, the text opens with the
        // "<s:0.042><c:ffffff>" prefix and shows 500 in <c:00ff00> as the geste needed. It then
        // shows Hero in green inside the brackets, breaks the line with <n>, and shows 120 in
        // white as the geste owned. It ends with two breaks and a hint line.
        colorFontScript.change_text(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>你需要<c:00ff00>", buyGeste), "<c:ffffff>战功才能将【<c:00ff00>"), nickName), "<c:ffffff>】纳入账下<n><c:ffff00>你当前拥有的战功：<c:ffffff>"), ownGeste), "<n><n>你可以通过火并、英豪战和世界BOSS<n>活动等获得战功。"));
        colorFontScript.Text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>你需要<c:00ff00>", buyGeste), "<c:ffffff>战功才能将【<c:00ff00>"), nickName), "<c:ffffff>】纳入账下<n><c:ffff00>你当前拥有的战功：<c:ffffff>"), ownGeste), "<n><n>你可以通过火并、英豪战和世界BOSS<n>活动等获得战功。");
    }

    /// <summary>
    /// One notification serves both success modes: EventThingsName "Init" selects gather success
    /// and "StrengthInit" selects strengthen success. Any other value leaves the panel and WindName
    /// unchanged. EventParam and the component lookups are fetched before the branch, so they run
    /// even for events that are ignored.
    /// </summary>
    public virtual void on_GatherSuccess_Init(Notification e)
    {
        var dynamicObject = (Reflect.field(e.data, "EventParam") is DynamicObject ? (DynamicObject) Reflect.field(e.data, "EventParam") : (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
        var heroText = this.abn.FindChild("GatherBuyHero").FindChild("Hero_Text_Title");
        var heroTextMesh = (TextMesh) heroText.GetComponent(typeof (TextMesh));
        var colorFont = this.abn.FindChild("GatherBuyHero").FindChild("ColorFont");
        var colorFontScript = (ColorTextMain) colorFont.gameObject.GetComponent("ColorTextMain");
        var heroHead = this.abn.FindChild("GatherBuyHero").FindChild("HeroHead");
        var heroHeadMeshUV = (The_2D_Tile_Sprite_MeshUV) heroHead.GetComponent("The_2D_Tile_Sprite_MeshUV");
        // quality holds a color tag from getQualityValue, not the quality name, so it colors
        // whatever text follows it in the message.
        string quality = null;
        string name = null;
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
        {
            // WindName keeps this exact spelling because both buttons compare against it
            // literally.
            WindName = "GatherSucces";
            var nickName = (Reflect.field(dynamicObject, "NickName") is string ? (string) Reflect.field(dynamicObject, "NickName") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "NickName"), typeof(string)));
            name = (Reflect.field(dynamicObject, "Name") is string ? (string) Reflect.field(dynamicObject, "Name") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "Name"), typeof(string)));
            var addAttr = Std.@string(Reflect.field(dynamicObject, "AddAttr"));
            var addAttrMax = Std.@string(Reflect.field(dynamicObject, "AddAttrMax"));
            int headMapX = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(dynamicObject, "HeadMap"), "X"));
            int headMapY = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(dynamicObject, "HeadMap"), "Y"));
            // Example: Quality "Purple" becomes "<c:ff00ff>", so the NickName in the second pair
            // of brackets is drawn in that color.
            quality = this.getQualityValue(Reflect.field(dynamicObject, "Quality") is string ? (string) Reflect.field(dynamicObject, "Quality") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "Quality"), typeof(string)));
            var addType = (Reflect.field(dynamicObject, "AddType") is string ? (string) Reflect.field(dynamicObject, "AddType") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "AddType"), typeof(string)));
            heroTextMesh.text = "聚义成功";
            heroHeadMeshUV.SpriteX = headMapX;
            heroHeadMeshUV.SpriteY = headMapY;
            heroHeadMeshUV.set_mesh_uv();
            colorFontScript.TextChangeDynamic = false;
            // The message names the hero by Name and then, in the quality color, by NickName. It
            // shows "AddType: AddAttr" as the attribute every deployed hero gains, then "AddType:
            // AddAttrMax" as the most that raising NickName's star rank can give.
            colorFontScript.change_text(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>以后人们称呼【", name), "】为【"), quality), nickName), "<c:ffffff>】<n><n>所有上阵英雄获得聚义属性：<n><c:00ff00>"), addType), "："), addAttr), "<n><c:ffffff>提升【"), nickName), "】星阶最多可以获得聚义属性：<n><c:00ff00>"), addType), "："), addAttrMax));
            colorFontScript.Text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>以后人们称呼【", name), "】为【"), quality), nickName), "<c:ffffff>】<n><n>所有上阵英雄获得聚义属性：<n><c:00ff00>"), addType), "："), addAttr), "<n><c:ffffff>提升【"), nickName), "】星阶最多可以获得聚义属性：<n><c:00ff00>"), addType), "："), addAttrMax);
        }
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "StrengthInit"))
        {
            WindName = "StrengthSuccess";
            heroTextMesh.text = "强化成功";
            // In this mode HeadMap X and Y are unboxed as Single and assigned directly, whereas
            // buy and gather modes unbox them as Int32 into locals.
            heroHeadMeshUV.SpriteX = (float) Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(dynamicObject, "HeadMap"), "X"));
            heroHeadMeshUV.SpriteY = (float) Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(dynamicObject, "HeadMap"), "Y"));
            heroHeadMeshUV.set_mesh_uv();
            // Only this mode writes Strengthen_Text, and its TextMesh is found with
            // GetComponentInChildren, so it may sit on a child of that node; StrengthenLevel 3
            // gives the label "+3".
            var strengthText = this.abn.FindChild("GatherBuyHero").FindChild("Strengthen_Text");
            var strengthTextMesh = (TextMesh) strengthText.GetComponentInChildren(typeof (TextMesh));
            strengthTextMesh.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("+", Reflect.field(dynamicObject, "StrengthenLevel"));
            colorFontScript.TextChangeDynamic = false;
            quality = this.getQualityValue(Reflect.field(dynamicObject, "Quality") is string ? (string) Reflect.field(dynamicObject, "Quality") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "Quality"), typeof(string)));
            name = (Reflect.field(dynamicObject, "Name") is string ? (string) Reflect.field(dynamicObject, "Name") : (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(dynamicObject, "Name"), typeof(string)));
            // StrengthenAttr is appended after two line breaks exactly as received, with no
            // Std.string step; op_Addition does the joining.
            colorFontScript.change_text(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>强化英雄【", quality), name), "<c:ffffff>】挑战成功"), "<n><n>"), Reflect.field(dynamicObject, "StrengthenAttr")));
            colorFontScript.Text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("<s:0.042><c:ffffff>强化英雄【", quality), name), "<c:ffffff>】挑战成功"), "<n><n>"), Reflect.field(dynamicObject, "StrengthenAttr"));
        }
    }

    /// <summary>
    /// Maps a quality name to a color tag for Green, Blue, Purple, Orange, Red or Gold. Matching is
    /// exact and case-sensitive, so "green" or any unlisted name returns null.
    /// </summary>
    public virtual string getQualityValue(string _param)
    {
        string _string = null;
        var qualityName = _param;
        if (qualityName == "Green") _string = "<c:00ff00>";
        else
            if (qualityName == "Blue") _string = "<c:00c8ff>";
        else
            if (qualityName == "Purple") _string = "<c:ff00ff>";
        else
            if (qualityName == "Orange") _string = "<c:ff6400>";
        else
            if (qualityName == "Red") _string = "<c:ff0000>";
        else
            if (qualityName == "Gold") _string = "<c:ffff00>";
        return _string;
    }

    public GatherBuyHero()
    {
    }

    /// <summary>
    /// Root under which the GatherBuyHero panel is looked up; it must be assigned before either
    /// handler runs.
    /// </summary>
    public Transform abn;
    /// <summary>
    /// Written only by the buy handler and sent back by the confirm button as the request's
    /// SampleId.
    /// </summary>
    public string SampleId;
    /// <summary>
    /// One of "Buy", "GatherSucces" or "StrengthSuccess" as set by the handlers; both buttons
    /// branch on it.
    /// </summary>
    public string WindName;
}
