/*
 * On each release, flips whether protection_Tick's renderer is enabled; qualification_Tick is left
 * unchanged.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class hi : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject qualification_Tick;
    public UnityEngine.GameObject protection_Tick;
    public hi () : base() {}
    public virtual void on_release()
    {
        if (protection_Tick.renderer.enabled)
        {
            protection_Tick.renderer.enabled = false;
        }
        
        else 
        {
            protection_Tick.renderer.enabled = true;
        }
        
    }
    
}
