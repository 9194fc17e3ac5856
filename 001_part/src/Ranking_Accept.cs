/*
 * Runs the ranking window through "on_HxRankingAccept" notifications named Init, Search, Show and
 * Hide. Init highlights the selected category tab and writes the player's rank. It then fills five
 * header texts from the first row of RankingArray. Finally it passes each of 100 list slots to
 * Ranking_cut_set, along with its row, its colour entry, a highlight column index and whether the
 * row exists. Set_page_num resets the pager, both on every category selection and for Search.
 * Head_button_trans indices 0 to 7 are category tabs, and index 8 holds the header texts.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Ranking_Accept : MonoBehaviour
{
    /// <summary>
    /// Cached in Awake. If no object named "Ranking_cut_set" exists then, Find returns null and the
    /// GetComponent call throws.
    /// </summary>
    private Ranking_cut_set my_Ranking_cut_set;
    public Transform[] Head_button_trans;
    public Ranking_Accept()
    {
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRankingAccept");
        my_Ranking_cut_set = (Ranking_cut_set)GameObject.Find("Ranking_cut_set").GetComponent("Ranking_cut_set");
    }

    public virtual void Set_page_num(int nowNUm)
    {
        Page_Drag_H page_Drag_H = (Page_Drag_H)GameObject.Find("Ranking_cut_bg").GetComponent("Page_Drag_H");
        // This runs with page 1 whenever a category is selected, and with the Search event's page
        // number otherwise.
        page_Drag_H.init_page_info(10, nowNUm, ((float)3));
    }

    public virtual IEnumerator on_HxRankingAccept(Notification e)
    {
        object eventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(eventThingsName, "Init"))
        {
            Ranking_Accept ranking_Accept = this;
            object eventParam = Reflect.field(e.data, "EventParam");
            if (!(eventParam is DynamicObject))
            {
                eventParam = RuntimeServices.Coerce(eventParam, typeof(DynamicObject));
            }

            ranking_Accept.HxRankingAccept_Init((DynamicObject)eventParam);
        }
        else if (RuntimeServices.EqualityOperator(eventThingsName, "Search"))
        {
            // For Search, EventParam must unbox to an int.
            Set_page_num(RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam")));
        }
        else if (RuntimeServices.EqualityOperator(eventThingsName, "Show"))
        {
            // The click layer is 1 while the window is open and goes back to 0 when it hides.
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
        {
            ClickLayer.NowClickLayer = 0;
            animation.Play("Windows_Hide");
            // Only after the hide clip finishes are the row texts cleared and the object named
            // "Ranking(Clone)" removed at once.
            yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
            my_Ranking_cut_set.Deleate_AllTxt();
            UnityEngine.Object.DestroyImmediate(GameObject.Find("Ranking(Clone)"));
        }
    }

    /// <summary>
    /// Sets tab num to one of two sprite positions, SpriteX 2 when selected or 116 when not, with
    /// SpriteY 304 in both cases. set_mesh_uv then applies the change.
    /// </summary>
    public virtual void HxRankingGet_Head_UV(int num, bool flag)
    {
        The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)Head_button_trans[num].FindChild("Ranking_Head_button").GetComponent("The_2D_Tile_Sprite_MeshUV");
        if (flag)
        {
            the_2D_Tile_Sprite_MeshUV.SpriteX = 2;
            the_2D_Tile_Sprite_MeshUV.SpriteY = 304;
        }
        else
        {
            the_2D_Tile_Sprite_MeshUV.SpriteX = 116;
            the_2D_Tile_Sprite_MeshUV.SpriteY = 304;
        }

        the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
    }

    public virtual void HxRankingGet_Head(string s_name)
    {
        // Maps each category name to tab index 0 to 7. An unknown name leaves -1, so no tab
        // matches and all eight are drawn unselected.
        int num = -1;
        string text = s_name;
        if (text == "Level")
        {
            num = 0;
        }
        else if (text == "Gather")
        {
            num = 1;
        }
        else if (text == "Hero")
        {
            num = 2;
        }
        else if (text == "Press")
        {
            num = 3;
        }
        else if (text == "Pk")
        {
            num = 4;
        }
        else if (text == "Thegang")
        {
            num = 5;
        }
        else if (text == "Putdown")
        {
            num = 6;
        }
        else if (text == "War")
        {
            num = 7;
        }

        Set_page_num(1);
        for (int i = 0; i < 8; i++)
        {
            if (i == num)
            {
                HxRankingGet_Head_UV(i, true);
            }
            else
            {
                HxRankingGet_Head_UV(i, false);
            }
        }
    }

    public virtual void HxRankingAccept_Init(DynamicObject _v)
    {
        // A null payload leaves the window unchanged.
        if (!RuntimeServices.EqualityOperator(_v, null))
        {
            Ranking_Accept ranking_Accept = this;
            object obj = Reflect.field(_v, "Select");
            if (!(obj is string))
            {
                obj = RuntimeServices.Coerce(obj, typeof(string));
            }

            ranking_Accept.HxRankingGet_Head((string)obj);
            UnityEngine.TextMesh textMesh = (UnityEngine.TextMesh)GameObject.Find("Ranking_my_pos").GetComponent(typeof(UnityEngine.TextMesh));
            // A Rank that ToBool treats as true is appended to the label prefix. Otherwise the
            // fixed "not ranked" label is shown.
            if (RuntimeServices.ToBool(Reflect.field(_v, "Rank")))
            {
                textMesh.text = RuntimeServices.op_Addition("我的名次：", Reflect.field(_v, "Rank"));
            }
            else
            {
                textMesh.text = "我的名次：未上榜";
            }

            object obj2 = Reflect.field(_v, "ColorArray");
            object obj3 = Reflect.field(_v, "RankingArray");
            object obj4 = obj3;
            if (!(obj3 is Array))
            {
                obj4 = RuntimeServices.Coerce(obj4, typeof(Array));
            }

            // Row 0 of RankingArray is the header row, so data rows start at index 1.
            object childByIndex = HxArray.getChildByIndex((Array)obj4, 0);
            int num = -1;
            // For i from 1 to 5, header cell i-1 is written to "Ranking_message_txt_i". num
            // records the 1-based position of a header equal to either of the two labels tested,
            // and a later match overwrites an earlier one. For example, a match in cell 2 gives
            // num 3, and no match leaves -1.
            for (int i = 1; i < 6; i++)
            {
                object obj5 = childByIndex;
                if (!(childByIndex is Array))
                {
                    obj5 = RuntimeServices.Coerce(obj5, typeof(Array));
                }

                if (RuntimeServices.EqualityOperator(HxArray.getChildByIndex((Array)obj5, i - 1), "主角名称"))
                {
                    num = i;
                }
                else
                {
                    object obj6 = childByIndex;
                    if (!(childByIndex is Array))
                    {
                        obj6 = RuntimeServices.Coerce(obj6, typeof(Array));
                    }

                    if (RuntimeServices.EqualityOperator(HxArray.getChildByIndex((Array)obj6, i - 1), "帮主"))
                    {
                        num = i;
                    }
                }

                UnityEngine.TextMesh textMesh2 = (UnityEngine.TextMesh)(Head_button_trans[8].FindChild(RuntimeServices.op_Addition("Ranking_message_txt_", i))).GetComponent(typeof(UnityEngine.TextMesh));
                object obj7 = childByIndex;
                if (!(childByIndex is Array))
                {
                    obj7 = RuntimeServices.Coerce(obj7, typeof(Array));
                }

                object childByIndex2 = HxArray.getChildByIndex((Array)obj7, i - 1);
                if (!(childByIndex2 is string))
                {
                    childByIndex2 = RuntimeServices.Coerce(childByIndex2, typeof(string));
                }

                textMesh2.text = (string)childByIndex2;
            }

            // Slot j-1 gets row j and ColorArray entry j. The flag is true while j is below the
            // array length. For example, a length of 4 (a header plus 3 rows) marks slots 0 to 2
            // true and slots 3 to 99 false.
            for (int j = 1; j < 101; j++)
            {
                int num2 = j;
                object obj8 = obj3;
                if (!(obj3 is Array))
                {
                    obj8 = RuntimeServices.Coerce(obj8, typeof(Array));
                }

                if (num2 < HxArray.getLength((Array)obj8))
                {
                    Ranking_cut_set ranking_cut_set = my_Ranking_cut_set;
                    int num3 = j - 1;
                    object obj9 = obj3;
                    if (!(obj3 is Array))
                    {
                        obj9 = RuntimeServices.Coerce(obj9, typeof(Array));
                    }

                    object childByIndex3 = HxArray.getChildByIndex((Array)obj9, j);
                    object obj10 = obj2;
                    if (!(obj2 is Array))
                    {
                        obj10 = RuntimeServices.Coerce(obj10, typeof(Array));
                    }

                    ranking_cut_set.HxRankingAccept_Num_Color(num3, childByIndex3, HxArray.getChildByIndex((Array)obj10, j), num, true);
                }
                else
                {
                    Ranking_cut_set ranking_cut_set2 = my_Ranking_cut_set;
                    int num4 = j - 1;
                    object obj11 = obj3;
                    if (!(obj3 is Array))
                    {
                        obj11 = RuntimeServices.Coerce(obj11, typeof(Array));
                    }

                    object childByIndex4 = HxArray.getChildByIndex((Array)obj11, j);
                    object obj12 = obj2;
                    if (!(obj2 is Array))
                    {
                        obj12 = RuntimeServices.Coerce(obj12, typeof(Array));
                    }

                    ranking_cut_set2.HxRankingAccept_Num_Color(num4, childByIndex4, HxArray.getChildByIndex((Array)obj12, j), num, false);
                }
            }
        }
    }

}
