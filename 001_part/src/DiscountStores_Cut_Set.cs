/*
 * Lays out and fills the discount shop's item cards as children of this object, in pages of four
 * arranged two across and two down. Create_all_Ietm starts a new card list, Create_Ietm grows the
 * existing one and hides cards past the requested count, and Set_Item_Data and time_text_set write
 * into a card chosen by its index in AllItems. Text colors come from the Common object's
 * Common_Param_function, looked up in Awake.
 */
using UnityEngine;

public class DiscountStores_Cut_Set : MonoBehaviour
{
    /// <summary>
    /// Cards in creation order; index i holds good i of the list the caller passes.
    /// </summary>
    public System.Collections.ArrayList AllItems;

    public Transform Discount_Item;

    /// <summary>
    /// Added to x for the second column of a page.
    /// </summary>
    [System.NonSerialized]
    private static float V_length = 2.327227f;
    [System.NonSerialized]
    private static float H_length = 1.352574f;

    [System.NonSerialized]
    private static float page_length = 5.11094f;

    [System.NonSerialized]
    private static int page_has_num = 4;

    public Transform StartPoint;

    private Common_Param_function CommonJs;

    public void Awake()
    {
        CommonJs = GameObject.Find("Common").GetComponent("Common_Param_function") as Common_Param_function;
    }

    public void Create_all_Ietm(int ItemsNums)
    {
        AllItems = new System.Collections.ArrayList();

        for (int i = 0; i < ItemsNums; i++)
        {
            Vector3 Pos = new Vector3();
            // Integer division runs before the float multiply. For i = 6: page 6 / 4 = 1, slot 2,
            // so x = 5.11094 + (2 % 2 = 0) * 2.327227 = 5.11094 and y = 2 / 2 * 1.352574 =
            // 1.352574; i = 5 gives slot 1, x = 7.438167, y = 0.
            Pos.x = i / page_has_num * page_length + i % page_has_num % 2 * V_length;
            Pos.y = i % page_has_num / 2 * H_length;
            Pos.z = 2;

            Transform temp_p = Instantiate(Discount_Item, Pos, Quaternion.identity) as Transform;
            // Setting the parent after Instantiate keeps the world position computed above.
            temp_p.parent = gameObject.transform;

            temp_p.gameObject.name = "Discount_cut_item" + i;

            AllItems.Add(temp_p);
        }
    }

    /// <summary>
    /// Creates any cards missing up to ItemsNums and removes none: every card is first shown at
    /// z = 2, then those past ItemsNums are pushed to z = 50 so empty slots vanish.
    /// </summary>
    public void Create_Ietm(int ItemsNums)
    {
        // Starts at the current count, so only the shortfall is instantiated; when ItemsNums is at
        // or below the count nothing is added.
        for (int i = AllItems.Count; i < ItemsNums; i++)
        {
            Vector3 Pos = new Vector3();
            Pos.x = i / page_has_num * page_length + i % page_has_num % 2 * V_length;
            Pos.y = i % page_has_num / 2 * H_length;
            Pos.z = 2;

            Transform temp_n = Instantiate(Discount_Item, Pos, Quaternion.identity) as Transform;
            temp_n.parent = gameObject.transform;
            temp_n.gameObject.name = "Discount_cut_item" + i;

            AllItems.Add(temp_n);
        }

        for (int i = 0; i < AllItems.Count; i++)
        {
            Transform temp_p = AllItems[i] as Transform;

            // Resetting each card first lets one hidden by an earlier, shorter list reappear once
            // the list grows back.
            int show = 2;
            Vector3 showPos = temp_p.transform.localPosition;
            showPos.z = show;
            temp_p.transform.localPosition = showPos;

            if (i >= ItemsNums)
            {
                int hide = 50;
                Vector3 hidePos = temp_p.transform.localPosition;
                hidePos.z = hide;
                temp_p.transform.localPosition = hidePos;
            }
        }
    }

