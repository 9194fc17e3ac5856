/*
 * Spins the object about its own axes, in degrees per second, from the three speed fields read
 * each frame. With the default of 90 about X it makes a quarter turn every second.
 */
using System;
using UnityEngine;

[System.Serializable()]
public class rotateThis : UnityEngine.MonoBehaviour
{
    public float rotationSpeedX;
    
    public float rotationSpeedY;
    
    public float rotationSpeedZ;
    
    public UnityEngine.Vector3 rotationVector;
    
    public rotateThis()
    {
        this.rotationSpeedX = 90;
        // Built from the values at construction time; Update reads the three speed fields instead.
        this.rotationVector = new UnityEngine.Vector3(this.rotationSpeedX, this.rotationSpeedY, this.rotationSpeedZ);
    }
    
    public virtual void Update()
    {
        this.transform.Rotate(new UnityEngine.Vector3(this.rotationSpeedX, this.rotationSpeedY, this.rotationSpeedZ) * UnityEngine.Time.deltaTime);
    }
    
    public virtual void Main()
    {
    }
}
