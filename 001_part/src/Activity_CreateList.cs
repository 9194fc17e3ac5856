/*
 * Builds the scrollable list of activities when an Init event arrives on on_HxActivity_Init. Rows
 * created earlier are destroyed first; then each entry in EventParam becomes one Activity_Item
 * row. Each row is placed in a grid of four rows per page column, given its data and head sprite,
 * and laid out by its Status. At the end the page count, current page and page spacing go to the
 * Page_Drag on the same object. AllItem holds every row it created, so destoryHeroList can remove
 * exactly those rows.
 */
using System;
using Boo.Lang.Runtime;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[System.Serializable()]
public class Activity_CreateList : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform Activity_Item;
    
    public UnityEngine.GameObject StartPoint;
    
    /// <summary>
    /// Float, so i / EachPageShowNum and i % EachPageShowNum below use float arithmetic.
    /// </summary>
    private float EachPageShowNum;
    
    private int CurrentPage;
    
    /// <summary>
    /// Passed unchanged to Page_Drag as the distance between pages.
    /// </summary>
    private float EachPageDis;
    
    /// <summary>
    /// Transforms of the rows built by the last Init; emptied only by destoryHeroList.
    /// </summary>
    private System.Collections.ArrayList AllItem;
    
    public string HuoDong_Id;
    
    public Activity_CreateList()
    {
        this.EachPageShowNum = 4;
        this.CurrentPage = 1;
        this.EachPageDis = 4.5f;
        this.AllItem = new System.Collections.ArrayList();
    }
    
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxActivity_Init");
    }
    
    public virtual void on_HxActivity_Init(Notification e)
    {
        // Other EventThingsName values on this shared notification leave the list untouched.
        if (!RuntimeServices.EqualityOperator(global::Reflect.field(e.data, "EventThingsName"), "Init"))
        {
            return;
        }
        this.destoryHeroList();
        object items = global::Reflect.field(e.data, "EventParam");
        object itemList = items;
        // EventParam may arrive as some other object, so it is coerced to a UnityScript Array
        // before its length is read.
        if (!(items is UnityScript.Lang.Array))
        {
            itemList = RuntimeServices.Coerce(itemList, typeof(UnityScript.Lang.Array));
        }
        int itemCount = HxArray.getLength(((UnityScript.Lang.Array)itemList));
        The_2D_Tile_Sprite_MeshUV heroHead = null;
        ColorTextMain content = null;
        haxe.lang.DynamicObject Activity = null;
        UnityEngine.TextMesh button = null;
        UnityEngine.TextMesh text = null;
        Activity_Item Activity_Item_Struct = null;
        for (int i = 0; i < itemCount; i++)
        {
            object currentList = items;
            if (!(items is UnityScript.Lang.Array))
            {
                currentList = RuntimeServices.Coerce(currentList, typeof(UnityScript.Lang.Array));
            }
            object entry = HxArray.getChildByIndex(((UnityScript.Lang.Array)currentList), i);
            if (!(entry is haxe.lang.DynamicObject))
            {
                entry = RuntimeServices.Coerce(entry, typeof(haxe.lang.DynamicObject));
            }
            Activity = ((haxe.lang.DynamicObject)entry);
            UnityEngine.Transform item = ((UnityEngine.Transform)UnityEngine.Object.Instantiate(this.Activity_Item));
            item.parent = this.gameObject.transform;
            this.AllItem.Add(item);
            // Column index is floor(i / 4); for example, i = 5 gives floor(1.25) = 1, so x is
            // 0.3669657.
            float x = (0.3669657f * UnityEngine.Mathf.Floor((i / this.EachPageShowNum)));
            UnityEngine.Vector3 itemPosition = item.localPosition;
            itemPosition.x = x;
            item.localPosition = itemPosition;
            // Row index is i % 4; for i = 5 this is 1, so y is 0.01760387 + 0.23951653 =
            // 0.2571204.
            float y = (0.01760387f + (0.23951653f * (i % this.EachPageShowNum)));
            itemPosition = item.localPosition;
            itemPosition.y = y;
            item.localPosition = itemPosition;
            Activity_Item_Struct = ((Activity_Item)item.gameObject.GetComponent("Activity_Item"));
            Activity_Item_Struct.ActivityInfo = Activity;
            heroHead = ((The_2D_Tile_Sprite_MeshUV)item.FindChild("Activity_HeroHead").GetComponent("The_2D_Tile_Sprite_MeshUV"));
            // Head.X and Head.Y are sprite coordinates; set_mesh_uv is called only after both are
            // assigned.
            heroHead.SpriteX = RuntimeServices.UnboxSingle(global::Reflect.field(global::Reflect.field(Activity, "Head"), "X"));
            heroHead.SpriteY = RuntimeServices.UnboxSingle(global::Reflect.field(global::Reflect.field(Activity, "Head"), "Y"));
            heroHead.set_mesh_uv();
            content = ((ColorTextMain)item.FindChild("Content").GetComponent("ColorTextMain"));
            content.TextChangeDynamic = true;
            object contentText = global::Reflect.field(Activity, "Content");
            if (!(contentText is string))
            {
                contentText = RuntimeServices.Coerce(contentText, typeof(string));
            }
            content.change_text(((string)contentText));
            button = ((UnityEngine.TextMesh)item.FindChild("Activity_Button/Activity_Text_ButtonTf").GetComponent(typeof(UnityEngine.TextMesh)));
            text = ((UnityEngine.TextMesh)item.FindChild("Activity_Item_Text").GetComponent(typeof(UnityEngine.TextMesh)));
            // Status 1 and -1 both move the button far right to x 40, hide its text renderer and
            // raise the status label to 0.358546. Status 0 shows the button at x 3.424535. Any
            // other Status leaves the prefab layout unchanged.
            if (RuntimeServices.EqualityOperator(global::Reflect.field(Activity, "Status"), 1))
            {
                UnityEngine.Vector3 buttonPosition = item.FindChild("Activity_Button").transform.localPosition;
                buttonPosition.x = 40;
                item.FindChild("Activity_Button").transform.localPosition = buttonPosition;
                item.FindChild("Activity_Button/Activity_Text_ButtonTf").GetComponent<MeshRenderer>().renderer.enabled = false;
                UnityEngine.Vector3 textPosition = item.FindChild("Activity_Item_Text").transform.localPosition;
                textPosition.y = 0.358546f;
                item.FindChild("Activity_Item_Text").transform.localPosition = textPosition;
                text.text = "已结束";
            }
            else if (RuntimeServices.EqualityOperator(global::Reflect.field(Activity, "Status"), 0))
            {
                UnityEngine.Vector3 buttonPosition = item.FindChild("Activity_Button").transform.localPosition;
                buttonPosition.x = 3.424535f;
                item.FindChild("Activity_Button").transform.localPosition = buttonPosition;
                // The button label comes from the activity Type through getButtonText.
                button.text = this.getButtonText(RuntimeServices.UnboxInt32(global::Reflect.field(Activity, "Type")));
                if (RuntimeServices.ToBool(global::Reflect.field(Activity, "Auto")))
                {
                    UnityEngine.Vector3 textPosition = item.FindChild("Activity_Item_Text").transform.localPosition;
                    textPosition.y = 0.06990885f;
                    item.FindChild("Activity_Item_Text").transform.localPosition = textPosition;
                    text.text = "已自动参加";
                }
                else
                {
                    UnityEngine.Vector3 textPosition = item.FindChild("Activity_Item_Text").transform.localPosition;
                    // With no auto-join the status label is moved to y -1000, out of view, instead
                    // of being disabled.
                    textPosition.y = -1000;
                    item.FindChild("Activity_Item_Text").transform.localPosition = textPosition;
                }
            }
            else if (RuntimeServices.EqualityOperator(global::Reflect.field(Activity, "Status"), -1))
            {
                UnityEngine.Vector3 buttonPosition = item.FindChild("Activity_Button").transform.localPosition;
                buttonPosition.x = 40;
                item.FindChild("Activity_Button").transform.localPosition = buttonPosition;
                item.FindChild("Activity_Button/Activity_Text_ButtonTf").GetComponent<MeshRenderer>().renderer.enabled = false;
                UnityEngine.Vector3 textPosition = item.FindChild("Activity_Item_Text").transform.localPosition;
                textPosition.y = 0.358546f;
                item.FindChild("Activity_Item_Text").transform.localPosition = textPosition;
                text = ((UnityEngine.TextMesh)item.FindChild("Activity_Item_Text").GetComponent(typeof(UnityEngine.TextMesh)));
                text.text = "非活动时间";
            }
        }
        // Pages round up: 9 rows gives ceil(2.25) = 3 pages, and an empty list gives 0.
        int allPageNum = ((int)UnityEngine.Mathf.Ceil((itemCount / this.EachPageShowNum)));
        Page_Drag PageScript = ((Page_Drag)this.gameObject.GetComponent("Page_Drag"));
        PageScript.init_page_info(allPageNum, this.CurrentPage, this.EachPageDis);
    }
    
    /// <summary>
    /// DestroyImmediate removes every row before the new ones are created in the same call; Clear
    /// then empties AllItem so a later Init cannot destroy the same rows twice.
    /// </summary>
    public virtual void destoryHeroList()
    {
    {
        int i = 0;
        int ender = this.AllItem.Count;
        while (i < ender)
        {
            UnityEngine.Transform item = (this.AllItem[i] as UnityEngine.Transform);
            UnityEngine.Object.DestroyImmediate(item.gameObject);
            i++;
        }
    }
        this.AllItem.Clear();
    }
    
    /// <summary>
    /// Maps Type 0, 1 and 2 to three fixed button labels; any other value returns null.
    /// </summary>
    public virtual string getButtonText(int _id)
    {
        string result = null;
        int item = _id;
        if (item == 0)
    {
        result = "挑战";
    }
        else
    {
        if (item == 1)
    {
        result = "领取";
    }
        else
    {
        if (item == 2)
    {
        result = "参加";
    }
    }
    }
        return result;
    }
    
    public virtual void Main()
    {
    }
}
