/*
 * When it receives on_release, for example from a button's SendMessage on the same object, posts
 * "onShowHideDebug" through NotificationCenter to toggle the debug window.
 */
using System;
using UnityEngine;

[Serializable]
public class c : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }

    public virtual void on_release()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "onShowHideDebug", null);
    }
}
