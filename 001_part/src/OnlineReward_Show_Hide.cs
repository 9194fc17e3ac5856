/*
 * Opens and closes the online-reward window on "on_HxOnlineRewardShowClose". "Show" sets the
 * global click layer to 1 and plays the show animation. "Hide" resets the layer to 0, plays the
 * hide animation, waits for its clip length and then destroys the "OnlineReward(Clone)" object.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class OnlineReward_Show_Hide : MonoBehaviour
{
    public virtual void Awake() => NotificationCenter.DefaultCenter().AddObserver(
                                   this, 
                                   "on_HxOnlineRewardShowClose"
                                   );

    public virtual IEnumerator on_HxOnlineRewardShowClose(Notification e)
    {
        object thingsName = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, 
                            "Hide"))
            {
                ClickLayer.NowClickLayer = 0;
                animation.Play("Windows_Hide");
                yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
                DestroyImmediate(GameObject.Find("OnlineReward(Clone)"));
            }
        }
    }
}
