/*
 * Schedules this object's destruction in Start, destroyTime seconds later (5 by default).
 */
using System;

[System.Serializable()]
public class destroyThisTimed : UnityEngine.MonoBehaviour
{
    public float destroyTime;
    
    public destroyThisTimed()
    {
        this.destroyTime = 5;
    }
    
    public virtual void Start()
    {
        UnityEngine.Object.Destroy(this.gameObject, this.destroyTime);
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
