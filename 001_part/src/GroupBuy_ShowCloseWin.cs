/// <summary>
/// Shows or hides the group-buy window in answer to on_HxGroupBuyShowClose, setting ClickLayer to 1
/// on show and 0 on hide.
/// </summary>
[System.Serializable]
public class GroupBuy_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuyShowClose");
    }
    
    public virtual System.Collections.IEnumerator on_HxGroupBuyShowClose(Notification e)
    {
        object PageState = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PageState, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PageState, "Hide"))
            {
                // Unlike the hero panel, this handler drops the click layer to 0 before the hide
                // animation starts, not after the object is destroyed.
                ClickLayer.NowClickLayer = 0;
                this.animation.Play("Windows_Hide");
                // Delays destruction by the clip length so the hide animation stays visible.
                yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
                UnityEngine.Object.DestroyImmediate(this.gameObject);
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
