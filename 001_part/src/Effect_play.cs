/*
 * Listens for the "on_setPeople_Property_right" notification. When the payload names "ShowEffect",
 * it spawns one of two effect prefabs, chosen by the payload's EventParam.
 */
using System;
using UnityEngine;

[Serializable]
public class Effect_play : MonoBehaviour
{
    public Transform successT;
    public Transform failureT;

    public virtual void Start() => NotificationCenter.DefaultCenter().AddObserver(
                                    this, 
                                    "on_setPeople_Property_right"
                                    );

    /// <summary>
    /// Payloads with any other EventThingsName are ignored. An EventParam equal to 0 spawns
    /// successT, and every other value, including null, spawns failureT.
    /// </summary>
    public virtual void on_setPeople_Property_right(Notification e)
    {
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(
                             Reflect.field(e.data, "EventThingsName"), 
                            "ShowEffect"))
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(
                                Reflect.field(e.data, "EventParam"), 
                            0))
            {
                Instantiate(successT);
            }
            else
            {
                Instantiate(failureT);
            }
        }
    }
}
