/*
 * When on_load_over_scene_init is posted, it calls Goals.release_resources and then
 * Bonjour.RealRequestPayOrder, in that order.
 */
using System;

[System.Serializable()]
public class User_Pay_Scence_Init_360 : UnityEngine.MonoBehaviour
{
    public User_Pay_Scence_Init_360()
    {
    }
    
    public virtual void on_load_over_scene_init()
    {
        Goals.release_resources();
        Bonjour.RealRequestPayOrder();
    }
    
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_load_over_scene_init");
    }
    
    public virtual void Main()
    {
    }
}
