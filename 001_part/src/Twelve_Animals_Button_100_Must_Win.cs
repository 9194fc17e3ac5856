/*
 * Each on_release posts a "system_tip_show_text" notification carrying a fixed tip line, marked up
 * in yellow at size 0.042.
 */
using System;
using Boo.Lang;
using System.Collections;
using UnityScript.Lang;
[System.Serializable]
public class Twelve_Animals_Button_100_Must_Win : UnityEngine.MonoBehaviour
{
    public Twelve_Animals_Button_100_Must_Win() {
    }
    public virtual void  on_release() {
        global::NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>此功能暂未开放，敬请期待！");
    }
    public virtual void  Main() {
    }
}
