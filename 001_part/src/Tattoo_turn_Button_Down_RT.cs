/*
 * Posts a Tattoo click event from UITattooTurn named by ThingsName, with EventParam and side
 * effects chosen by that name. WearTattoo sends 14, sets Und3WindowId to 14 and 15, spawns
 * Tattoo_frame and Game_people, and moves the grandparent of Tattoo_turn_thing_T to world y -20.
 * TattooShop spawns Tattoo_Shop, makes the same move and sends that grandparent Transform. Any
 * other name sends time and lifts turn_now, or sends null when time is -1.
 */
using System;
using UnityEngine;
using Boo.Lang;
using haxe.lang;

[Serializable]
public class Tattoo_turn_Button_Down_RT : MonoBehaviour
{
    public int time;
    public string ThingsName;
    public Transform Tattoo_frame;
    public Transform Game_people;
    public Transform Tattoo_Shop;
    public Transform Tattoo_turn_thing_T;

    public Tattoo_turn_Button_Down_RT()
    {
        // -1 marks a button with no time; for names other than WearTattoo and TattooShop,
        // on_release then sends a null EventParam.
        time = -1;
    }

    public virtual void on_release()
    {
        object Vartmp = new DynamicObject();
        Reflect.setField(Vartmp, "EventType", "click");
        Reflect.setField(Vartmp, "EventNode", "Tattoo");
        Reflect.setField(Vartmp, "EventFrom", "UITattooTurn");
        Reflect.setField(Vartmp, "EventThingsName", ThingsName);
        // Tattoo_turn_thing_T must be assigned and hold a Tattoo_turn_set even for WearTattoo and
        // TattooShop, because this lookup runs before the name is checked.
        Tattoo_turn_set VarTattoo_turn_thing_T_js = (Tattoo_turn_set)Tattoo_turn_thing_T.GetComponent("Tattoo_turn_set");
        if (ThingsName == "WearTattoo") 
        {
            var Vartmp0 = 14;
            Reflect.setField(Vartmp, "EventParam", Vartmp0);
            Und3WindowId.SetId(14, 15);
            Instantiate(Tattoo_frame);
            Instantiate(Game_people);
            var VarDownDistance = -20;
            var Vartmp1 = Tattoo_turn_thing_T.parent.parent.transform.position;
            Vartmp1.y = VarDownDistance;
            Tattoo_turn_thing_T.parent.parent.transform.position = Vartmp1;
        }
        else 
        {
            if (ThingsName == "TattooShop") 
            {
                Instantiate(Tattoo_Shop);
                var VarDownDistance = -20;
                var VarDstParent = Tattoo_turn_thing_T.parent.parent;
                var Vartmp2 = VarDstParent.transform.position;
                Vartmp2.y = VarDownDistance;
                VarDstParent.transform.position = Vartmp2;
                Transform VarDstParentReuseVariable = Tattoo_turn_thing_T.parent.parent;
                Reflect.setField(Vartmp, "EventParam", VarDstParentReuseVariable);
            }
            else 
            {
                if (time != -1) 
                {
                    Reflect.setField(Vartmp, "EventParam", time);
                    var VarTattooUpDistance = 2.563953F;
                    var Vartmp3 = VarTattoo_turn_thing_T_js.turn_now.position;
                    // The world y is set to a fixed value rather than offset, so repeated releases
                    // leave turn_now in the same place.
                    Vartmp3.y = VarTattooUpDistance;
                    VarTattoo_turn_thing_T_js.turn_now.position = Vartmp3;
                }
                else
                {
                    Reflect.setField(Vartmp, "EventParam", null);
                }
            }
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Vartmp);
    }
}
