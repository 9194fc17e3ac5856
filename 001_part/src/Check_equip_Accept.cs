/*
 * Drives an equipment-inspection panel from notifications. Awake registers this component for two
 * notification names, and on_HxCheckEquipAceept routes each payload by its EventThingsName.
 * Depending on that name it re-posts the payload under another notification, fills six equipment
 * and eight tattoo slots, fills stat and fight-power text, or shows a tip. The Gather branch also
 * stores w_id. on_HxCheckEquipShowClose reads w_id when hiding: after the hide animation it
 * destroys the panel clone and, based on w_id, resets the click layer and moves one named window
 * back to x = 0. Gather data must therefore arrive before Hide for that restore to happen.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Check_equip_Accept : MonoBehaviour
{
    /// <summary>
    /// Window id read from the Gather payload's WindowId.WindId. The constructor sets it to -1,
    /// meaning none has been received, and in that case Hide skips the restore step.
    /// </summary>
    private int w_id;

    /// <summary>
    /// Equipment slots indexed 0 to 5 by HxCheckEquipTexEquipInit. Each slot needs Arrow and
    /// Level_Text children plus The_2D_Tile_Sprite_MeshUV and Check_equip_Down_Button_RT
    /// components, or the setters throw.
    /// </summary>
    public Transform[] check_equip_prop;

    /// <summary>
    /// Tattoo slots indexed 0 to 7. Each slot needs a child named level plus the same sprite and
    /// button components as the equipment slots.
    /// </summary>
    public Transform[] check_equip_tattoo;

    /// <summary>
    /// Tip panel that the CheckDrugsoul event moves into view and fills with text.
    /// </summary>
    public Transform checka_dansoul_tip;

    private Common_Param_function My_Common;

    public Check_equip_Accept() => w_id = -1;

    public virtual void Awake()
    {
        // The two registered names match the two handler methods below.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCheckEquipAceept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCheckEquipShowClose");
        // Requires a scene object named Common. If it is missing, Find returns null and this line
        // throws.
        My_Common = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
    }

    public virtual void on_HxCheckEquipAceept(Notification e)
    {
        // The payload is read by field name. Only the five names tested below do anything; any
        // other EventThingsName is ignored.
        object obj = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(obj, "SelectInit"))
        {
            // SelectInit and PropertyInit are not handled here. Their payload is re-posted
            // unchanged under a different notification name.
            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeoplePropertyPeople", e.data);
            return;
        }

        if (RuntimeServices.EqualityOperator(obj, "PropertyInit"))
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxPeopleCenterPropertyAccept", e.data);
            return;
        }

        if (RuntimeServices.EqualityOperator(obj, "TexEquipInit"))
        {
            // TexEquipInit and GatherInit carry their data in EventParam, which must be a
            // DynamicObject for these casts.
            HxCheckEquipTexEquipInit((DynamicObject)Reflect.field(e.data, "EventParam"));
            return;
        }

        if (RuntimeServices.EqualityOperator(obj, "GatherInit"))
        {
            HxCheckEquipGatherInit((DynamicObject)Reflect.field(e.data, "EventParam"));
            return;
        }

        if (RuntimeServices.EqualityOperator(obj, "CheckDrugsoul"))
        {
            // CheckDrugsoul places the tip at local (0, 0, 13) and raises the click layer to 2. It
            // then sets the tip's text from EventParam, which must be a string.
            checka_dansoul_tip.localPosition = new Vector3(0, 0, 13);
            ClickLayer.NowClickLayer = 2;
            ((ColorTextMain)((Transform)checka_dansoul_tip.Find("DanSoul_Des_instruct_equip_drug_tips")).GetComponent("ColorTextMain")).change_text((string)Reflect.field(e.data, "EventParam"));
        }
    }

    public virtual System.Collections.IEnumerator on_HxCheckEquipShowClose(Notification e)
    {
        // Only Show and Hide are handled; other names fall through and the coroutine ends at once.
        object obj = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(obj, "Show"))
        {
            // Show sets click layer 1, calls SetId with w_id and 31, and plays the show clip on
            // this object's Animation.
            ClickLayer.NowClickLayer = 1;
            Und3WindowId.SetId(w_id, 31);
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(obj, "Hide"))
        {
            animation.Play("Windows_Hide");
            // Waits the full length of the hide clip so the animation finishes before the panel
            // object named Check_equip(Clone) is destroyed.
            yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
            UnityEngine.Object.DestroyImmediate(GameObject.Find("Check_equip(Clone)"));
            // The restore runs only when GatherInit has stored an id. SetId gets the same two
            // values as in Show, with the argument order reversed.
            if (w_id != -1)
            {
                Und3WindowId.SetId(31, w_id);
                // Ids 12, 18, 11, 6 and 46 each set click layer 1 and move one named window's x to
                // 0, keeping its y and z. Find throws if that window is absent. Any id not listed
                // changes nothing further.
                switch (w_id)
                {
                    case 12:
                    {
                        ClickLayer.NowClickLayer = 1;
                        Vector3 localPosition = GameObject.Find("Ranking(Clone)").transform.position;
                        float x5 = 0;
                        Vector3 v7 = localPosition;
                        v7.x = x5;
                        GameObject.Find("Ranking(Clone)").transform.position = v7;
                        break;
                    }

                    case 18:
                    {
                        ClickLayer.NowClickLayer = 1;
                        Vector3 localPosition2 = GameObject.Find("WarCamp(Clone)").transform.position;
                        float x6 = 0;
                        Vector3 v8 = localPosition2;
                        v8.x = x6;
                        GameObject.Find("WarCamp(Clone)").transform.position = v8;
                        break;
                    }

                    case 11:
                    {
                        ClickLayer.NowClickLayer = 1;
                        Vector3 localPosition3 = GameObject.Find("Tong_Main_Page").transform.position;
                        float x7 = 0;
                        Vector3 v9 = localPosition3;
                        v9.x = x7;
                        GameObject.Find("Tong_Main_Page").transform.position = v9;
                        break;
                    }

                    case 6:
                    {
                        ClickLayer.NowClickLayer = 1;
                        Vector3 localPosition4 = GameObject.Find("FireFighting(Clone)").transform.position;
                        float x8 = 0;
                        Vector3 v10 = localPosition4;
                        v10.x = x8;
                        GameObject.Find("FireFighting(Clone)").transform.position = v10;
                        break;
                    }

                    // Id 1 only lowers the click layer to 0 and moves nothing.
                    case 1:
                        ClickLayer.NowClickLayer = 0;
                        break;
                    case 46:
                    {
                        ClickLayer.NowClickLayer = 1;
                        Vector3 localPosition5 = GameObject.Find("ChatPage(Clone)").transform.position;
                        float x9 = 0;
                        Vector3 v11 = localPosition5;
                        v11.x = x9;
                        GameObject.Find("ChatPage(Clone)").transform.position = v11;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills equipment slot num from _v; a null _v leaves the slot exactly as it was. A truthy
    /// _v.Id shows a filled slot with level text and the HeadPoint sprite. Otherwise the slot shows
    /// the empty sprite from n_v and gets an inert button. num must be a valid index into
    /// check_equip_prop.
    /// </summary>
    public virtual void HxCheckEquip_set_equip(int num, DynamicObject _v, DynamicObject n_v)
    {
        if (!RuntimeServices.EqualityOperator(_v, null))
        {
            Transform transform = check_equip_prop[num].FindChild("Arrow");
            Transform transform2 = check_equip_prop[num].FindChild("Level_Text");
            The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)check_equip_prop[num].GetComponent("The_2D_Tile_Sprite_MeshUV");
            // Placeholder that the HeadPoint object replaces in the filled branch.
            DynamicObject dynamicObject = new DynamicObject();
            Check_equip_Down_Button_RT check_equip_Down_Button_RT = (Check_equip_Down_Button_RT)check_equip_prop[num].GetComponent("Check_equip_Down_Button_RT");
            // ToBool on Id chooses filled or empty, so a null or empty Id counts as an empty slot.
            if (RuntimeServices.ToBool(Reflect.field(_v, "Id")))
            {
                // A non-zero Combine raises the arrow to y 0.6819438, and zero moves it to y -30.
                // Common_arrow_Combine uses the same y values.
                if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Combine"), 0))
                {
                    float x = 0.6819438f;
                    Vector3 localPosition = transform.localPosition;
                    float y = x;
                    Vector3 v = localPosition;
                    v.y = y;
                    transform.localPosition = v;
                }
                else
                {
                    int num2 = -30;
                    Vector3 localPosition2 = transform.localPosition;
                    float y2 = num2;
                    Vector3 v2 = localPosition2;
                    v2.y = y2;
                    transform.localPosition = v2;
                }

                // The level text moves to y 0 and shows "+" followed by Level; for example, Level
                // 5 gives "+5".
                float num3 = 0;
                Vector3 localPosition3 = transform2.localPosition;
                float y3 = num3;
                Vector3 v3 = localPosition3;
                v3.y = y3;
                transform2.localPosition = v3;
                ((TextMesh)((Transform)transform2).GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("+", Reflect.field(_v, "Level"));
                dynamicObject = (DynamicObject)Reflect.field(_v, "HeadPoint");
                the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "X"));
                the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "Y"));
                // The button receives this item's Id and Index under the kind Equip, so releasing
                // it reports this item.
                check_equip_Down_Button_RT.set_Prop_param((string)Reflect.field(_v, "Id"), RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")), "Equip");
            }
            else
            {
                // In an empty slot the arrow and level text both go to y -30, and the sprite takes
                // its X and Y from n_v. The button gets Index -1, which makes its release post
                // nothing.
                int num4 = -30;
                Vector3 localPosition4 = transform.localPosition;
                float y4 = num4;
                Vector3 v4 = localPosition4;
                v4.y = y4;
                transform.localPosition = v4;
                float num5 = -30f;
                Vector3 localPosition5 = transform2.localPosition;
                float y5 = num5;
                Vector3 v5 = localPosition5;
                v5.y = y5;
                transform2.localPosition = v5;
                the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(n_v, "X"));
                the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(n_v, "Y"));
                check_equip_Down_Button_RT.set_Prop_param(string.Empty, -1, "Equip");
            }

            // Runs in both branches, after SpriteX and SpriteY have been set.
            the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
        }
    }

    /// <summary>
    /// Follows the same scheme as HxCheckEquip_set_equip for tattoo slot num, with three
    /// differences. SampleId decides filled or empty, Map supplies the sprite coordinates, and the
    /// level text has no prefix and no arrow.
    /// </summary>
    public virtual void HxCheckEquip_set_tatoo(int num, DynamicObject _v, DynamicObject n_v)
    {
        if (!RuntimeServices.EqualityOperator(_v, null))
        {
            Transform transform = check_equip_tattoo[num].FindChild("level");
            The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)check_equip_tattoo[num].GetComponent("The_2D_Tile_Sprite_MeshUV");
            DynamicObject dynamicObject = new DynamicObject();
            Check_equip_Down_Button_RT check_equip_Down_Button_RT = (Check_equip_Down_Button_RT)check_equip_tattoo[num].GetComponent("Check_equip_Down_Button_RT");
            if (RuntimeServices.ToBool(Reflect.field(_v, "SampleId")))
            {
                // A filled tattoo moves its level child to y 0.7608962 and shows Level as plain
                // text; for example, Level 5 gives "5".
                float x = 0.7608962f;
                Vector3 localPosition = transform.localPosition;
                float y = x;
                Vector3 v = localPosition;
                v.y = y;
                transform.localPosition = v;
                ((TextMesh)((Transform)transform).GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Level"));
                dynamicObject = (DynamicObject)Reflect.field(_v, "Map");
                the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "X"));
                the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(dynamicObject, "Y"));
                check_equip_Down_Button_RT.set_Prop_param((string)Reflect.field(_v, "SampleId"), RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")), "Tattoo");
            }
            else
            {
                // An empty tattoo moves its level child to y -30, uses the EmptyUV sprite from
                // n_v, and gets Index -1 on its button.
                float num2 = -30f;
                Vector3 localPosition2 = transform.localPosition;
                float y2 = num2;
                Vector3 v2 = localPosition2;
                v2.y = y2;
                transform.localPosition = v2;
                the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(n_v, "X"));
                the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(n_v, "Y"));
                check_equip_Down_Button_RT.set_Prop_param(string.Empty, -1, "Tattoo");
            }

            the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
        }
    }

    /// <summary>
    /// Reads Equips.equip as an array for slots 0 to 5 and Tatoos.tatoo for slots 0 to 7. Every
    /// slot also receives its group's EmptyUV for the empty case. The loop bounds are fixed, so the
    /// prefab needs at least 6 and 8 slot transforms.
    /// </summary>
    public virtual void HxCheckEquipTexEquipInit(DynamicObject _v)
    {
        DynamicObject dynamicObject = (DynamicObject)Reflect.field(_v, "Equips");
        object obj = Reflect.field(dynamicObject, "equip");
        for (int i = 0; i < 6; i++)
        {
            HxCheckEquip_set_equip(i, (DynamicObject)HxArray.getChildByIndex((Array)obj, i),
                (DynamicObject)Reflect.field(dynamicObject, "EmptyUV"));
        }

        DynamicObject dynamicObject2 = (DynamicObject)Reflect.field(_v, "Tatoos");
        object obj2 = Reflect.field(dynamicObject2, "tatoo");
        for (int i = 0; i < 8; i++)
        {
            HxCheckEquip_set_tatoo(i, (DynamicObject)HxArray.getChildByIndex((Array)obj2, i),
                (DynamicObject)Reflect.field(dynamicObject2, "EmptyUV"));
        }
    }

    public virtual void HxCheckEquipGatherInit(DynamicObject _v)
    {
        // Gather must be an array of at least eight values, sent in fixed order: 0 life, 1 attack,
        // 2 defense, 3 speed, 4 hit, 5 miss, 6 crit, 7 wreck. One DynamicObject is reused for
        // every send. This works because BroadcastMessage runs synchronously, so each message is
        // handled before its fields are overwritten.
        object obj = Reflect.field(_v, "Gather");
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_life_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 0));
        // BroadcastMessage reaches this object and all its children. Game_TextMesh_Change applies
        // a message only where its name_s equals the name field.
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_attack_Num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 1));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_defense_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 2));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_speed_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 3));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_hit_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 4));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_miss_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 5));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_crit_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 6));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        Reflect.setField(dynamicObject, "name", "Check_equip_Right_down_wreck_num");
        Reflect.setField(dynamicObject, "num", HxArray.getChildByIndex((Array)obj, 7));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
        // Stores the window id that Hide later uses for its restore step.
        w_id = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v, "WindowId"), "WindId"));
        // The fight text is the label literal followed by FightPower; for example, FightPower 1200
        // appends "1200".
        Reflect.setField(dynamicObject, "name", "Check_equip_fight");
        Reflect.setField(dynamicObject, "num",
            RuntimeServices.op_Addition("总战斗力:", Reflect.field(_v, "FightPower")));
        BroadcastMessage("set_TextMesh_gameobject", dynamicObject);
    }

    public virtual void Main()
    {
    }
}
