/*
 * Shows or hides the discount shop window on On_HxDiscountShopShowHide notifications: showing sets
 * the click layer to 1 and plays the show animation; hiding sets it to 0, waits the hide clip's
 * length, then destroys the parent object.
 */
using UnityEngine;

public class DiscountStoresShowHide : MonoBehaviour
{
    public void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxDiscountShopShowHide");
    }

    public System.Collections.IEnumerator On_HxDiscountShopShowHide(Notification e)
    {
        object type_temp = Reflect.field(e.data, "EventThingsName");

        if (object.Equals(type_temp, "show"))
        {
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Show");
        }
        else if (object.Equals(type_temp, "hide"))
        {
            ClickLayer.NowClickLayer = 0;

            animation.Play("Windows_Hide");
            yield return new WaitForSeconds(animation.clip.length);

            DestroyImmediate(transform.parent.gameObject);
        }
    }
}
