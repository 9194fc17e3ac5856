/*
 * On release, sends refreshSobInfo with this item's Sobriquet_Id to every component on the
 * grandparent object.
 */
using System;

[Serializable]
public class Sobriquet_Item_Click : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        ((UnityEngine.Component) this.transform.parent.parent).SendMessage("refreshSobInfo", this.Sobriquet_Id);
    }

    public string Sobriquet_Id;
}
