/*
 * Moves its own button to local y -30 on Awake. On release, it posts a fixed tip text to
 * system_tip_show_text rather than a main_on_event click.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Strengthen_now_Button_Down_RT : MonoBehaviour
{
  public Strengthen_now_Button_Down_RT() {}

  public virtual void Awake()
  {
    var p = ((Transform) this.transform).localPosition;
    p.y = -30;
    this.transform.localPosition = p;
  }

  public virtual void on_release() => NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>正在强化");

  public virtual void Main() {}
}
