/*
 * Handles one upgrade-window button, with its role chosen by BtnName. "plus" adds 100 to the
 * number in ShowText, and "reduce" subtracts 100. "upgrade" posts a "main_on_event" click from
 * "UIUpgrade" carrying the stored Id and the shown number as "Exp". Any other BtnName does
 * nothing.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Sobriquet_Upgrade_Btn : MonoBehaviour
{
    public GameObject ShowText;

    public string BtnName;

    /// <summary>
    /// Set only through getCurrentId. If it was never called, "Id" is sent as null.
    /// </summary>
    private string Id;

    #region Constructor

    public Sobriquet_Upgrade_Btn()
    {
    }

    #endregion

    public virtual void on_release()
    {
        string func = this.BtnName;
        if (func == "upgrade")
        {
            TextMesh exp_text =
                (TextMesh) this.ShowText.GetComponent(typeof (TextMesh));
            // double.Parse throws if the label does not contain a plain number.
            double exp = double.Parse(exp_text.text);
            DynamicObject eventParam = new DynamicObject();
            Reflect.@setField((object) eventParam, "Id", (object) this.Id);
            Reflect.@setField((object) eventParam, "Exp", (object) exp);
            DynamicObject send_next = new DynamicObject();
            Reflect.@setField((object) send_next, "EventType", (object) "click");
            Reflect.@setField((object) send_next, "EventNode", (object) "Sobriquet");
            Reflect.@setField((object) send_next, "EventFrom", (object) "UIUpgrade");
            Reflect.@setField((object) send_next, "EventThingsName", (object) "Upgrade");
            Reflect.@setField((object) send_next, "EventParam", (object) eventParam);
            NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event",
                                                                 (object) send_next);
        }
        else if (func == "plus")
        {
            TextMesh plus =
                (TextMesh) this.ShowText.GetComponent(typeof (TextMesh));
            double plusNum = double.Parse(plus.text);
            // Example: "300" becomes "400". There is no upper limit.
            plusNum += 100;
            ((TextMesh) this.ShowText.GetComponent(typeof (TextMesh))).text
                = plusNum.ToString();
        }
        else if (func == "reduce")
        {
            TextMesh reduce =
                (TextMesh) this.ShowText.GetComponent(typeof (TextMesh));
            double reduceNum = double.Parse(reduce.text);
            // Subtracts only when the value is at least 100, so it never drops below zero.
            // Example: 250 becomes 150, 100 becomes 0, and 50 stays 50.
            if (!(reduceNum < 100))
                reduceNum -= 100;
            ((TextMesh) this.ShowText.GetComponent(typeof (TextMesh))).
                text = reduceNum.ToString();
        }
    }

    /// <summary>
    /// Stores the id that the next "upgrade" press will send.
    /// </summary>
    public virtual void getCurrentId(string _id)
    {
        this.Id = _id;
    }
}
