/*
 * Drives the tattoo activation panel from "on_HxTattooActivate" notifications. Awake caches the
 * shared Common_Param_function, registers the observer and moves this object under the same parent
 * as the "Tattoo_frame_center" object. The handler dispatches on EventThingsName: "Init" fills the
 * buttons from the event's Data array, while "Show" and "Hide" swap the y positions of this panel
 * and the center frame. Each filled button's Tatoo_activate_Info_Check receives the item's Index,
 * which it posts back when clicked.
 */
using System; 
using Boo.Lang.Runtime;
using haxe.lang; 
using UnityEngine; 
using UnityScript.Lang;

[Serializable]
public class Tatoo_frame_center_activation : MonoBehaviour
{
    /// <summary>
    /// Init shows or hides these two transforms together depending on how many items arrive, and it
    /// reads only entries 0 and 1.
    /// </summary>
    public Transform[] tatoo_trans;
    /// <summary>
    /// One button root per data item, matched by the item's position in Data, so it needs at least
    /// as many entries as the largest Data array.
    /// </summary>
    public Transform[] Btn_trans;
    private Common_Param_function my_Common;
    private GameObject Tatoo_center_gameobject;
    public virtual void Awake()
    {
        this.my_Common = (Common_Param_function)((Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function"));
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxTattooActivate");
        this.Tatoo_center_gameobject = GameObject.Find("Tattoo_frame_center");
        // Makes this panel a sibling of the center frame; both Find lookups need the named objects
        // in the scene.
        this.transform.parent = this.Tatoo_center_gameobject.transform.parent;
    }

    public virtual void on_HxTattooActivate(Notification e)
    {
        // Only "Init", "Show" and "Hide" act; any other EventThingsName is ignored.
        object __temp10 = Reflect.field(e.data,"EventThingsName");
        if (RuntimeServices.EqualityOperator(__temp10,"Init"))
        {
            Tatoo_frame_center_activation tempVar_ = this;
            object tt = Reflect.field(e.data,"EventParam");
            // EventParam that is not already a DynamicObject is coerced to one before Init reads
            // its Data field.
            if (!(tt is DynamicObject)) tt = RuntimeServices.Coerce(tt, typeof(DynamicObject));
            tempVar_.on_HxTattooActivate_Init(((DynamicObject)(tt)));
        }
        else
        {
            float temp_63;
            Vector3 temp_64;
            float temp_65;
            Vector3 temp_66;
            int temp_67;
            Vector3 temp_68;
            float temp_69;
            Vector3 temp_70;
            int temp_71;
            Vector3 temp_72;
            if (RuntimeServices.EqualityOperator(__temp10,"Show"))
            {
                // Show: the panel takes the center frame's local x as its world x and world y
                // 0.1155109, then the center frame moves to local y -20.
                temp_63 = this.Tatoo_center_gameobject.transform.localPosition.x;
                temp_64 = this.transform.position;
                float temp_73 = (float)temp_63;
                temp_64.x = temp_73;
                Vector3 pos16 = temp_64;
                this.transform.position = pos16;
                temp_65 = 0.1155109f;
                temp_66 = this.transform.position;
                float temp_74 = (float)temp_65;
                temp_66.y = temp_74;
                Vector3 pos17 = temp_66;
                this.transform.position = pos17;
                temp_67 = -20;
                temp_68 = this.Tatoo_center_gameobject.transform.localPosition;
                float temp_75 = (float)temp_67;
                temp_68.y = temp_75;
                Vector3 pos18 = temp_68;
                this.Tatoo_center_gameobject.transform.localPosition = pos18;
            }
            else
            {
                if (RuntimeServices.EqualityOperator(__temp10,"Hide"))
                {
                    // Hide reverses Show: the center frame returns to local y 0.1155109 and this
                    // panel goes to world y -20, keeping the x that Show gave it.
                    temp_69 = 0.1155109f;
                    temp_70 = this.Tatoo_center_gameobject.transform.localPosition;
                    float temp_76 = (float)temp_69;
                    temp_70.y = temp_76;
                    Vector3 pos19 = temp_70;
                    this.Tatoo_center_gameobject.transform.localPosition = pos19;
                    temp_71 = -20;
                    temp_72 = this.transform.position;
                    float temp_77 = (float)temp_71;
                    temp_72.y = temp_77;
                    Vector3 pos20 = temp_72;
                    this.transform.position = pos20;
                }
            }
        }
    }

    public virtual void on_HxTattooActivate_Init(DynamicObject _v)
    {
        object __temp11 = Reflect.field(_v,"Data");
        object __temp12 = __temp11;
        // Data is coerced to an Array here for its length, and the coercion is repeated for each
        // item read in the loop below.
        if (!(__temp11 is Array)) __temp12 = RuntimeServices.Coerce(__temp12, typeof(Array));
        int dataCount = HxArray.getLength(((Array)(__temp12)));
        // With two or more items both tatoo_trans sit at local y 0, and with one or none both go
        // to y -20; for example, a Data of 3 items raises them and a Data of 1 lowers them.
        if (dataCount > 1)
        {
            int temp_78 = 0;
            Vector3 temp_79 = this.tatoo_trans[0].localPosition;
            float temp_80 = (float)temp_78;
            temp_79.y = temp_80;
            Vector3 pos21 = temp_79;
            this.tatoo_trans[0].localPosition = pos21;
            int temp_81 = 0;
            Vector3 temp_82 = this.tatoo_trans[1].localPosition;
            float temp_83 = (float)temp_81;
            temp_82.y = temp_83;
            Vector3 pos22 = temp_82;
            this.tatoo_trans[1].localPosition = pos22;
        }
        else
        {
            int temp_84 = -20;
            Vector3 temp_85 = this.tatoo_trans[0].localPosition;
            float temp_86 = (float)temp_84;
            temp_85.y = temp_86;
            Vector3 pos23 = temp_85;
            this.tatoo_trans[0].localPosition = pos23;
            int temp_87 = -20;
            Vector3 temp_88 = this.tatoo_trans[1].localPosition;
            float temp_89 = (float)temp_87;
            temp_88.y = temp_89;
            Vector3 pos24 = temp_88;
            this.tatoo_trans[1].localPosition = pos24;
        }
        {
            int _g = 0;
            while (_g < dataCount)
            {
                // Item i fills Btn_trans[i], whose children are found by base name plus i, so item
                // 0 uses "Tattoo_frame_center_activation_Pic_button0".
                int i = _g++;
                object __temp13 = __temp11;
                if (!(__temp11 is Array)) __temp13 = RuntimeServices.Coerce(__temp13, typeof(Array));
                object data_item_c = HxArray.getChildByIndex(((Array)(__temp13)),i);
                Transform btn_item_T_font = ((Transform)this.Btn_trans[i].FindChild(RuntimeServices.op_Addition("Tattoo_frame_center_activation_Pic_button",i)));
                The_2D_Tile_Sprite_MeshUV tattoo_Item_script = (The_2D_Tile_Sprite_MeshUV)((The_2D_Tile_Sprite_MeshUV)btn_item_T_font.GetComponent("The_2D_Tile_Sprite_MeshUV"));
                object __temp14 = Reflect.field(data_item_c,"Map");
                if (!(__temp14 is DynamicObject)) __temp14 = RuntimeServices.Coerce(__temp14, typeof(DynamicObject));
                // The item's Map X and Y become the icon's SpriteX and SpriteY before set_mesh_uv
                // is called.
                DynamicObject tempObj = (DynamicObject)__temp14;
                tattoo_Item_script.SpriteX = ((float)(RuntimeServices.UnboxSingle(Reflect.field(tempObj,"X"))));
                tattoo_Item_script.SpriteY = ((float)(RuntimeServices.UnboxSingle(Reflect.field(tempObj,"Y"))));
                tattoo_Item_script.set_mesh_uv();
                string nameItem_font = RuntimeServices.op_Addition("Tattoo_frame_center_activation_Pic_button_Lv_text",i);
                // Level and Name are turned into text by appending them to an empty string, so
                // numeric values display as well as strings.
                string nameCount_str = RuntimeServices.op_Addition(string.Empty,Reflect.field(data_item_c,"Level"));
                Transform nameItem_T_font = ((Transform)this.Btn_trans[i].FindChild(nameItem_font));
                TextMesh nameText_font = (TextMesh)((TextMesh)nameItem_T_font.GetComponent(typeof(TextMesh)));
                nameText_font.text = nameCount_str;
                string _nameItem_font = RuntimeServices.op_Addition("Tattoo_frame_center_activation_Pic_button_name_text",i);
                string _nameCount_str = RuntimeServices.op_Addition(string.Empty,Reflect.field(data_item_c,"Name"));
                Transform _nameItem_T_font = ((Transform)this.Btn_trans[i].FindChild(_nameItem_font));
                TextMesh _nameText_font = (TextMesh)((TextMesh)_nameItem_T_font.GetComponent(typeof(TextMesh)));
                _nameText_font.text = _nameCount_str;
                MeshRenderer meshRender = ((MeshRenderer)((MeshRenderer)_nameItem_T_font.GetComponent(typeof(MeshRenderer))));
                Common_Param_function tempVar24 = this.my_Common;
                object __temp15 = Reflect.field(data_item_c,"Quality");
                if (!(__temp15 is string)) __temp15 = RuntimeServices.Coerce(__temp15, typeof(string));
                // The name label's material comes from get_text_color for the item's Quality
                // string.
                meshRender.renderer.material = tempVar24.get_text_color(((string)(__temp15)));
                Tatoo_activate_Info_Check tattooActivButton = (Tatoo_activate_Info_Check)((Tatoo_activate_Info_Check)btn_item_T_font.GetComponent("Tatoo_activate_Info_Check"));
                // The item's Index is stored on the icon's Tatoo_activate_Info_Check, which sends
                // it back as EventParam.Index when clicked.
                tattooActivButton.setId(RuntimeServices.UnboxInt32(Reflect.field(data_item_c,"Index")));
            }
        }
    }

    public virtual void Main()
    {
    }

}
