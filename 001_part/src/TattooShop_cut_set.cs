/*
 * Creates and fills the shop's item slots. Create_all_Ietm clones Sell_Item into a paged grid of 3
 * columns and 4 rows per page (12 per page). Create_Ietm shows the first N slots by their local z.
 * Set_Item_Data writes one item's button ids, level tag, picture, name and price into a slot.
 * Create_all_Ietm must run first, because the other methods index AllItems.
 */
using UnityEngine;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;

[System.Serializable]
public class TattooShop_cut_set : MonoBehaviour
{

    public TattooShop_cut_set()
    {
    }

    [System.NonSerialized]
    static float V_length = 2.027227f;
    [System.NonSerialized]
    static float H_length = 0.892574f;
    [System.NonSerialized]
    static float page_length = 6.226563f;
    [System.NonSerialized]
    static int page_num = 2;
    [System.NonSerialized]
    static int page_has_num = 12;
    /// <summary>
    /// Slot Transforms in creation order; the list index is the item index.
    /// </summary>
    public System.Collections.ArrayList AllItems;
    public Transform Sell_Item;
    public Transform StartPoint;
    public int itemNums;
    private Common_Param_function CommonJs;

    public virtual void  Awake()
    {
        CommonJs = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
    }

    public virtual void  Create_all_Ietm(int ItemsNums)
    {
        AllItems = new System.Collections.ArrayList();
        for (int i = 0; i < ItemsNums; i++)
        {
            Vector3 position = new Vector3();
            // Uses integer division. For i=14: page 14/12=1, position in page 2, column 2, so x =
            // start + 6.226563 + 2*2.027227. For i=5: row 5/3=1, so y = start + 0.892574.
            position.x = StartPoint.position.x + i / page_has_num * page_length + (i % page_has_num % 3) * V_length;
            position.y = (StartPoint.position.y + (i % page_has_num) / 3 * H_length);
            position.z = StartPoint.position.z;
            Transform temp = (Transform)Transform.Instantiate(Sell_Item, position, Quaternion.identity) as Transform;
            // Setting parent keeps the world position computed above.
            temp.parent = this.gameObject.transform;
            temp.gameObject.name = RuntimeServices.op_Addition("TattooShop_cut_item", i);
            AllItems.Add(temp);
        }
        itemNums = AllItems.Count;
    }

    /// <summary>
    /// Every slot is first reset to local z -2, then slots at index ItemsNums and above go to z 50.
    /// With 24 slots and 10 items, slots 0–9 sit at -2 and 10–23 at 50.
    /// </summary>
    public virtual void  Create_Ietm(int ItemsNums)
    {
        for (int i = 0; i < AllItems.Count; i++)
        {
            Transform temp = default(Transform);
            temp = AllItems[i] as Transform;
            Vector3 local_position = temp.transform.localPosition;
            local_position.z = -2;
            temp.transform.localPosition = local_position;
            if (i < ItemsNums)
            {
                continue;
            }
            else
            {
                local_position = temp.transform.localPosition;
                local_position.z = 50;
                temp.transform.localPosition = local_position;
            }
        }
    }

    /// <summary>
    /// num must be below AllItems.Count. Both the buy button and the picture get the item's Index
    /// as ItemId.
    /// </summary>
    public virtual void  Set_Item_Data(int num, haxe.lang.DynamicObject e)
    {
        Transform ObjTemp = AllItems[num] as Transform;
        GameObject Buy_btn = ObjTemp.FindChild("TattooShop_buy_btn").gameObject;
        GameObject pic = ObjTemp.FindChild("TattooShop_Item_pic").gameObject;
        GameObject item_name_text = ObjTemp.FindChild("TattooShop_item_name_text").gameObject;
        GameObject item_price_text = ObjTemp.FindChild("TattooShop_item_price_text").gameObject;
        TattooShop_Buy_Btn Buy_btnJs = (TattooShop_Buy_Btn)Buy_btn.GetComponent("TattooShop_Buy_Btn");
        Buy_btnJs.ItemId = Reflect.field(e,"Index");

        GameObject activate_tag = ObjTemp.FindChild("TattooShop_activate_tag").gameObject;
        GameObject item_Level_text = ObjTemp.FindChild("TattooShop_item_Level_text").gameObject;

        // Level "NoActive" puts the activate tag at local y 0 and clears the level text. Any other
        // level moves the tag to -20 and shows the level.
        if (RuntimeServices.EqualityOperator(Reflect.field(e,"Level"), "NoActive"))
        {
            set_gameobject_show_hide(activate_tag, 0);
            set_gameobject_text_contents(item_Level_text, string.Empty, string.Empty);
        }
        else
        {
            set_gameobject_show_hide(activate_tag, -20);
            set_gameobject_text_contents(item_Level_text, RuntimeServices.op_Addition(Reflect.field(e,"Level"), string.Empty), string.Empty);
        }

        TattooShop_Buy_Btn pic_Js = (TattooShop_Buy_Btn)pic.GetComponent("TattooShop_Buy_Btn");
        pic_Js.ItemId = Reflect.field(e,"Index");
        pic_position_set(pic, (haxe.lang.DynamicObject)Reflect.field(e,"Map"));
        // Quality is passed as the colour name, so the name text's material comes from
        // CommonJs.get_text_color.
        set_gameobject_text_contents(item_name_text, (string)Reflect.field(e,"Name"), (string)Reflect.field(e,"Quality"));
        set_gameobject_text_contents(item_price_text, RuntimeServices.op_Addition(Reflect.field(e,"Points"), ""), string.Empty);
    }

    /// <summary>
    /// Sets only the local y to _p; x and z are kept.
    /// </summary>
    public virtual void  set_gameobject_show_hide(GameObject obj, float _p)
    {
        float pos = _p;
        Vector3 local_position = obj.transform.localPosition;
        local_position.y = pos;
        obj.transform.localPosition = local_position;
    }

    public virtual void  set_gameobject_text_contents(GameObject obj, string text_s, string color)
    {
        TextMesh mesh_text = null;
        mesh_text = (TextMesh)obj.GetComponent(typeof(TextMesh));
        mesh_text.text = text_s;
        // An empty colour keeps the object's current material.
        if (color != string.Empty)
        {
            ((MeshRenderer)obj.GetComponent(typeof(MeshRenderer))).renderer.material = CommonJs.get_text_color(color);
        }
    }

    /// <summary>
    /// p must carry X and Y values that unbox to float. These set the sprite coordinates before the
    /// mesh UVs are rebuilt.
    /// </summary>
    public virtual void  pic_position_set(GameObject obj, haxe.lang.DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV _2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
        _2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
        _2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
        _2D_Tile_Sprite_MeshUV.set_mesh_uv();
    }

    public virtual void  Main()
    {
    }
}
