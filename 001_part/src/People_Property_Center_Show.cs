/*
 * Fills a hero's property panel from the "on_HxShow_People_Property_Center" notification. The
 * handler keeps the hero's Id in HeroID and shows or hides the quality button. It then sends
 * seventeen change_text_by_bin broadcasts whose "me" numbers 1 to 17 pick which
 * People_Property_Center_ChangeText label receives each value. Four of the values also size
 * progress bars through set_progess, measured against the hero's MultiLength. The quality label
 * and the name label both get a text material from Common_Param_function, chosen by the hero's
 * Color field.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class People_Property_Center_Show : MonoBehaviour
{
    /// <summary>
    /// Set on each accepted notification; People_Property_Center_Enhance_Qualification_OnRelease
    /// reads it when its button is released.
    /// </summary>
    public string HeroID;

    private Common_Param_function Common_def;

    /// <summary>
    /// The bar's x scale at a full bar; set_progess multiplies it by the value ratio.
    /// </summary>
    private float totalNums;

    /// <summary>
    /// The sprite width of a full bar, scaled by the same ratio as totalNums.
    /// </summary>
    private float progessWidth;

    public People_Property_Center_Show()
    {
        totalNums = 2.2421875f;
        progessWidth = 287;
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxShow_People_Property_Center");
        // Found by tag, unlike OnlineReward_Init, which finds "Common" by name. Without such a
        // tagged object, Awake throws.
        Common_def = (Common_Param_function)
                    GameObject.FindGameObjectWithTag("Common").GetComponent("Common_Param_function");
    }

    public virtual void on_HxShow_People_Property_Center(Notification e)
    {
        // EventParam is coerced to a DynamicObject so that its fields can be read with
        // Reflect.field.
        object param = Reflect.field(e.data, "EventParam");
        if (!(param is haxe.lang.DynamicObject))
        {
            param = Boo.Lang.Runtime.RuntimeServices.Coerce(param, typeof(haxe.lang.DynamicObject));
        }

        haxe.lang.DynamicObject hero = (haxe.lang.DynamicObject)param;
        // A payload without an Id leaves both the panel and HeroID unchanged.
        if (
               !Boo.Lang.Runtime.
                            RuntimeServices.EqualityOperator(
                            Reflect.field(hero, "Id"), 
                            null) && !
              Boo.Lang.Runtime.RuntimeServices.
                           EqualityOperator(hero, 
                            null))
        {
            object id = Reflect.field(hero, "Id");
            if (!(id is string))
            {
                id = Boo.Lang.Runtime.RuntimeServices.Coerce(id, typeof(string));
            }

            HeroID = (string)id;
            // A true ShowQualityBtn puts the button at local y 1.570313, and false moves it to
            // -20.
            set_object_show_hide("People_Property_Center_Enhance_Qualification",
                                        Boo.Lang.Runtime.RuntimeServices.
                                                           UnboxBoolean(Reflect.field(hero, "ShowQualityBtn")),
                                        1.570313f
                                        );
            object multiLengthValue = Reflect.field(hero, "MultiLength");
            if (!(multiLengthValue is string))
            {
                multiLengthValue = Boo.Lang.Runtime.RuntimeServices.Coerce(multiLengthValue, typeof(string));
            }

            string multiLengthText = (string)multiLengthValue;
            // MultiLength arrives as text and is parsed to the integer that every progress bar
            // divides by. A value of 0 gives an infinite or NaN ratio, since double division by
            // zero does not throw.
            int multiLength = UnityBuiltins.parseInt(multiLengthText);
            int level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(hero, "Level"));
            haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
            // Slot numbers 1 to 17 must match the me values on the ChangeText labels. A number
            // that no label has changes nothing, and two labels with the same number both change.
            Reflect.setField(dynamicObject, "me", 1);
            Reflect.setField(dynamicObject, "text", Std.@string(level));
            // BroadcastMessage reaches this object and all its children, so the receiving labels
            // must sit under this panel.
            this.BroadcastMessage("change_text_by_bin", dynamicObject);
            object careerValue = Reflect.field(hero, "Career");
            if (!(careerValue is string))
            {
                careerValue = Boo.Lang.Runtime.RuntimeServices.Coerce(careerValue, typeof(string));
            }

            string career = (string)careerValue;

            haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject2, "me", 2);
            Reflect.setField(dynamicObject2, "text", career);
            this.BroadcastMessage("change_text_by_bin", dynamicObject2);
            object qualityValue = Reflect.field(hero, "Quality");
            if (!(qualityValue is string))
            {
                qualityValue = Boo.Lang.Runtime.RuntimeServices.Coerce(qualityValue, typeof(string));
            }

            string quality = (string)qualityValue;
            haxe.lang.DynamicObject dynamicObject3 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject3, "me", 3);
            Reflect.setField(dynamicObject3, "text", Std.@string(quality));
            this.BroadcastMessage("change_text_by_bin", dynamicObject3);
            // The quality label's colour follows the hero's Color field, which
            // Common_def.get_text_color resolves to a material. The name label further down uses
            // the same field.
            UnityEngine.Renderer renderer = 
                     ((MeshRenderer)this.transform.Find(
                     "People_Property_Center_Qualification_Text"
                     ).GetComponent(typeof(MeshRenderer))).renderer;
            object colorValue = Reflect.field(hero, "Color");
            if (!(colorValue is string))
            {
                colorValue = Boo.Lang.Runtime.RuntimeServices.Coerce(colorValue, typeof(string));
            }

            renderer.material = Common_def.get_text_color((string)colorValue);
            double strength = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(hero, "Strength"));
            haxe.lang.DynamicObject dynamicObject4 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject4, "me", 4);
            Reflect.setField(dynamicObject4, "text", Std.@string(strength));
            this.BroadcastMessage("change_text_by_bin", dynamicObject4);
            // Each multiplier is shown as text and also drawn as a bar. For example, with
            // MultiLength 6 and HealthMulti 3, the life bar gets half its full width.
            double healthMulti = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(hero, "HealthMulti"));
            haxe.lang.DynamicObject dynamicObject5 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject5, "me", 5);
            Reflect.setField(dynamicObject5, "text", Std.@string(healthMulti));
            this.BroadcastMessage("change_text_by_bin", dynamicObject5);
            set_progess(healthMulti, multiLength, "People_Property_Center_Life_Qualification");
            double attackMulti = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(hero, "AttackMulti"));
            haxe.lang.DynamicObject dynamicObject6 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject6, "me", 6);
            Reflect.setField(dynamicObject6, "text", Std.@string(attackMulti));
            this.BroadcastMessage("change_text_by_bin", dynamicObject6);
            set_progess(attackMulti, multiLength, "People_Property_Center_Attack_Qualification");
            double armorMulti = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(hero, "ArmorMulti"));
            haxe.lang.DynamicObject dynamicObject7 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject7, "me", 7);
            Reflect.setField(dynamicObject7, "text", Std.@string(armorMulti));
            this.BroadcastMessage("change_text_by_bin", dynamicObject7);
            set_progess(armorMulti, multiLength, "People_Property_Center_Defense_Qualification");
            double speedMulti = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(hero, "SpeedMulti"));
            haxe.lang.DynamicObject dynamicObject8 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject8, "me", 8);
            Reflect.setField(dynamicObject8, "text", Std.@string(speedMulti));
            this.BroadcastMessage("change_text_by_bin", dynamicObject8);
            set_progess(speedMulti, multiLength, "People_Property_Center_Speed_Qualification");
            // Slots 9 to 16 carry the plain stats as text only, with no bars.
            float health = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Health"));
            haxe.lang.DynamicObject dynamicObject9 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject9, "me", 9);
            Reflect.setField(dynamicObject9, "text", Std.@string(health));
            this.BroadcastMessage("change_text_by_bin", dynamicObject9);
            float attack = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Attack"));
            haxe.lang.DynamicObject dynamicObject10 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject10, "me", 10);
            Reflect.setField(dynamicObject10, "text", Std.@string(attack));
            this.BroadcastMessage("change_text_by_bin", dynamicObject10);
            float armor = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Armor"));
            haxe.lang.DynamicObject dynamicObject11 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject11, "me", 11);
            Reflect.setField(dynamicObject11, "text", Std.@string(armor));
            this.BroadcastMessage("change_text_by_bin", dynamicObject11);
            float speed = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Speed"));
            haxe.lang.DynamicObject dynamicObject12 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject12, "me", 12);
            Reflect.setField(dynamicObject12, "text", Std.@string(speed));
            this.BroadcastMessage("change_text_by_bin", dynamicObject12);
            float accuracy = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Accuracy"));
            haxe.lang.DynamicObject dynamicObject13 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject13, "me", 13);
            Reflect.setField(dynamicObject13, "text", Std.@string(accuracy));
            this.BroadcastMessage("change_text_by_bin", dynamicObject13);
            float miss = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Miss"));
            haxe.lang.DynamicObject dynamicObject14 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject14, "me", 14);
            Reflect.setField(dynamicObject14, "text", Std.@string(miss));
            this.BroadcastMessage("change_text_by_bin", dynamicObject14);
            float crit = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Crit"));
            haxe.lang.DynamicObject dynamicObject15 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject15, "me", 15);
            Reflect.setField(dynamicObject15, "text", Std.@string(crit));
            this.BroadcastMessage("change_text_by_bin", dynamicObject15);
            float ignore = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hero, "Ignore"));
            haxe.lang.DynamicObject dynamicObject16 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject16, "me", 16);
            Reflect.setField(dynamicObject16, "text", Std.@string(ignore));
            this.BroadcastMessage("change_text_by_bin", dynamicObject16);
            // Slot 17 is the nickname, and its label is recoloured with the same Color field as
            // the quality label.
            object nickNameValue = Reflect.field(hero, "NickName");
            if (!(nickNameValue is string))
            {
                nickNameValue = Boo.Lang.Runtime.RuntimeServices.Coerce(nickNameValue, typeof(string));
            }

            string nickName = (string)nickNameValue;
            haxe.lang.DynamicObject dynamicObject17 = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject17, "me", 17);
            Reflect.setField(dynamicObject17, "text", nickName);
            this.BroadcastMessage("change_text_by_bin", dynamicObject17);
            UnityEngine.Renderer renderer2 = 
                      ((MeshRenderer)this.transform.Find(
                            "People_Property_Center_User_Name")
                            .GetComponent(typeof(MeshRenderer))).renderer;
            object nameColorValue = Reflect.field(hero, "Color");
            if (!(nameColorValue is string))
            {
                nameColorValue = Boo.Lang.Runtime.RuntimeServices.Coerce(nameColorValue, typeof(string));
            }

            renderer2.material = Common_def.get_text_color((string)nameColorValue);
        }
    }

    /// <summary>
    /// Sizes one bar by the ratio cur_num / total_num, multiplying both the sprite width and the x
    /// scale by it, and calls set_mesh_uv after the width changes. For cur_num 3 and total_num 6
    /// the ratio is 0.5, which gives SpriteWidth 143.5 and scale x 1.12109375. The ratio is not
    /// clamped, so a value above total_num gives widths beyond 287.
    /// </summary>
    public virtual void set_progess(double cur_num, double total_num, string url)
    {
        double ratio = cur_num / total_num;
        // url is a child path under this panel; a missing child throws at the GetComponent call.
        Transform transform = this.transform.Find(url);
        The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)
                        transform.GetComponent("The_2D_Tile_Sprite_MeshUV");
        the_2D_Tile_Sprite_MeshUV.SpriteWidth = (float)(progessWidth * ratio);
        the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
        Vector3 localScale = transform.transform.localScale;
        localScale.x = (float)(totalNums * ratio);
        transform.transform.localScale = localScale;
    }

    /// <summary>
    /// Shows the named child by putting its local y at _Y and hides it by putting y at -20, keeping
    /// x and z.
    /// </summary>
    public virtual void set_object_show_hide(string name_s, bool flag_s, float _Y)
    {
        Transform transform = this.transform.Find(name_s);
        if (flag_s)
        {
            Vector3 localPosition = transform.transform.localPosition;
            localPosition.y = _Y;
            transform.transform.localPosition = localPosition;
            return;
        }

        Vector3 hiddenPosition = transform.transform.localPosition;
        hiddenPosition.y = -20;
        transform.transform.localPosition = hiddenPosition;
    }
}
