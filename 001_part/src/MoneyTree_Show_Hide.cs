/*
 * Opens and closes the money tree window in response to on_HxMoneyTreeShowClose. "Show" raises the
 * click layer to 1 and plays the show clip. "Hide" drops the layer to 0, plays the hide clip,
 * waits for the clip's length, and then destroys the parent object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MoneyTree_Show_Hide : MonoBehaviour
{
  public virtual void Awake()
  {
    var notificationCenter = NotificationCenter.DefaultCenter();

    notificationCenter.AddObserver(this, "on_HxMoneyTreeShowClose");
  }

  /// <summary>
  /// This is an iterator, so none of its body runs until the returned enumerator is advanced.
  /// </summary>
  public virtual IEnumerator on_HxMoneyTreeShowClose(Notification e)
  {
    var eventThingsName = Reflect.field(e.data, "EventThingsName");
    if (RuntimeServices.EqualityOperator(eventThingsName,
          "Show"))
    {
    ClickLayer.NowClickLayer = 1;
      animation.Play("Windows_Show");
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "Hide"))
    {
    ClickLayer.NowClickLayer = 0;
      animation.Play("Windows_Hide");
      // Waits the full clip length so the hide animation finishes before the window is removed.
      yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
      // Destroys the whole parent object, including this component.
      UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
    }
  }

  public virtual void Main()
  {
  }
}
