/*
 * On each release, flips whether qualification_Tick's renderer is enabled, so two releases return
 * it to its starting state.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class Qualification_Upgrade_Button_Qualification_Radiobutton : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject qualification_Tick;
    public UnityEngine.GameObject protection_Tick;
    public Qualification_Upgrade_Button_Qualification_Radiobutton () : base() {}
    public virtual void on_release()
    {
        if (qualification_Tick.renderer.enabled)
        {
            qualification_Tick.renderer.enabled = false;
        }
        
        else 
        {
            qualification_Tick.renderer.enabled = true;
        }
        
    }
    
}
