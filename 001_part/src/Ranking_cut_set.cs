/*
 * Builds and fills a ranking list of 100 text rows. Awake instantiates every row from the
 * Ranking_Txt prefab under this object, stacked upward from StartPoint in pages of ten, and then
 * caches the shared Common_Param_function used for text colors. HxRankingAccept_Num_Color writes
 * one row's five columns and its button data. Deleate_AllTxt destroys every row and empties the
 * list.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Ranking_cut_set : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Row transforms in creation order, so index i is the row named "Ranking_message" + i.
    /// </summary>
    private System.Collections.ArrayList AllTxt;
    public UnityEngine.Transform Ranking_Txt;
    public UnityEngine.Transform StartPoint;
    private Common_Param_function my_Common;
    [System.NonSerialized]
    private static float V_length = 7.078125F;
    [System.NonSerialized]
    private static float H_length = 0.2968751F;
    [System.NonSerialized]
    private static float page_length = 3F;
    [System.NonSerialized]
    private static int page_num = 10;
    [System.NonSerialized]
    private static int page_has_num = 10;

    public Ranking_cut_set() {
    }

    public virtual void Awake() {
        this.HxRanking_Create_all_Txt();
        this.my_Common = (Common_Param_function) GameObject.Find("Common").GetComponent("Common_Param_function");
    }

    public virtual void HxRanking_Create_all_Txt() {
        this.AllTxt = new System.Collections.ArrayList();
        int i = 0;
        UnityEngine.Vector3 pp = default(UnityEngine.Vector3);
        for (; i < 100; ++i) {
            pp = new UnityEngine.Vector3();
            pp.x = ((UnityEngine.Component) this.StartPoint).transform.position.x;
            // Each full page of ten rows adds page_length and each row within a page adds
            // H_length, with i / page_has_num done as integer division; for i = 23 the offset is 2
            // × 3 + 3 × 0.2968751 = 6.8906253.
            pp.y = ((UnityEngine.Component) this.StartPoint).transform.position.y + i / page_has_num * page_length + i % page_has_num * H_length;
            pp.z = ((UnityEngine.Component) this.StartPoint).transform.position.z;
            UnityEngine.Transform go = (UnityEngine.Transform) ((object) UnityEngine.Object.Instantiate(this.Ranking_Txt, pp, UnityEngine.Quaternion.identity));
            go.parent = ((UnityEngine.Component) this).gameObject.transform;
            ((UnityEngine.Object) ((UnityEngine.Component) go).gameObject).name = "Ranking_message" + i;
            this.AllTxt.Add(go);
        }
    }

    /// <summary>
    /// Fills row num (0 to 99) from n_v and c_v: columns 1 to 5 take their text from n_v[0..4] and
    /// their material from c_v[0..4], and the row button gets n_v[5]. The button slides
    /// horizontally to the column whose number equals b_v, and that column's text is also passed to
    /// the button. When flag is false, all texts are cleared and the button gets "-1" and an empty
    /// string.
    /// </summary>
    public virtual void HxRankingAccept_Num_Color(int num, object n_v, object c_v, int b_v, bool flag) {
        UnityEngine.Transform Message = ((UnityEngine.Transform) ((UnityEngine.Transform) this.AllTxt[num]));
        string str = null;
        int j = 1;
        // Runs j from 1 to 6 inclusive, so the button pass at j = 6 comes after str has been taken
        // from columns 1 to 5.
        for (; j == ((int)6) || j < ((int)6); ++j) {
            UnityEngine.Transform qski = Message.FindChild("Ranking_message_button");
            if (j < 6) {
                UnityEngine.Transform qi = Message.FindChild("Ranking_message_txt_" + j);
                if (haxe.lang.Runtime.eq(j, b_v)) {
                    float rx = qi.localPosition.x;
                    UnityEngine.Vector3 t = qski.localPosition;
                    float x = rx;
                    t.x = x;
                    UnityEngine.Vector3 vt = t;
                    qski.localPosition = vt;
                    if (flag) {
                        // str stays null when b_v is not between 1 and 5.
                        str = "" + HxArray.getChildByIndex((Array) n_v, j - 1);
                    }
                }
                if (flag) {
                    ((UnityEngine.TextMesh) ((UnityEngine.Component) qi).GetComponent(typeof(UnityEngine.TextMesh))).text = "" + HxArray.getChildByIndex((Array) n_v, j - 1);
                    UnityEngine.Renderer rend = ((UnityEngine.Component) ((UnityEngine.MeshRenderer) ((UnityEngine.Component) qi).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer;
                    rend.material = this.my_Common.get_text_color((string) HxArray.getChildByIndex((Array) c_v, j - 1));
                }
                else {
                    ((UnityEngine.TextMesh) ((UnityEngine.Component) qi).GetComponent(typeof(UnityEngine.TextMesh))).text = "";
                }
            }
            else {
                Ranking_Container_RT button = ((Ranking_Container_RT) ((Ranking_Container_RT) ((UnityEngine.Component) qski).GetComponent("Ranking_Container_RT")));
                if (flag) {
                    button.set_Prop_param(Std.@string(HxArray.getChildByIndex((Array) n_v, j - 1)), str);
                }
                else {
                    button.set_Prop_param("-1", "");
                }
            }
        }
    }

    /// <summary>
    /// DestroyImmediate removes each row at once, and the list is then cleared so AllTxt keeps no
    /// references to destroyed rows.
    /// </summary>
    public virtual void Deleate_AllTxt() {
        UnityEngine.Transform get_now = null;
        int i = 0;
        for (; i < this.AllTxt.Count; ++i) {
            get_now = ((UnityEngine.Transform) ((UnityEngine.Transform) this.AllTxt[i]));
            UnityEngine.Object.DestroyImmediate(((UnityEngine.Component) get_now).gameObject);
        }
        this.AllTxt.Clear();
    }

    public virtual void Main() {
    }

}
