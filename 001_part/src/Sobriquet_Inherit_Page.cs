/*
 * Builds the scrollable list of inheritable names when an "Init" notification arrives, and sets up
 * paging for it. The handler reads an array of entries (each with "Id" and "Name") from the
 * notification's "EventParam". It creates the position mask, then clones one Name_Item prefab per
 * entry under AllList, laid out in two columns. Each clone gets the mask's clip values copied into
 * its children's materials. Finally it computes the page count and passes it with CurrentPage to
 * the DragBoxYAxis under "DragBoxArea".
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Sobriquet_Inherit_Page : MonoBehaviour
{
    public Transform Name_Item;

    public Transform AllList;

    public Transform PositionMask;

    public bool IsInherit;

    private Set_Mask PositionMaskSrc;

    private int TotalPages;

    private int CurrentPage;

    /// <summary>
    /// Rows per page; each row holds two items, so a page shows twice this many entries. It is a
    /// float so the page-count division stays fractional.
    /// </summary>
    private float EachPageShowNameNum;

    #region Constructor

    /// <summary>
    /// Paging starts on page 1 with 3 rows per page.
    /// </summary>
    public Sobriquet_Inherit_Page()
    {
        this.CurrentPage = 1;
        this.EachPageShowNameNum = 3;
    }

    #endregion

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxInheritPage_Init");
    }

    /// <summary>
    /// Ignores every notification whose "EventThingsName" is not "Init". PositionMaskSrc is only
    /// assigned here, after the delay, so change_all_child_shader must not run before this point.
    /// </summary>
    public virtual IEnumerator on_HxInheritPage_Init(Notification e)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field((object) e.data, "EventThingsName"), (object) "Init"))
        {
            // An empty array creates no items and gives zero pages.
            object info = (Array) Reflect.field((object) e.data, "EventParam");
            int item_l = HxArray.getLength((Array) info);
            DynamicObject item_name = null;
            // Vertical distance between rows in local units.
            float _lp = 0.26f;
            Transform name_Item = null;
            yield return (object) new WaitForSeconds(0.1f);
            // The mask must be created before the loop, because each item copies its clip edges
            // from it.
            this.PositionMaskSrc = (Set_Mask) ((Component) this.PositionMask).GetComponent(typeof (Set_Mask));
            this.PositionMaskSrc.create_mask();
            int i = 0;
            while (i < item_l)
            {
                name_Item = (Transform) UnityEngine.Object.Instantiate((UnityEngine.Object) this.Name_Item);
                name_Item.parent = ((Component) this.AllList).transform;
                item_name = (DynamicObject) HxArray.getChildByIndex((Array) info, i);
                ((Component) name_Item.Find("Inherit_Item_Bg")).renderer.enabled = false;
                Inherit_Item_Click inheritItemClick = (Inherit_Item_Click) ((Component) name_Item).GetComponent("Inherit_Item_Click");
                Inherit_Item_Click p = inheritItemClick;
                string Item_name = (string) Reflect.field((object) item_name, "Id");
                p.Id = Item_name;
                inheritItemClick.IsInherit = this.IsInherit;
                TextMesh nameTextMesh =
                    (TextMesh) ((Component) name_Item.Find("Inherit_Item_name")).GetComponent(typeof (TextMesh));
                TextMesh t = nameTextMesh;
                string Item_Name = (string) Reflect.field((object) item_name, "Name");
                t.text = Item_Name;
                // Even indexes go in the left column and odd indexes in the right; i/2 is integer
                // division, so the row is i/2. Example: i=5 gives x=1.3, y=0.26*2=0.52.
                if (i%2 == 0)
                    name_Item.localPosition = new Vector3(0.05f, _lp*Mathf.Floor((float) (i/2)), (float) 1);
                else
                    name_Item.localPosition = new Vector3(1.3f, _lp*Mathf.Floor((float) (i/2)), (float) 1);
                this.change_all_child_shader(name_Item);
                i++;
            }
            // Pages = ceil(count / rows / 2). Example: 7 entries gives 7/3/2≈1.17, which rounds up
            // to 2 pages, since each page holds 6 entries.
            this.TotalPages = (int) Mathf.Ceil(item_l/(float) this.EachPageShowNameNum/2);
            DragBoxYAxis dragBox =
                (DragBoxYAxis) ((Component) this.transform.Find("DragBoxArea")).GetComponent("DragBoxYAxis");
            dragBox.initPages(this.TotalPages, this.CurrentPage);
        }
    }

    /// <summary>
    /// Enumerating a Transform visits only its direct children, so deeper descendants keep their
    /// materials. Every direct child must have a renderer.
    /// </summary>
    public virtual void change_all_child_shader(object _Contents)
    {
        IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(_Contents);
        while (enumerator.MoveNext())
        {
            Transform _content = (Transform) enumerator.Current;
            ((Component) _content).renderer.material.SetFloat("_t", this.PositionMaskSrc._t);
            UnityRuntimeServices.Update(enumerator, (object) _content);
            ((Component) _content).renderer.material.SetFloat("_r", this.PositionMaskSrc._r);
            UnityRuntimeServices.Update(enumerator, (object) _content);
            ((Component) _content).renderer.material.SetFloat("_d", this.PositionMaskSrc._d);
            UnityRuntimeServices.Update(enumerator, (object) _content);
            ((Component) _content).renderer.material.SetFloat("_l", this.PositionMaskSrc._l);
            UnityRuntimeServices.Update(enumerator, (object) _content);
            ((Component) _content).renderer.material.SetFloat("_clip", 1f);
            UnityRuntimeServices.Update(enumerator, (object) _content);
        }
    }
}
