/*
 * Fills a panel on "on_HxTianMing_Init" notifications named "Init". It sets the level, the
 * progress text and bar, the current and next gem effect texts, and the current value. It writes
 * the cost text and TianMing_Num.num only while num is 0. It then moves either the upgrade button
 * or the disabled button into view by x position, depending on whether CurTM is 0.
 */
using UnityEngine;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;

[System.Serializable]
public class TianMingMain : MonoBehaviour
{

    public TianMingMain()
    {
        // totalScaleX is the bar's x scale at 100%, and barWidth is its sprite width at 100%.
        totalScaleX = 3.9f;
        barWidth = 287;
    }

    float totalScaleX;
    float barWidth;

    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTianMing_Init");
    }

    public virtual void  on_HxTianMing_Init(Notification e)
    {
        // Any other EventThingsName is ignored.
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
            return;
        haxe.lang.DynamicObject param = (haxe.lang.DynamicObject)Reflect.field(e.data, "EventParam");

        TextMesh mesh_text = (TextMesh) transform.Find("TianMing_Lv_Value").GetComponent(typeof(TextMesh));
        mesh_text.text = RuntimeServices.op_Addition(Reflect.field(param, "Level").ToString(),"级");
         int CurPro = RuntimeServices.UnboxInt32(Reflect.field(param,"CurPro"));
         int MaxPro = RuntimeServices.UnboxInt32(Reflect.field(param, "MaxPro"));
        TextMesh mesh_text2 = (TextMesh)transform.Find("TianMing_Progress_Text").GetComponent(typeof(TextMesh));
         mesh_text2.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(CurPro.ToString(), "/"), MaxPro.ToString());
          setScaleX((float)CurPro, (float)MaxPro);

        TextMesh mesh_text3 = (TextMesh) transform.Find("TianMing_CurLv_Value").GetComponent(typeof(TextMesh));
        mesh_text3.text = RuntimeServices.op_Addition("宝石属性效果+", Reflect.field(param,"CurGemPro"));
       TextMesh mesh_text4 = (TextMesh) transform.Find("TianMing_NextLv").GetComponent(typeof(TextMesh));
        mesh_text4.text = RuntimeServices.op_Addition("下一等级： 宝石属性效果+", Reflect.field(param, "NextGemPro"));
        TextMesh mesh_text5 = (TextMesh) transform.Find("TianMing_Cur_Value").GetComponent(typeof(TextMesh));
        mesh_text5.text = Reflect.field(param, "CurTM").ToString();
        TextMesh mesh_text6 = (TextMesh) transform.Find("TianMing_Cost_Value").GetComponent(typeof(TextMesh));
        // The cost text and num are written only while num is 0. After a non-zero CurTM is stored,
        // later Inits leave both unchanged. If CurTM is 0, num stays 0 and the next Init writes
        // them again.
        if (((TianMing_Num) transform.GetComponent(typeof(TianMing_Num))).num == 0)
        {
            mesh_text6.text = Reflect.field(param, "CurTM").ToString();
            ((TianMing_Num) transform.GetComponent(typeof(TianMing_Num))) .num = RuntimeServices.UnboxInt32(Reflect.field(param, "CurTM"));
        }
    // Compares the boxed CurTM with 0.
    if (RuntimeServices.EqualityOperator(Reflect.field(param, "CurTM"), 0))
    {
        Vector3 position_Upgrade_btn = transform.Find("TianMing_Upgrade_Btn").transform.position;
        // Works on world x: the upgrade button goes to -30 and the disabled one to 3.180439. The
        // else branch does the reverse.
        position_Upgrade_btn.x = -30;
        transform.Find("TianMing_Upgrade_Btn").transform.position = position_Upgrade_btn;
        Vector3 position_Disabled_btn = transform.Find("TianMing_Disabled_Btn").transform.position;
        position_Disabled_btn.x = 3.180439f;
        transform.Find("TianMing_Disabled_Btn").transform.position = position_Disabled_btn;
    }
    else
    {
        Vector3 position_Disabled_btn = transform.Find("TianMing_Disabled_Btn").transform.position;
        position_Disabled_btn.x = -30;
        transform.Find("TianMing_Disabled_Btn").transform.position = position_Disabled_btn;
        Vector3 position_Upgrade_btn = transform.Find("TianMing_Upgrade_Btn").transform.position;
        position_Upgrade_btn.x = 3.167703f;
        transform.Find("TianMing_Upgrade_Btn").transform.position = position_Upgrade_btn;
    }
    }

    /// <summary>
    /// For 50 of 200: rate 0.25, scalex 0.975, SpriteWidth 71.75. With a total of 0, rate stays 0,
    /// so scale and width are both 0. Rate is not clamped, so progress above the maximum makes the
    /// bar wider than full.
    /// </summary>
    public virtual void  setScaleX(float press_value, float totalValue)
    {
        float scalex = default(float);
        float rate = default(float);
        The_2D_Tile_Sprite_MeshUV _Progress_Bar_MeshUV = null;
        _Progress_Bar_MeshUV = (The_2D_Tile_Sprite_MeshUV)transform.Find("TianMing_ProgressBar").GetComponent("The_2D_Tile_Sprite_MeshUV");
        if (totalValue != 0)
        {
            rate = press_value / totalValue;
            scalex = totalScaleX * rate;
            _Progress_Bar_MeshUV.SpriteWidth = rate * barWidth;
        }
        else
        {
            scalex = totalScaleX * rate;
            _Progress_Bar_MeshUV.SpriteWidth = 0;
        }
        _Progress_Bar_MeshUV.set_mesh_uv();
        // Only x varies; y is fixed at 0.145 and z at 1.
        transform.Find("TianMing_ProgressBar").localScale = new Vector3(scalex, 0.145f, 1f);
    }

    public virtual void  Main()
    {
    }
}
