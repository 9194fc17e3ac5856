/*
 * Handles a click on a fight row's text. For rows that are not Yellow, it posts
 * on_HxGameContainerAccept with the row's player id, gang name, a window id and a position whose
 * height follows the row index.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class FireFighting_Button_ClickText : MonoBehaviour
{
    public Transform FightInfo;

    public virtual void on_release()
    {
        FireFighting_FightItem FightItem = (FireFighting_FightItem)FightInfo.GetComponent("FireFighting_FightItem");
        if (FightItem.ShowColor == "Yellow")
            return;
        float CameraPosY = 0;
        // Rows 0 to 6 get 1.663509 + 0.4 × Id, so Id 3 gives 2.863509. Id 6 already reaches
        // 4.063509, and every later row is held at that value.
        if (FightItem.Id >= 7)
            CameraPosY = 4.063509F;
        else
            CameraPosY = 1.663509F + FightItem.Id * 0.4F;
        DynamicObject cameraPosObject = new DynamicObject();
        Reflect.setField(cameraPosObject, "X", 3.3F);
        Reflect.setField(cameraPosObject, "Y", CameraPosY);
        DynamicObject dekaronObject = new DynamicObject();
        Reflect.setField(dekaronObject, "POS", cameraPosObject);
        Reflect.setField(dekaronObject, "Id", FightItem.PlayerId);
        Reflect.setField(dekaronObject, "Name", FightItem.PlayerName);
        Reflect.setField(dekaronObject, "WindId", Und3WindowId.Get_WIN_id());
        DynamicObject userinfo = new DynamicObject();
        Reflect.setField(userinfo, "EventParam", dekaronObject);
        NotificationCenter.DefaultCenter().PostNotification(this, "on_HxGameContainerAccept", userinfo);
    }
}
