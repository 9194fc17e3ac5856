/*
 * When it receives an "Init" notification, writes the value from "EventParam" into the upgrade
 * page's current-point label.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Sobriquet_Upgrade_Page : MonoBehaviour
{
    #region Constructor

    public Sobriquet_Upgrade_Page()
    {
    }

    #endregion

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxSobriquetUpgrade_Init");
    }

    public virtual void on_HxSobriquetUpgrade_Init(Notification e)
    {
        // Other event names are ignored.
        if (RuntimeServices.EqualityOperator(Reflect.field((object) e.data, "EventThingsName"), (object) "Init"))
        {
            TextMesh upgrade =
                (TextMesh)
                ((Component) this.transform.Find("Upgrade_Page_Upgrade_Current_Point")).GetComponent("TextMesh");
            // ToString accepts any value type, but a null "EventParam" throws here.
            upgrade.text = Reflect.field((object) e.data, "EventParam").ToString();
        }
    }
}
