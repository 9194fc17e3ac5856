/*
 * Scales a legacy ParticleEmitter by one factor, once, when Start runs. The minimum and maximum
 * sizes and all five velocity values are multiplied by particleScale. With the default of 1
 * nothing changes; a value of 2 doubles both size and speed. Changing particleScale after Start
 * has no effect.
 */
using System;

[System.Serializable()]
public class ParticleScale : UnityEngine.MonoBehaviour
{
    public float particleScale;
    
    public ParticleScale()
    {
        this.particleScale = 1;
    }
    
    public virtual void Start()
    {
        this.particleEmitter.minSize = (this.particleEmitter.minSize * this.particleScale);
        this.particleEmitter.maxSize = (this.particleEmitter.maxSize * this.particleScale);
        this.particleEmitter.worldVelocity = (this.particleEmitter.worldVelocity * this.particleScale);
        this.particleEmitter.localVelocity = (this.particleEmitter.localVelocity * this.particleScale);
        this.particleEmitter.rndVelocity = (this.particleEmitter.rndVelocity * this.particleScale);
        this.particleEmitter.angularVelocity = (this.particleEmitter.angularVelocity * this.particleScale);
        this.particleEmitter.rndAngularVelocity = (this.particleEmitter.rndAngularVelocity * this.particleScale);
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
