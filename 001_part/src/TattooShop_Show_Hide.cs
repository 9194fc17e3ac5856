/*
 * Plays the shop window's show and hide animations on "on_HxTattooShop_Show_Hide" notifications.
 * On Hide it waits for the clip to finish and destroys the window's parent object. Then, unless
 * the window id is 7, it updates the window id and drops the stored transform's y to 0.
 */
using UnityEngine;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;

[System.Serializable]
public class TattooShop_Show_Hide : MonoBehaviour
{

    public TattooShop_Show_Hide()
    {
    }


    /// <summary>
    /// Set only when a notification carries a non-null EventParam. A later Hide without one reuses
    /// the Transform stored earlier.
    /// </summary>
    Transform Tattoo_turn_T;

    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooShop_Show_Hide");
    }

    /// <summary>
    /// Returns IEnumerator so the Hide branch can wait for the animation with yield.
    /// </summary>
    public virtual System.Collections.IEnumerator on_HxTattooShop_Show_Hide(Notification e)
    {
        if (Reflect.field(e.data, "EventParam") != null)
            Tattoo_turn_T = Reflect.field(e.data, "EventParam") as Transform;

        object MessageName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(MessageName, "Show"))
        {
            animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(MessageName, "Hide"))
        {
            animation.Play("Windows_Hide");
            // Waits the Hide clip's full length, so the animation plays out before the object is
            // destroyed.
            yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
            // Destroys the parent object, which includes this component. The remaining lines still
            // run in this same step.
            DestroyImmediate(transform.parent.gameObject);
            if (Und3WindowId.Get_WIN_id() != 7)
            {
                Und3WindowId.SetId(Und3WindowId.Get_WIN_id(), 14);
                Vector3 turn_position = Tattoo_turn_T.transform.position;
                // Only y is reset; x and z are kept. Tattoo_turn_T must be set by this point.
                turn_position.y = 0;
                Tattoo_turn_T.transform.position = turn_position;
            }
        }
    }


    public virtual void  Main()
    {
    }
}
