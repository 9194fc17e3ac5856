/*
 * Registers itself in Awake for on_HxPeoplePropertyShowClose notifications and acts on the event's
 * EventThingsName. Show raises the click layer to 1 and plays the show animation. Hide drops the
 * click layer to 0, plays the hide animation and then destroys the People_Property clone.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class People_Property_Show_Close : UnityEngine.MonoBehaviour
{
    public People_Property_Show_Close () : base() {}
    public virtual void Awake()
    {
        (NotificationCenter.DefaultCenter()).AddObserver(this, "on_HxPeoplePropertyShowClose");
    }
    
    public virtual System.Collections.IEnumerator on_HxPeoplePropertyShowClose(Notification e)
    {
        System.Object thingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(thingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            ((UnityEngine.Component)transform).animation.Play("Windows_Show");
        }
        
        else if (RuntimeServices.EqualityOperator(thingsName, "Hide")) 
        {
            ClickLayer.NowClickLayer = 0;
            ((UnityEngine.Component)transform).animation.Play("Windows_Hide");
            // The wait lasts exactly the hide clip's length, so the window object is removed only
            // after its closing animation has played through.
            yield return new UnityEngine.WaitForSeconds(((UnityEngine.Component)transform).animation["Windows_Hide"].clip.length);
            UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find("People_Property(Clone)"));
        }
        
        
    }
    
}
