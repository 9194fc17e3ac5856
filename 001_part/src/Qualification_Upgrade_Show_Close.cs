/*
 * Plays the upgrade window's show or hide animation in response to notifications. On "Hide" it
 * waits for the hide clip to finish, destroys its own object, and then sets x to 0 on the object
 * tagged "People_Property" and on "Game_people". Because the handler is an iterator, its body runs
 * only as it is enumerated, for example by StartCoroutine.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Qualification_Upgrade_Show_Close : MonoBehaviour
{
    public Transform Game_people;
    public Qualification_Upgrade_Show_Close()
    {
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPersonQualityLvUpShowClose");
    }

    public virtual IEnumerator on_HxPersonQualityLvUpShowClose(Notification e)
    {
        object eventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(eventThingsName, "Show"))
        {
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
        {
            animation.Play("Windows_Hide");
            // Waiting the full clip length lets the hide animation finish before the window is
            // removed.
            yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
            // Destroy takes effect at the end of the frame, so the repositioning below still runs
            // after this call.
            UnityEngine.Object.Destroy(transform.gameObject);
            GameObject gameObject = GameObject.FindWithTag("People_Property");
            Vector3 position = gameObject.transform.position;
            // float.Parse("0") gives 0. Only x is reset, and y and z are kept.
            position.x = float.Parse("0");
            gameObject.transform.position = position;
            GameObject gameObject2 = GameObject.Find("Game_people");
            Vector3 position2 = gameObject2.transform.position;
            position2.x = float.Parse("0");
            gameObject2.transform.position = position2;
        }
    }
}