    public void Set_Item_Data(int num, haxe.lang.DynamicObject e)
    {
        // num must be below AllItems.Count.
        Transform temp_p = AllItems[num] as Transform;

        GameObject temp_m = temp_p.FindChild("DiscountItembuy_btn").gameObject;
        GameObject temp_m1 = temp_p.FindChild("DiscountItem_Item_pic").gameObject;
        GameObject temp_m2 = temp_p.FindChild("DiscountItem_item_time_text").gameObject;
        GameObject temp_m3 = temp_p.FindChild("DiscountItem_item_name_text").gameObject;
        GameObject temp_m4 = temp_p.FindChild("DiscountItem_num_text").gameObject;
        GameObject temp_m5 = temp_p.FindChild("DiscountItem_item_price_text").gameObject;
        GameObject temp_m6 = temp_p.FindChild("DiscountItem_item_discount_price_text").gameObject;

        DiscountStores_Click_Event temp_c = temp_m.GetComponent("DiscountStores_Click_Event") as DiscountStores_Click_Event;

        temp_c.ItemId = Reflect.field(e, "id") as string;

        GameObject temp_m7 = temp_p.FindChild("DiscountItem_effect_show").gameObject;

        // isshow is converted to double so integer or floating values both compare with 1; 1 puts
        // the effect at y = 0, anything else at y = -20 (80 - 100).
        if (System.Convert.ToDouble(Reflect.field(e, "isshow")) == 1)
        {
            int pos = 0;
            Vector3 effectPos = temp_m7.transform.localPosition;
            effectPos.y = pos;
            temp_m7.transform.localPosition = effectPos;
        }
        else
        {
            int pos2 = 80;
            pos2 = pos2 - 100;
            Vector3 effectPos2 = temp_m7.transform.localPosition;
            effectPos2.y = pos2;
            temp_m7.transform.localPosition = effectPos2;
        }

        // The picture carries the same id as the buy button, so either one reports this good when
        // clicked.
        temp_c = temp_m1.GetComponent("DiscountStores_Click_Event") as DiscountStores_Click_Event;
        temp_c.ItemId = Reflect.field(e, "id") as string;

        pic_position_set(temp_m1, Reflect.field(e, "point") as haxe.lang.DynamicObject);

        set_gameobject_text_contents(temp_m3, Reflect.field(e, "name") as string, Reflect.field(e, "nameColor") as string);

        // An empty color leaves the current material, so only the name text is recolored.
        set_gameobject_text_contents(temp_m5, Reflect.field(e, "oldprice") + "", "");
        set_gameobject_text_contents(temp_m6, Reflect.field(e, "newprice") + "", "");
        set_gameobject_text_contents(temp_m4, Reflect.field(e, "num") + "", "");
    }

    public void time_text_set(int num, string timeTextString)
    {
        Transform temp_p = AllItems[num] as Transform;

        GameObject timeText = temp_p.FindChild("DiscountItem_item_time_text").gameObject;

        // Prepends a fixed label to the countdown text the caller supplies.
        set_gameobject_text_contents(timeText, "倒计时：" + timeTextString, "");
    }

    /// <summary>
    /// Sets only local y, keeping x and z.
    /// </summary>
    public void set_gameobject_show_hide(GameObject obj, float _p)
    {
        float p = _p;

        Vector3 objPos = obj.transform.localPosition;
        objPos.y = p;
        obj.transform.localPosition = objPos;
    }

    public void set_gameobject_text_contents(GameObject obj, string text_s, string color)
    {
        TextMesh text_temp = null;
        text_temp = obj.GetComponent(typeof(TextMesh)) as TextMesh;
        text_temp.text = text_s;

        // A non-empty color name swaps the text's material for the one Common_Param_function
        // returns.
        if (color != "")
            (obj.GetComponent(typeof(MeshRenderer)) as MeshRenderer).renderer.material = CommonJs.get_text_color(color);
    }

    public void pic_position_set(GameObject obj, haxe.lang.DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV p_mesh = obj.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
        p_mesh.SpriteX = System.Convert.ToSingle(Reflect.field(p, "X"));
        p_mesh.SpriteY = System.Convert.ToSingle(Reflect.field(p, "Y"));
        p_mesh.set_mesh_uv();
    }
}
