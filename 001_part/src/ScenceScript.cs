/*
 * Starts resource loading and then waits for it. Once ResourceBox._bundle exists, it posts
 * load_scence_from_main_scence once, naming Game_Scence_Info.LoadingScenceNum as the next scene.
 * Before that, as soon as the www download reports progress strictly between 0 and 1, it creates
 * the Scence prefab once.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable()]
public class ScenceScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform Scence;
    
    private bool Jumped;
    
    private bool Loading;
    
    public ScenceScript()
    {
    }
    
    public virtual void Start()
    {
        // Only the call matters here; the result is discarded.
        ResourceBox.@ref();
    }
    
    public virtual void Update()
    {
        // Jumped makes the notification post at most once, however many frames the bundle stays
        // non-null.
        if (!this.Jumped && ResourceBox._bundle != null)
        {
            this.Jumped = true;
            haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
            global::Reflect.setField(param, "NextScene", Game_Scence_Info.LoadingScenceNum);
            global::Reflect.setField(param, "IfDisconnect", false);
            global::NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", param);
        }
        else if (!this.Loading && !RuntimeServices.EqualityOperator(ResourceBox.@ref().www, null) && !(ResourceBox.@ref().www.progress <= 0) && !(ResourceBox.@ref().www.progress >= 1))
        {
            this.Loading = true;
            UnityEngine.Object.Instantiate(this.Scence);
        }
    }
    
    public virtual void Main()
    {
    }
}
