/*
 * Shows a text tip once and then destroys itself. show_tip passes the string to the child
 * ColorTextMain, records the start time and plays the default animation. Update removes the object
 * once the elapsed time reaches the clip length.
 */
using System;
using UnityEngine;

[Serializable]
public class SystemPrompt : MonoBehaviour
{
    private float AnimiStartTime;
    private bool AnimiIsPlay;
    public SystemPrompt()
    {
    }

    public virtual void show_tip(string _str)
    {
        SystemPrompt systemPrompt = this;
        ColorTextMain colorTextMain = (ColorTextMain)gameObject.GetComponentInChildren(typeof(ColorTextMain));
        colorTextMain.change_text(_str);
        colorTextMain.Text = _str;
        systemPrompt.animi_play();
    }

    private void animi_play()
    {
        AnimiStartTime = Time.time;
        AnimiIsPlay = true;
        animation.Play();
    }

    public virtual void Update()
    {
        // AnimiIsPlay is false until show_tip runs, so an unshown prompt is never destroyed.
        if (AnimiIsPlay && !(Time.time - AnimiStartTime < animation.clip.length))
        {
            UnityEngine.Object.DestroyImmediate(gameObject);
        }
    }

}
