/*
 * Moves an object with its own simple physics. Start adds random amounts to the base force and
 * speed; Update then snaps tiny speeds to zero, adds force, applies dampening and moves the object
 * in its local axes. Gravity is added to a separate velocity, gravityAdd, which moves the object
 * in world space and is not dampened.
 */
using System;
using UnityEngine;

[System.Serializable()]
public class moveThisAdvanced : UnityEngine.MonoBehaviour
{
    public float translationSpeedX;
    
    public float translationSpeedY;
    
    public float translationSpeedZ;
    
    public float translationSpeedXRnd;
    
    public float translationSpeedYRnd;
    
    public float translationSpeedZRnd;
    
    public float forceX;
    
    public float forceY;
    
    public float forceZ;
    
    public float forceXRnd;
    
    public float forceYRnd;
    
    public float forceZRnd;
    
    public float gravity;
    
    public float dampening;
    
    private float dampeningTargetAtNextSecond;
    
    private float dampeningTime;
    
    /// <summary>
    /// Speeds whose absolute value is below this are set to zero at the start of each Update.
    /// </summary>
    public float speedTreshold;
    
    /// <summary>
    /// Vertical speed that gravity has built up so far; it only grows in the direction of gravity.
    /// </summary>
    private float gravityAdd;
    
    public moveThisAdvanced()
    {
        this.translationSpeedY = 1;
        this.gravity = -10;
        this.dampening = 1;
        this.speedTreshold = 0.001f;
    }
    
    public virtual void Start()
    {
        // Random.value lies in [0, 1], so the added amount lies in [-Rnd/2, Rnd/2]; with forceXRnd
        // 4 that is between -2 and 2.
        this.forceX += ((UnityEngine.Random.value * this.forceXRnd) - (this.forceXRnd / 2));
        this.forceY += ((UnityEngine.Random.value * this.forceYRnd) - (this.forceYRnd / 2));
        this.forceZ += ((UnityEngine.Random.value * this.forceZRnd) - (this.forceZRnd / 2));
        this.translationSpeedX += ((this.translationSpeedXRnd * UnityEngine.Random.value) - (this.translationSpeedXRnd / 2));
        this.translationSpeedY += ((this.translationSpeedYRnd * UnityEngine.Random.value) - (this.translationSpeedYRnd / 2));
        this.translationSpeedZ += ((this.translationSpeedZRnd * UnityEngine.Random.value) - (this.translationSpeedZRnd / 2));
    }
    
    public virtual void Update()
    {
        // The snap happens before force is added, so a nonzero force still moves the object in the
        // same frame.
        if (System.Math.Abs(this.translationSpeedX) < this.speedTreshold)
        {
            this.translationSpeedX = 0;
        }
        if (System.Math.Abs(this.translationSpeedY) < this.speedTreshold)
        {
            this.translationSpeedY = 0;
        }
        if (System.Math.Abs(this.translationSpeedZ) < this.speedTreshold)
        {
            this.translationSpeedZ = 0;
        }
        this.translationSpeedX += (UnityEngine.Time.deltaTime * this.forceX);
        this.translationSpeedY += (UnityEngine.Time.deltaTime * this.forceY);
        this.translationSpeedZ += (UnityEngine.Time.deltaTime * this.forceZ);
        // dampeningTime holds this frame's deltaTime, so over one second speed moves
        // roughly to speed * dampening.
        this.dampeningTime = UnityEngine.Time.deltaTime;
        this.dampeningTargetAtNextSecond = (this.translationSpeedX * this.dampening);
        // In effect speed becomes speed * (1 + (dampening - 1) * dt). With dampening 0.5, dt 0.02
        // and speed 10 that gives 9.9; with the default of 1 the speed is unchanged.
        this.translationSpeedX = UnityEngine.Mathf.Lerp(this.translationSpeedX, this.dampeningTargetAtNextSecond, this.dampeningTime);
        this.dampeningTargetAtNextSecond = (this.translationSpeedY * this.dampening);
        this.translationSpeedY = UnityEngine.Mathf.Lerp(this.translationSpeedY, this.dampeningTargetAtNextSecond, this.dampeningTime);
        this.dampeningTargetAtNextSecond = (this.translationSpeedZ * this.dampening);
        this.translationSpeedZ = UnityEngine.Mathf.Lerp(this.translationSpeedZ, this.dampeningTargetAtNextSecond, this.dampeningTime);
        this.transform.Translate(new UnityEngine.Vector3(this.translationSpeedX, this.translationSpeedY, this.translationSpeedZ) * UnityEngine.Time.deltaTime);
        this.gravityAdd += (this.gravity * UnityEngine.Time.deltaTime);
        // gravityAdd is a velocity, so it is multiplied by deltaTime again to get this frame's
        // displacement; with gravity -10 it drops by 10 every second.
        this.transform.Translate(new UnityEngine.Vector3(0, this.gravityAdd, 0) * UnityEngine.Time.deltaTime, UnityEngine.Space.World);
    }
    
    public virtual void Main()
    {
    }
}
