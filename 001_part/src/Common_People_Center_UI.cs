/*
 * Fills and animates the hero centre panel. On a Bag or Strengthen notification it writes six
 * equipment slots and the hero's name, level, stats and figure; on a show or hide notification it
 * plays the window animation and switches the slot buttons' layer. Each slot's
 * Common_People_Center_Button_Down_RT gets its item Id, slot index and panel mode here, and its
 * click and drag handlers later post these back. AllCenterEq_Btn is indexed directly from 0 to 5
 * and people_Trans from 0 to 2, so they need at least six and three entries.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class Common_People_Center_UI : MonoBehaviour
{

    /// <summary>
    /// Equipment slot buttons, one per slot index 0 to 5; the methods below look up their sprite,
    /// move, button-down and arrow components.
    /// </summary>
    public UnityEngine.Transform[] AllCenterEq_Btn = null;
    private Common_Param_function my_Common = null;
    /// <summary>
    /// Selection marker that center_set_select places over a slot.
    /// </summary>
    public Transform select_p_center = null;
    /// <summary>
    /// Three alternative figures; HxBagFrameAccept_Equip_TXT shows the one chosen by Sex.
    /// </summary>
    public Transform[] people_Trans = null;

    /// <summary>
    /// Registers for the two notification names handled below and caches the Common_Param_function
    /// from the object named Common, which supplies the level text materials.
    /// </summary>
    public virtual void Awake() {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertyCenter");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeopleCenterShowClose");
        this.my_Common = (Common_Param_function) GameObject.Find("Common").GetComponent("Common_Param_function");
    }

    /// <summary>
    /// Bag fills the slots in mode 1 and Strengthen in mode 2, the same numbers
    /// Common_People_Center_Button_Down_RT uses for menu_f; any other EventNode is ignored.
    /// </summary>
    public virtual void on_HxPeoplePropertyCenter(Notification e) {
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "Bag")) {
            this.HxBagFrameAccept_EquipInit((((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"))), 1);
        } else {
            if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "Strengthen")) {
                this.HxBagFrameAccept_EquipInit((((haxe.lang.DynamicObject) Reflect.field(e.data, "EventParam"))), 2);
            }
        }
    }

    /// <summary>
    /// Moves the first six slot buttons, their direct children and each child's bg child onto
    /// _layer and sets each GuiButton's GUI2D to match. The show/hide handler passes 9 on show and
    /// 8 on hide for the Bag panel. Deeper descendants other than bg are left on their old layer.
    /// </summary>
    public virtual void bag_set_bag_button_layer(int _layer) {
        for (int i = 0; i < 6; i++) {
            Common_frame_Button_Move buttonMove = (Common_frame_Button_Move) this.AllCenterEq_Btn[i].gameObject.GetComponent("Common_frame_Button_Move");
            GuiButton guiButton = (GuiButton) this.AllCenterEq_Btn[i].gameObject.GetComponent("GuiButton");
            guiButton.GUI2D = _layer;
            ((Transform) this.AllCenterEq_Btn[i].transform).gameObject.layer = _layer;
            Transform child;
            System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerator) UnityScript.Lang.UnityRuntimeServices.GetEnumerator(((Transform) this.AllCenterEq_Btn[i].transform)));
            while (enumerator.MoveNext()) {
                child = (Transform) enumerator.Current;
                child.gameObject.layer = _layer;
                UnityScript.Lang.UnityRuntimeServices.Update(enumerator, child);
                if (((UnityEngine.Object) child.Find("bg")) != null) {
                    child.Find("bg").gameObject.layer = _layer;
                    UnityScript.Lang.UnityRuntimeServices.Update(enumerator, child);
                }
            }
        }
    }

    /// <summary>
    /// num is a slot index 0 to 5 or -1. A slot index puts the marker at that button's world
    /// position offset by -0.03885 in x and -0.033023 in y; -1 drops it to y -30, the value the
    /// other methods also assign to their hidden positions.
    /// </summary>
    public virtual void center_set_select(int num) {
        if (num != - 1) {
            Vector3 selectPosition = this.select_p_center.position;
            selectPosition.x = this.AllCenterEq_Btn[num].position.x - 0.03885f;
            this.select_p_center.position = selectPosition;
            selectPosition = this.select_p_center.position;
            selectPosition.y = this.AllCenterEq_Btn[num].position.y - 0.033023f;
            this.select_p_center.position = selectPosition;
        } else {
            Vector3 hiddenPosition = this.select_p_center.position;
            hiddenPosition.y = - 30f;
            this.select_p_center.position = hiddenPosition;
        }
    }

    /// <summary>
    /// Coroutine. Show plays Windows_Show and Hide plays Windows_Hide; in both cases the layer
    /// switch happens only when EventNode is Bag.
    /// </summary>
    public virtual System.Collections.IEnumerator on_HxPeopleCenterShowClose(Notification e) {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show")) {
            ((Animation) this.gameObject.animation).Play("Windows_Show");
            if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "Bag")) {
                this.bag_set_bag_button_layer(9);
            }
        } else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide")) {
            ((Animation) this.gameObject.animation).Play("Windows_Hide");
            if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventNode"), "Bag")) {
                this.bag_set_bag_button_layer(8);
            }
            // Waiting the full clip length lets the hide animation finish before the object named
            // Game_people_center(Clone) is destroyed, so the destroy runs only if the coroutine is
            // resumed to the end.
            yield return new WaitForSeconds(((Animation) this.gameObject.animation)["Windows_Hide"].clip.length);
            Object.DestroyImmediate(GameObject.Find("Game_people_center(Clone)"));
        }
    }

    /// <summary>
    /// Expects _v to hold an Equip array with at least six entries, an EmptyUV point with X and Y
    /// used for every empty slot, and the hero fields read by HxBagFrameAccept_Equip_TXT. The slots
    /// are filled first, then the text.
    /// </summary>
    public virtual void HxBagFrameAccept_EquipInit(haxe.lang.DynamicObject _v, int menu_f) {
        object Equip = Reflect.field(_v, "Equip");
        for (int i = 0; i < 6; i++) {
            this.HxBagFrameAccept_Equip(i, ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) Equip), i)), ((haxe.lang.DynamicObject) (Reflect.field(_v, "EmptyUV"))), menu_f);
        }
        this.HxBagFrameAccept_Equip_TXT(_v);
    }

    /// <summary>
    /// A slot counts as filled when its HeadPoint is truthy, and that point's X and Y become the
    /// sprite coordinates. An empty slot gets EmptyUV, combine flag 0, hidden level text and Index
    /// -1, which makes its click handler ignore clicks.
    /// </summary>
    public virtual void HxBagFrameAccept_Equip(int num, haxe.lang.DynamicObject _v, haxe.lang.DynamicObject _emp, int menu_f) {
        The_2D_Tile_Sprite_MeshUV spriteUV = (The_2D_Tile_Sprite_MeshUV) this.AllCenterEq_Btn[num].gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
        Transform levelText = this.AllCenterEq_Btn[num].FindChild("Level_Text");
        TextMesh levelMesh = (TextMesh) ((Transform) levelText).GetComponent(typeof(TextMesh));
        Common_People_Center_Button_Down_RT centerButton = (Common_People_Center_Button_Down_RT) this.AllCenterEq_Btn[num].gameObject.GetComponent("Common_People_Center_Button_Down_RT");
        Common_frame_Button_Move buttonMove = (Common_frame_Button_Move) this.AllCenterEq_Btn[num].gameObject.GetComponent("Common_frame_Button_Move");
        Common_arrow_Combine arrowCombine = (Common_arrow_Combine) ((Transform) this.AllCenterEq_Btn[num].FindChild("Arrow")).gameObject.GetComponent("Common_arrow_Combine");
        if (RuntimeServices.ToBool(Reflect.field(_v, "HeadPoint"))) {
            buttonMove.BtnAllive = true;
            // Strengthen mode turns dragging off. Nothing here turns it back on, so in bag mode
            // the slot keeps whatever drag setting it already had.
            if (menu_f == 2) {
                buttonMove.BtnCanDrag = false;
            }
            object headPointValue = Reflect.field(_v, "HeadPoint");
            haxe.lang.DynamicObject headPoint;
            headPoint = (haxe.lang.DynamicObject) headPointValue;
            spriteUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(headPoint, "X"));
            spriteUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(headPoint, "Y"));
            spriteUV.set_mesh_uv();
            // Combine is optional; without it the arrow keeps its previous flag.
            if (Reflect.hasField(_v, "Combine")) {
                arrowCombine.set_commbine_flag(RuntimeServices.UnboxInt32(Reflect.field(_v, "Combine")));
            }
            // Level 0 hides the label. Any other level reads with a plus sign, for example Level 5
            // shows "+5" raised to local y 0.1725739.
            if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Level"), 0)) {
                levelMesh.text = RuntimeServices.op_Addition("+", Reflect.field(_v, "Level"));
                Vector3 levelPosition = levelText.localPosition;
                levelPosition.y = 0.1725739f;
                levelText.localPosition = levelPosition;
            } else {
                levelMesh.text = string.Empty;
                Vector3 hiddenPosition = levelText.localPosition;
                hiddenPosition.y = - 30f;
                levelText.localPosition = hiddenPosition;
            }
            // IsDeify picks the red text material, otherwise yellow, both fetched from
            // Common_Param_function.
            if (RuntimeServices.ToBool(Reflect.field(_v, "IsDeify"))) {
                ((MeshRenderer) ((Transform) levelText).GetComponent(typeof(MeshRenderer))).renderer.material = this.my_Common.get_text_color("Red");
            } else {
                ((MeshRenderer) ((Transform) levelText).GetComponent(typeof(MeshRenderer))).renderer.material = this.my_Common.get_text_color("Yellow");
            }
            Common_People_Center_Button_Down_RT target = ((Common_People_Center_Button_Down_RT) centerButton);
            object idValue = Reflect.field(_v, "Id");
            string id = null;
            // Id may arrive as a non-string, so it is coerced before being stored on the button.
            if (idValue is string) {
                id = (string) idValue;
            } else {
                id = ((string) RuntimeServices.Coerce(idValue, typeof(string)));
            }
            target.set_Prop_param(id, num, menu_f);
        } else {
            buttonMove.BtnAllive = false;
            spriteUV = (The_2D_Tile_Sprite_MeshUV) this.AllCenterEq_Btn[num].gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV");
            spriteUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(_emp, "X"));
            spriteUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(_emp, "Y"));
            spriteUV.set_mesh_uv();
            arrowCombine.set_commbine_flag(0);
            Vector3 emptyPosition = levelText.localPosition;
            emptyPosition.y = - 30f;
            levelText.localPosition = emptyPosition;
            levelMesh.text = string.Empty;
            // Id "0" with Index -1 marks the slot empty for Common_People_Center_Button_Down_RT.
            centerButton.set_Prop_param("0", - 1, menu_f);
        }
    }

    /// <summary>
    /// Sends each value as a name/num pair to every set_TextMesh_gameobject receiver on this object
    /// and its children. The same textParam is rewritten between broadcasts; this works because
    /// BroadcastMessage calls its receivers before returning. The name's colour goes out separately
    /// with a Quality key.
    /// </summary>
    public virtual void HxBagFrameAccept_Equip_TXT(haxe.lang.DynamicObject _v) {
        int index = - 1;
        haxe.lang.DynamicObject textParam = new haxe.lang.DynamicObject();
        Reflect.setField(textParam, "name", "People_Property_Center_name");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Name"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        haxe.lang.DynamicObject colorParam = new haxe.lang.DynamicObject();
        Reflect.setField(colorParam, "name", "People_Property_Center_name");
        Reflect.setField(colorParam, "Quality", Reflect.field(_v, "Color"));
        this.gameObject.BroadcastMessage("set_MeshRenderer_gameobject", colorParam);
        Reflect.setField(textParam, "name", "People_Property_Center_level");
        // The level label is the Level value with a fixed suffix string appended.
        Reflect.setField(textParam, "num", RuntimeServices.op_Addition(Reflect.field(_v, "Level"), "级"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        // Stat labels 1 to 8 take Health, Attack, Armor, Speed, Accuracy, Miss, Crit and Ignore,
        // in that order.
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_1");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Health"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_2");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Attack"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_3");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Armor"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_4");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Speed"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_5");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Accuracy"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_6");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Miss"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_7");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Crit"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        Reflect.setField(textParam, "name", "People_Property_Center_property_num_8");
        Reflect.setField(textParam, "num", Reflect.field(_v, "Ignore"));
        this.gameObject.BroadcastMessage("set_TextMesh_gameobject", textParam);
        // Sex is shifted by one to index people_Trans: Sex -1 shows figure 0, 0 shows figure 1 and
        // 1 shows figure 2, each at its own local y, while every other figure drops to y -30. A
        // Sex outside -1 to 1 moves all three to y -30.
        index = RuntimeServices.UnboxInt32(Reflect.field(_v, "Sex"));
        index++;
        for (int i = 0; i < 3; i++) {
            if (i == index) {
                switch (i) {
                case 0:
                    Vector3 firstPosition = ((Transform) this.people_Trans[0]).localPosition;
                    firstPosition.y = 1.241621f;
                    ((Transform) this.people_Trans[0]).localPosition = firstPosition;
                    break;
                case 1:
                    Vector3 secondPosition = ((Transform) this.people_Trans[1]).localPosition;
                    secondPosition.y = 3.00319f;
                    ((Transform) this.people_Trans[1]).localPosition = secondPosition;
                    break;
                case 2:
                    Vector3 thirdPosition = ((Transform) this.people_Trans[2]).localPosition;
                    thirdPosition.y = 3.231504f;
                    ((Transform) this.people_Trans[2]).localPosition = thirdPosition;
                    break;
                }
            } else {
                Vector3 hiddenPosition = ((Transform) this.people_Trans[i]).localPosition;
                hiddenPosition.y = - 30f;
                ((Transform) this.people_Trans[i]).localPosition = hiddenPosition;
            }
        }
    }

    public virtual void Main() {}
}
