/*
 * Toggles the main task view on "on_main_task_camera_onoff". A true payload moves this object to x
 * = 0 and activates every camera in cams. A false payload moves it to x = -1000 and deactivates
 * them.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class MainTask : MonoBehaviour
{
    public Camera[] cams;

    public int PreLlickLayer;

    public virtual void Start()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_main_task_camera_onoff");
    }

    public virtual void on_main_task_camera_onoff(Notification e)
    {
        int i;
        if (RuntimeServices.ToBool(e.data))
        {
            Vector3 position = this.transform.position;
            position.x = 0;
            this.transform.position = position;
        }
        else
        {
            // Only x changes; y and z keep their current values.
            Vector3 position = this.transform.position;
            position.x = -1000;
            this.transform.position = position;
        }
        for (i = 0; i < cams.Length; i++) cams[i].gameObject.active = RuntimeServices.UnboxBoolean(e.data);
    }
}
