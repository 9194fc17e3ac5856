/*
 * Item detail and purchase panel. An "Init" on "on_HxTattooShopInfo" loads an item's id, index,
 * maximum quantity and unit points, and resets the quantity to 1. Plus and Reduction keep the
 * quantity within 1..Shop_Max_num and redraw the quantity and total price. Look, Hide and Sure
 * post "main_on_event" clicks, and Sure carries Shop_ID and Shop_NUM. Show and Hide set
 * ClickLayer.NowClickLayer and play the window animation.
 */
using UnityEngine;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;

[System.Serializable]
public class TattooShop_info_accept : MonoBehaviour
{

    public TattooShop_info_accept()
    {
    }

    /// <summary>
    /// Item id from Init's "Id", sent back by Sure.
    /// </summary>
    string Shop_ID;
    int Shop_Index;
    /// <summary>
    /// Current purchase quantity, kept between 1 and Shop_Max_num by Plus and Reduction.
    /// </summary>
    int Shop_NUM;
    int Shop_Max_num;
    /// <summary>
    /// Unit price from Init's "Point"; the total shown is Shop_NUM times this.
    /// </summary>
    int point_num;

    public virtual void  Awake()
    {
        // Before any Init, both the quantity and the maximum are 1, so Plus changes nothing.
        Shop_NUM = 1;
        Shop_Max_num = 1;
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooShopInfo");
    }

    public virtual void  HxTatooShopInfo_Hide()
    {
        haxe.lang.DynamicObject map = new haxe.lang.DynamicObject();
        Reflect.setField(map,"EventType", "click");
        Reflect.setField(map,"EventNode", "TattooShop");
        Reflect.setField(map,"EventFrom", "UITattooShopInfo");
        Reflect.setField(map,"EventThingsName", "Hide");
        Reflect.setField(map,"EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", map);
    }

    public virtual void  HxTatooShopInfo_Look()
    {
        haxe.lang.DynamicObject map = new haxe.lang.DynamicObject();
        Reflect.setField(map, "EventType", "click");
        Reflect.setField(map, "EventNode", "TattooShop");
        Reflect.setField(map, "EventFrom", "UITattooShop");
        Reflect.setField(map, "EventThingsName", "Tips");
        // Look sends the item's index under the event name "Tips".
        Reflect.setField(map, "EventParam", Shop_Index);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", map);
    }

    public virtual void  HxTatooShopInfo_Plus()
    {
        // Capped at the maximum. With Max 3 and unit price 50, Plus at 3 stays at 3 and the price
        // text shows 150.
        if (Shop_NUM < Shop_Max_num)
            Shop_NUM++;
        TextMesh mesh_text = null;

        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_nums_text").GetComponent("TextMesh");
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, Shop_NUM);

        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_prices_text").GetComponent("TextMesh");
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, (Shop_NUM * point_num));
    }

    public virtual void  HxTatooShopInfo_Reduction()
    {
        // Never goes below 1.
        if (Shop_NUM > 1)
            Shop_NUM--;
        TextMesh mesh_text = null;

        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_nums_text").GetComponent("TextMesh");
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, Shop_NUM);

        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_prices_text").GetComponent("TextMesh");
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, (Shop_NUM * point_num));
    }

    public virtual void  HxTatooShopInfo_Sure()
    {
        haxe.lang.DynamicObject map = new haxe.lang.DynamicObject();
        Reflect.setField(map, "Shop_ID", Shop_ID);
        Reflect.setField(map, "Shop_NUM", Shop_NUM);

        haxe.lang.DynamicObject map_main = new haxe.lang.DynamicObject();
        Reflect.setField(map_main, "EventType", "click");
        Reflect.setField(map_main, "EventNode", "TattooShop");
        Reflect.setField(map_main, "EventFrom", "UITattooShopInfo");
        Reflect.setField(map_main, "EventThingsName", "Sure");
        // The id and quantity are nested as the EventParam of the outer event.
        Reflect.setField(map_main, "EventParam", map);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", map_main);
    }

    public virtual void  on_HxTattooShopInfo(Notification e)
    {
        object temp_MessageName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(temp_MessageName, "Init"))
        {
            on_HxTattooShopInfo_Init((haxe.lang.DynamicObject)Reflect.field(e.data, "EventParam"));
        }
        else if (RuntimeServices.EqualityOperator(temp_MessageName, "Hide"))
        {
            // Hide sets the click layer to 1, and Show sets it to 2.
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Hide");
        }
        else if (RuntimeServices.EqualityOperator(temp_MessageName, "Show"))
        {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
    }

    public virtual void  on_HxTattooShopInfo_Init(haxe.lang.DynamicObject _v)
    {
        float V_temp;
        Vector3 pos;

        // Max, Index and Point are unboxed as int, and Id is cast to string.
        Shop_Max_num = RuntimeServices.UnboxInt32(Reflect.field(_v, "Max"));
        Shop_Index = RuntimeServices.UnboxInt32(Reflect.field(_v, "Index"));
        Shop_ID = (string)Reflect.field(_v,"Id");

        haxe.lang.DynamicObject MapV = (haxe.lang.DynamicObject)Reflect.field(_v, "Map");

        Transform _2D_surface_body = transform.Find("TattooShop_Item_pic");

        The_2D_Tile_Sprite_MeshUV Spic_2Dto3D = (The_2D_Tile_Sprite_MeshUV)_2D_surface_body.GetComponent("The_2D_Tile_Sprite_MeshUV");
        Spic_2Dto3D.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(MapV,"X"));
        Spic_2Dto3D.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(MapV, "Y"));
        Spic_2Dto3D.set_mesh_uv();

        ColorTextMain _Info_tips_TextMesh = (ColorTextMain)transform.Find("TattooShop_Item_Info_tips").GetComponent("ColorTextMain");
        _Info_tips_TextMesh.change_text((string)Reflect.field(_v, "Name"));

        // NeedActivate true places the activate marker at local y 0.6735131; otherwise it moves to
        // -30.
        if (RuntimeServices.ToBool(Reflect.field(_v, "NeedActivate")) == true)
        {
            V_temp = 0.6735131f;
            pos = _2D_surface_body.Find("TattooShop_activate").transform.localPosition;
            pos.y = V_temp;
            _2D_surface_body.Find("TattooShop_activate").transform.localPosition = pos;
        }
        else
        {
            V_temp = -30;
            pos = _2D_surface_body.Find("TattooShop_activate").transform.localPosition;
            pos.y = V_temp;
            _2D_surface_body.Find("TattooShop_activate").transform.localPosition = pos;
        }
        TextMesh mesh_text = null;

        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_prices_text").GetComponent("TextMesh");
        point_num = RuntimeServices.UnboxInt32(Reflect.field(_v, "Point"));
        // The price text starts at the unit price, which matches a quantity of 1.
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, point_num);

        // The quantity is reset on every Init, so a new item does not inherit the previous
        // quantity.
        Shop_NUM = 1;
        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_nums_text").GetComponent("TextMesh");
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, Shop_NUM);

        // A child of the price text shows the item's Type.
        mesh_text = (TextMesh)transform.Find("TattooShop_Item_Info_prices_text/TattooShop_Item_Info_prices").GetComponent("TextMesh");
        mesh_text.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Type"));
    }

    public virtual void Main()
    {
    }
}
