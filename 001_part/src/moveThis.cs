/*
 * Moves the object in its own local axes at the given speed in units per second, by default 1
 * along local Y.
 */
using System;

[System.Serializable()]
public class moveThis : UnityEngine.MonoBehaviour
{
    public float translationSpeedX;
    
    public float translationSpeedY;
    
    public float translationSpeedZ;
    
    public moveThis()
    {
        this.translationSpeedY = 1;
    }
    
    public virtual void Update()
    {
        this.transform.Translate(new UnityEngine.Vector3(this.translationSpeedX, this.translationSpeedY, this.translationSpeedZ) * UnityEngine.Time.deltaTime);
    }
    
    public virtual void Main()
    {
    }
}
