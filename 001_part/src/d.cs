/*
 * Keeps a debug log and shows it in an 800x400 text area while the window is toggled on. In Start
 * it registers with NotificationCenter for "onDebug", whose data is put in front of the log
 * followed by a newline, and for "onShowHideDebug", which flips visibility. mouse_f and touch_f
 * also put a line with mouse or touch information at the start of the log.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class d : MonoBehaviour
{
    public GUISkin customSkin;
    private string DebugTxt;
    private bool IsShowDebugWindow;

    public d()
    {
        this.DebugTxt = string.Empty;
    }

    public virtual void OnGUI()
    {
        // The skin is applied on every OnGUI pass, even while the window is hidden.
        GUI.skin = this.customSkin;
        if (this.IsShowDebugWindow)
        {
            // TextArea returns the possibly edited text, so edits typed by the user stay in the
            // log. Typing is capped at 6400 characters.
            this.DebugTxt = GUI.TextArea(new Rect((float) 0, (float) 0, (float) 800, (float) 400), this.DebugTxt, 6400);
        }
    }
    public virtual void Start()
    {
        // The notification names match the handler methods below.
        NotificationCenter.DefaultCenter().AddObserver(this, "onDebug");
        NotificationCenter.DefaultCenter().AddObserver(this, "onShowHideDebug");
    }
    public virtual void Update()
    {
    }
    public virtual void onDebug(Notification e)
    {
        // New messages go first, so the newest line is always at the top.
        this.DebugTxt = RuntimeServices.op_Addition(RuntimeServices.op_Addition(e.data, "\n"), this.DebugTxt);
    }

    public virtual void onShowHideDebug(Notification e)
    {
        // Each notification flips visibility, so two in a row leave the window as it was.
        this.IsShowDebugWindow = !this.IsShowDebugWindow;
    }
    private void mouse_f()
    {
        // Adds a line only while the left mouse button is held down.
        if (Input.GetMouseButton(0))
        {
            Vector3 mousePos = Input.mousePosition;
            this.DebugTxt = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("MouseDown(", mousePos.x), ", "), mousePos.y), ", "), mousePos.y), ", "), ")"), "\n"), this.DebugTxt);
        }
    }
    private void touch_f()
    {
        // Counts touches not yet Ended or Canceled. For example, three touches with one Ended add
        // "User has 2 finger(s) touching the screen".
        int activeCount = 0;
        int index = 0;
        Touch[] touches = Input.touches;
        for (int count = touches.Length; index < count; ++index)
        {
            Touch touch = touches[index];
            if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
            {
                ++activeCount;
            }
        }
        if (activeCount > 0)
        {
            this.DebugTxt = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("User has ", activeCount), " finger(s) touching the screen"), "\n"), this.DebugTxt);
        }
    }
}
