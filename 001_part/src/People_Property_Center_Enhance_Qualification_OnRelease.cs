/*
 * Handles release of the quality-upgrade button. It reads the hero ID from the
 * People_Property_Center_Show on tt, sets the global click layer to 3 and spawns
 * Qualification_Upgrade at (-10, 0, 5). It then posts a "QualityUpClick" event carrying that ID on
 * "main_on_event". Finally it moves tt's parent and the "Game_people" object to world x = -10.
 */
using System;
using UnityEngine;

[Serializable]
public class People_Property_Center_Enhance_Qualification_OnRelease : MonoBehaviour
{
    public Transform tt;
    public Transform Qualification_Upgrade;

    public virtual void on_release()
    {
        string heroID = null;
        People_Property_Center_Show people_Property_Center_Show = (People_Property_Center_Show)
            tt.gameObject.GetComponent("People_Property_Center_Show");
        // This is the ID stored by the last accepted on_HxShow_People_Property_Center, or null if
        // none has arrived yet.
        heroID = people_Property_Center_Show.HeroID;
        ClickLayer.NowClickLayer = 3;
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "PeopleProperty");
        Reflect.setField(dynamicObject, "EventFrom", "UIPeoplePropertyCenter");
        Reflect.setField(dynamicObject, "EventThingsName", "QualityUpClick");
        Reflect.setField(dynamicObject, "EventParam", heroID);

        Instantiate(Qualification_Upgrade, new Vector3(-10, 0, 5), Quaternion.identity);

        NotificationCenter.DefaultCenter().PostNotification(
                       this,
                       "main_on_event",
                       dynamicObject
                       );
        Vector3 position = this.tt.parent.transform.position;
        position.x = -10f;
        this.tt.parent.transform.position = position;
        Vector3 peoplePosition = GameObject.Find("Game_people").transform.position;
        peoplePosition.x = -10f;
        GameObject.Find("Game_people").transform.position = peoplePosition;
    }
}
