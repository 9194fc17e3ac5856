/// <summary>
/// Shows or hides the hero detail panel in answer to on_GroupBuy_HeroExplainShowClose, setting
/// ClickLayer to 2 while the panel is open and to 1 after it closes.
/// </summary>
[System.Serializable]
public class GroupBuy_HeroExplain_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_GroupBuy_HeroExplainShowClose");
    }
    
    public virtual System.Collections.IEnumerator on_GroupBuy_HeroExplainShowClose(Notification e)
    {
        // Any EventThingsName other than Show or Hide is ignored.
        object PageState = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PageState, "Show"))
        {
            ClickLayer.NowClickLayer = 2;
            this.animation.Play("Battle_Array_Hero_Info_Page_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PageState, "Hide"))
            {
                this.animation.Play("Battle_Array_Hero_Info_Page_Hide");
                // Waits for the clip's length so the hide animation plays out before the object is
                // destroyed; ClickLayer returns to 1 only after that.
                yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
                UnityEngine.Object.DestroyImmediate(this.gameObject);
                ClickLayer.NowClickLayer = 1;
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
