/*
 * Lets a mouse drag rotate this object around center_point. on_press starts tracking. Update acts
 * only while Und3WindowId.Get_WIN_id() returns 55: it sums the time the left button is held and,
 * once that exceeds m_totalTime, rotates by horizontal mouse movement every frame until release.
 * After each rotation the local position is reset to the one saved in Awake, so only orientation
 * changes.
 */
using System;
using System.Runtime.CompilerServices;

[Serializable]
public class SoulChange_Hero_Look : UnityEngine.MonoBehaviour
{
    public SoulChange_Hero_Look()
    {
        this.m_totalTime = 0.06f;
    }

    public float m_totalTime;

    public UnityEngine.Transform center_point;

    private float m_nowTime;

    private bool is_Press;

    private UnityEngine.Vector3 initPoint;

    public virtual void Awake()
    {
        this.initPoint = ((UnityEngine.Component) this).transform.localPosition;
    }

    public virtual void on_press()
    {
        this.is_Press = true;
        this.m_nowTime = 0;
    }

    public virtual void Update()
    {
        if (Und3WindowId.Get_WIN_id() == 55 && this.is_Press)
        {
            if (UnityEngine.Input.GetMouseButton(0))
            {
                this.m_nowTime += UnityEngine.Time.deltaTime;
                // Rotation starts only once the held time exceeds m_totalTime. At 60 fps (about
                // 0.0167 s per frame), the fourth held frame, at about 0.067 s, is the first to
                // rotate.
                if (!(this.m_nowTime <= this.m_totalTime))
                {
                    this.set_hero_position_y();
                }
            }
            if (UnityEngine.Input.GetMouseButtonUp(0))
            {
                this.is_Press = false;
            }
        }
    }

    public virtual void set_hero_position_y()
    {
        ((UnityEngine.Component) this).transform.RotateAround(((UnityEngine.Component) this.center_point).transform.position, UnityEngine.Vector3.up, UnityEngine.Input.GetAxis("Mouse X") * 6);
        ((UnityEngine.Component) this).transform.localPosition = this.initPoint;
    }
}
