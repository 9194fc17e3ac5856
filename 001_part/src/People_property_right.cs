/*
 * Fills the right-hand panel of a hero's property window when an on_setPeople_Property_right
 * notification arrives with EventThingsName Initial. The handler stores the event's EventParam in
 * ev; that object supplies the hero id, star level, skill arrays and sprite coordinates. It then
 * paints the star row and chooses which skill slots are filled. setSkillOne writes the first entry
 * of each skill array into named child objects and keeps the arrays in fields, so the
 * level-2-and-above branch can read their second entries afterwards. Each skill slot and its empty
 * placeholder share an x/y position, and the code swaps their local z between 1 and -10.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class people_property_right : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The skill panels and their empty placeholders are only ever moved in z; each pair keeps the
    /// same x/y so that one of them sits at 1 and the other at -10.
    /// </summary>
    public UnityEngine.Transform middleSkill;
    public UnityEngine.Transform buttomSkill;
    public UnityEngine.Transform middleEmpty;
    public UnityEngine.Transform buttomEmpty;
    public UnityEngine.Transform skillTwoText_t;
    public UnityEngine.Transform skillDescriptTwoText_t;
    public UnityEngine.Transform skillTargetTwoText_t;
    public UnityEngine.Material[] textMaterials;
    public string HeroId;
    public int starLv;
    /// <summary>
    /// Star sprites, painted in array order; their count, not the star level, bounds the loop.
    /// </summary>
    public UnityEngine.Transform[] Stars;
    /// <summary>
    /// Event parameter of the last Initial notification; setSkillOne reads all its fields from
    /// here, so it must be assigned before that call.
    /// </summary>
    private haxe.lang.DynamicObject ev;
    /// <summary>
    /// Written by setSkillOne and read back at index 1 in the level-2-and-above branch, which is
    /// why that branch calls setSkillOne first.
    /// </summary>
    private System.Object skillNameArr;
    private System.Object skillDescripts;
    private System.Object skillTargetDes;
    /// <summary>
    /// Found by the Common tag in Awake; it turns the hero's Color string into the material for the
    /// first skill's name.
    /// </summary>
    private Common_Param_function Common_def;
    public people_property_right () : base() {}
    public virtual void Awake()
    {
        (NotificationCenter.DefaultCenter()).AddObserver(this, "on_setPeople_Property_right");
        Common_def = ((Common_Param_function)(UnityEngine.GameObject.FindGameObjectWithTag("Common").GetComponent("Common_Param_function")));
    }
    
    /// <summary>
    /// Every notification whose EventThingsName is not Initial is ignored, and nothing on the panel
    /// changes.
    /// </summary>
    public virtual void on_setPeople_Property_right(Notification e)
    {
        people_property_right me = this;
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Initial"))
        {
            me.ev = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
            me.HeroId = ((string)(RuntimeServices.Coerce(Reflect.field(ev, "Id"), typeof(string))));
            starLv = RuntimeServices.UnboxInt32(Reflect.field(ev, "StarLevel"));
            {
                // Each star is first reset to cell (299, 4) and then switched to (237, 2) when it
                // qualifies. Level 3 lights every star, level 2 lights indexes 0 and 1, and level
                // 1 lights index 0. A level of 0, a negative level or a level above 3 lights none,
                // so the star row looks the same as an empty one.
                int starIndex = 0;
                System.Array starArr = Stars;
                for (; starIndex < starArr.Length; starIndex++)
                {
                    The_2D_Tile_Sprite_MeshUV star = ((The_2D_Tile_Sprite_MeshUV)(((UnityEngine.Component)Stars[starIndex]).GetComponent("The_2D_Tile_Sprite_MeshUV")));
                    star.SpriteX = 299;
                    star.SpriteY = 4;
                    if (starLv == 3)
                    {
                        star.SpriteX = 237;
                        star.SpriteY = 2;
                    }
                    
                    else if (starLv == 2) 
                    {
                        if (starIndex < 2)
                        {
                            star.SpriteX = 237;
                            star.SpriteY = 2;
                        }
                    }
                    
                    else if (starLv == 1) 
                    {
                        if (starIndex < 1)
                        {
                            star.SpriteX = 237;
                            star.SpriteY = 2;
                        }
                    }
                    
                    // Runs once per star, after its final cell coordinates have been chosen.
                    star.set_mesh_uv();
                }
            }
            // Level 1 fills only the first skill. The middle skill goes to z 1 and its placeholder
            // to -10, while the bottom skill goes to -10 and its placeholder to 1.
            if (starLv == 1)
            {
                me.setSkillOne();
                buttomSkill.localPosition = new UnityEngine.Vector3(4.144412F, 3.431682F, (float)-10);
                middleSkill.localPosition = new UnityEngine.Vector3(4.144412F, 2.188734F, (float)1);
                middleEmpty.localPosition = new UnityEngine.Vector3(4.144412F, 2.188734F, (float)-10);
                buttomEmpty.localPosition = new UnityEngine.Vector3(4.144412F, 3.431682F, (float)1);
            }
            
            else if (starLv >= 2) 
            {
                me.setSkillOne();
                System.Object arr = ((System.Object)(RuntimeServices.Coerce(skillNameArr, typeof(Array))));
                System.Object nname = ((System.Object)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(arr)), 1), typeof(string))));
                UnityEngine.TextMesh nameText = ((UnityEngine.TextMesh)(((UnityEngine.Component)skillTwoText_t).GetComponent(typeof(UnityEngine.TextMesh))));
                nameText.text = ((string)(nname));
                System.Object arr0 = ((System.Object)(RuntimeServices.Coerce(skillDescripts, typeof(Array))));
                System.Object descripts = ((System.Object)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(arr0)), 1), typeof(string))));
                TextWarp descriptText = ((TextWarp)(((UnityEngine.Component)skillDescriptTwoText_t).GetComponent("TextWarp")));
                // Uses the same run of leading spaces as the first skill's description before
                // fomat_text lays out the text.
                descriptText.or_text = RuntimeServices.op_Addition("                ", ((string)(descripts)));
                descriptText.fomat_text();
                System.Object arr1 = ((System.Object)(RuntimeServices.Coerce(skillTargetDes, typeof(Array))));
                System.Object tname = ((System.Object)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(arr1)), 1), typeof(string))));
                TextWarp targetText = ((TextWarp)(((UnityEngine.Component)skillTargetTwoText_t).GetComponent("TextWarp")));
                targetText.or_text = ((string)(tname));
                targetText.fomat_text();
                middleSkill.localPosition = new UnityEngine.Vector3(4.144412F, 2.188734F, (float)1);
                buttomSkill.localPosition = new UnityEngine.Vector3(4.144412F, 3.431682F, (float)1);
                middleEmpty.localPosition = new UnityEngine.Vector3(4.144412F, 2.188734F, (float)-10);
                buttomEmpty.localPosition = new UnityEngine.Vector3(4.144412F, 3.431682F, (float)-10);
            }
            
            else 
            {
                // Star level 0 or below writes no skill text at all. Both skills go to z -10 and
                // both placeholders to z 1.
                middleSkill.localPosition = new UnityEngine.Vector3(4.144412F, 2.188734F, (float)-10);
                buttomSkill.localPosition = new UnityEngine.Vector3(4.144412F, 3.431682F, (float)-10);
                middleEmpty.localPosition = new UnityEngine.Vector3(4.144412F, 2.188734F, (float)1);
                buttomEmpty.localPosition = new UnityEngine.Vector3(4.144412F, 3.431682F, (float)1);
            }
            
        }
        
    }
    
    /// <summary>
    /// Writes index 0 of SkillId, SkillDescripts and SkillTargetDes into fixed child paths under
    /// People_Property_right_middle. It also sets the name material from the hero's Color and
    /// places the skill and target icons from SkillMap and SkillTargetMap. Each child path must
    /// exist, or its GetComponent call has no object to work on.
    /// </summary>
    private void  setSkillOne()
    {
        skillNameArr = Reflect.field(ev, "SkillId");
        System.Object nameArr = ((System.Object)(RuntimeServices.Coerce(skillNameArr, typeof(Array))));
        System.Object nname = ((System.Object)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(nameArr)), 0), typeof(string))));
        UnityEngine.TextMesh nameText = ((UnityEngine.TextMesh)(((UnityEngine.Component)((UnityEngine.Component)transform).transform.Find("People_Property_right_middle/People_Property_right_right_middle_text")).GetComponent(typeof(UnityEngine.TextMesh))));
        nameText.text = ((string)(nname));
        skillDescripts = Reflect.field(ev, "SkillDescripts");
        System.Object descriptArr = ((System.Object)(RuntimeServices.Coerce(skillDescripts, typeof(Array))));
        System.Object descripts = ((System.Object)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(descriptArr)), 0), typeof(string))));
        TextWarp descriptText = ((TextWarp)(((UnityEngine.Component)((UnityEngine.Component)transform).transform.Find("People_Property_right_middle/People_Property_right_middle_text_skillTwo")).GetComponent("TextWarp")));
        descriptText.or_text = RuntimeServices.op_Addition("                ", ((string)(descripts)));
        descriptText.fomat_text();
        ((UnityEngine.MeshRenderer)(UnityEngine.MeshRenderer)((UnityEngine.Component)((UnityEngine.Component)transform).transform.Find("People_Property_right_middle/People_Property_right_right_middle_text")).GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = Common_def.get_text_color(((string)(RuntimeServices.Coerce(Reflect.field(ev, "Color"), typeof(string)))));
        skillTargetDes = Reflect.field(ev, "SkillTargetDes");
        System.Object targetArr = ((System.Object)(RuntimeServices.Coerce(skillTargetDes, typeof(Array))));
        System.Object tname = ((System.Object)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(targetArr)), 0), typeof(string))));
        TextWarp targetText = ((TextWarp)(((UnityEngine.Component)((UnityEngine.Component)transform).transform.Find("People_Property_right_middle/People_Property_right_middle_text_skillTwo_targe")).GetComponent("TextWarp")));
        targetText.or_text = ((string)(tname));
        targetText.fomat_text();
        pic_position_set(((UnityEngine.Component)transform).transform.Find("People_Property_right_middle/People_Property_right_middle_pic"), ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(ev, "SkillMap"), typeof(haxe.lang.DynamicObject)))));
        pic_position_set(((UnityEngine.Component)transform).transform.Find("People_Property_right_middle/People_Property_right_middle_pic_bg"), ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(ev, "SkillTargetMap"), typeof(haxe.lang.DynamicObject)))));
    }
    
    /// <summary>
    /// Copies the X and Y fields of p, unboxed to float, into the sprite cell of obj and reapplies
    /// the mesh UVs.
    /// </summary>
    public virtual void pic_position_set(UnityEngine.Transform obj, haxe.lang.DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV pos = ((The_2D_Tile_Sprite_MeshUV)(((UnityEngine.Component)obj).GetComponent("The_2D_Tile_Sprite_MeshUV")));
        pos.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
        pos.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
        pos.set_mesh_uv();
    }
    
}
