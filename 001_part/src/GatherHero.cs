/*
 * Drives the gather-hero screen from on_GatherHero_info notifications. An "Init" event stores
 * MaxChapterNum, broadcasts the chapter number and the full notification to child components, and
 * sizes the progress bar through setScaleX. It also writes a percentage label. Other event names
 * either spawn an effect prefab or update the geste and score labels, and sendCurrentPage relays a
 * page string to children.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GatherHero : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_GatherHero_info");
    }

    /// <summary>
    /// Non-Init events are handled here and always return; only "Init" reaches the progress setup
    /// below.
    /// </summary>
    public virtual void on_GatherHero_info(Notification e)
    {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "StarUp"))
            {
                // StarUp spawns its effect only when EventParam equals 0.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventParam"), 0)) UnityEngine.Object.Instantiate(this.UpgradeSucceed_Effect);
            }
            else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "BuySuccess")) UnityEngine.Object.Instantiate(this.BuySuccessEffect);
            else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "GatherSuccess")) UnityEngine.Object.Instantiate(this.GatherSuccessEffect);
            else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "StrengthSuccess")) UnityEngine.Object.Instantiate(this.StrengthSuccessEffect);
            else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "OwnShow"))
            {
                TextMesh heroProgressGUIText_Geste = null;
                heroProgressGUIText_Geste = (TextMesh) this.transform.Find("GatherHero_Progress_Text_Geste").GetComponent(typeof (TextMesh));
                // OwnShow expects EventParam to carry Geste and GatherGoals, each appended to its
                // label's prefix.
                heroProgressGUIText_Geste.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("当前拥有战功：", Reflect.field(Reflect.field(e.data, "EventParam"), "Geste"));
                TextMesh heroProgressGUIText_Score = null;
                heroProgressGUIText_Score = (TextMesh) this.transform.Find("GatherHero_Progress_Text_Score").GetComponent(typeof (TextMesh));
                heroProgressGUIText_Score.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("聚义积分：", Reflect.field(Reflect.field(e.data, "EventParam"), "GatherGoals"));
                return;
            }
            return;
        }
        var dynamicObject = (Reflect.field(e.data, "EventParam") is DynamicObject ? (DynamicObject) Reflect.field(e.data, "EventParam") : (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
        this.MaxChapterNum = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "MaxChapterNum"));
        // BroadcastMessage reaches this object and its children; getEachPageHeroInfo receives the
        // whole notification, not only EventParam.
        this.BroadcastMessage("getChapterNum", Reflect.field(dynamicObject, "ChapterNum"));
        this.BroadcastMessage("getEachPageHeroInfo", e);
        // Both values are unboxed as Single, so the percentage below is computed in float.
        var heroPress = (float) Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "CurrentProgress"));
        var heroTotal = (float) Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "MaxProgress"));
        this.setScaleX(heroPress, heroTotal);
        this.ProgressTextMesh = (TextMesh) this.ProgressText.GetComponent(typeof (TextMesh));
        // parseInt drops the fraction: CurrentProgress 37 of MaxProgress 120 gives 30.83, shown as
        // "30%".
        this.ProgressTextMesh.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("当前聚义进度：", UnityBuiltins.parseInt(heroPress * 100 / heroTotal)), "%");
        // This is an exact float comparison, so only a full bar moves GatherHero_Perfect to x
        // 0.2833785; otherwise x is set to -100. In both cases y and z are kept from the current
        // localPosition.
        if (heroPress == heroTotal)
        {
            const float localPositionX = 0.2833785f;
            var final_position = this.transform.Find("GatherHero_Perfect").transform.localPosition;
            final_position.x = localPositionX;
            this.transform.Find("GatherHero_Perfect").transform.localPosition = final_position;
        }
        else
        {
            const int localPositionX = -100;
            var final_position = this.transform.Find("GatherHero_Perfect").transform.localPosition;
            final_position.x = localPositionX;
            this.transform.Find("GatherHero_Perfect").transform.localPosition = final_position;
        }
    }

    /// <summary>
    /// Sizes the bar two ways from one ratio: the x scale is totalScaleX times the ratio and
    /// SpriteWidth is barWidth times the ratio, so the texture region narrows with the mesh. For 60
    /// of 120 the ratio is 0.5, giving a scale x of about 3.307 and a SpriteWidth of 109; the y
    /// scale stays 0.125.
    /// </summary>
    public virtual void setScaleX(float press_value, float totalValue)
    {
        var bareScaleX = 0f;
        var the_totalScale = (press_value / totalValue);
        var the_mesh_uv = (The_2D_Tile_Sprite_MeshUV) this.ProgressBar.GetComponent("The_2D_Tile_Sprite_MeshUV");
        bareScaleX = this.totalScaleX * the_totalScale;
        the_mesh_uv.SpriteWidth = (float) (the_totalScale * this.barWidth);
        the_mesh_uv.set_mesh_uv();
        this.ProgressBarTransform = (Transform) this.ProgressBar.GetComponent(typeof (Transform));
        this.ProgressBarTransform.localScale = new Vector3(bareScaleX, 0.125f, 1);
    }

    /// <summary>
    /// Forwards the page string to every component here or below that has a getCurrentPage method.
    /// </summary>
    public virtual void sendCurrentPage(string _page)
    {
        this.BroadcastMessage("getCurrentPage", _page);
    }

    public GatherHero()
    {
        // These are the full-bar values: at ratio 1 the bar's x scale is 6.614453 and its sprite
        // width is 218.
        totalScaleX = 6.614453f;
        barWidth = 218;
    }

    public GameObject ProgressText;
    public GameObject ProgressBar;
    /// <summary>
    /// Each effect prefab is instantiated without position or parent arguments, so it appears where
    /// the prefab itself is placed.
    /// </summary>
    public GameObject UpgradeSucceed_Effect;
    public GameObject BuySuccessEffect;
    public GameObject GatherSuccessEffect;
    public GameObject StrengthSuccessEffect;
    public int MaxChapterNum;
    private TextMesh ProgressTextMesh;
    private Transform ProgressBarTransform;
    private float totalScaleX;
    private double barWidth;
}
