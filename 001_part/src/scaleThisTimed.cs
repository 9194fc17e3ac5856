/*
 * Exposes five float settings for timed scaling (scale, start delay, scale-up, hold and scale-down
 * times); both Update and Main have empty bodies.
 */
using System;

[System.Serializable()]
public class scaleThisTimed : UnityEngine.MonoBehaviour
{
    public float scale;
    
    public float delayBeforeBegin;
    
    public float scaleUpTime;
    
    public float remainScaled;
    
    public float scaleDownTime;
    
    public scaleThisTimed()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
