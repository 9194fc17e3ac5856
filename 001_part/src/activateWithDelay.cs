/*
 * Counts up time each frame. Once more than delay seconds (2 by default) have passed, it calls
 * SetActiveRecursively(true) on activateThis, and keeps calling it on every frame after that.
 */
using System;
using UnityScript.Lang;

[System.Serializable()]
public class activateWithDelay : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject activateThis;
    
    public float delay;
    
    private float delayTime;
    
    public activateWithDelay()
    {
        this.delay = 2;
    }
    
    public virtual void Update()
    {
        this.delayTime += UnityEngine.Time.deltaTime;
        if (this.delayTime > this.delay)
        {
            this.activateThis.SetActiveRecursively(true);
        }
    }
    
    public virtual void Main()
    {
    }
}
