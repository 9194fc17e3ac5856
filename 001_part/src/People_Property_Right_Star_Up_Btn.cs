/*
 * Handles release of the star-upgrade button. It reads HeroId and starLv from the
 * people_property_right component on People_property_right_Transform and spawns the UpgradeStar
 * prefab only while starLv is below 3. In every case it posts a "StarUpClick" event carrying the
 * hero ID on "main_on_event".
 */
using System;
using UnityEngine;

[Serializable]
public class People_Property_right_star_up_btn : MonoBehaviour
{
    public Transform People_property_right_Transform;
    public Transform UpgradeStar;

    public virtual void on_release()
    {
        string heroId = null;
        people_property_right propertyRight = 
                (people_property_right)this.People_property_right_Transform.gameObject.
                             GetComponent("people_property_right");
        heroId = propertyRight.HeroId;
        // At starLv 3 or higher the event is still sent, but no effect is spawned.
        if (propertyRight.starLv < 3)
        {
            Instantiate(UpgradeStar);
        }

        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "PeopleProperty");
        Reflect.setField(dynamicObject, "EventFrom", "UIPeoplePropertyRight");
        Reflect.setField(dynamicObject, "EventThingsName", "StarUpClick");
        Reflect.setField(dynamicObject, "EventParam", heroId);
        NotificationCenter.DefaultCenter().PostNotification(
                    this, 
                    "main_on_event", 
                   dynamicObject
                   );
    }
}
