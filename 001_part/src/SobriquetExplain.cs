/*
 * Closes the explain popup on release by setting the click layer back to 1 and destroying this
 * transform's grandparent object.
 */
using System;

[Serializable]
public class SobriquetExplain : UnityEngine.MonoBehaviour
{
    public SobriquetExplain()
    {
    }

    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 1;
        UnityEngine.Object.Destroy(((UnityEngine.Component) this.transform.parent.parent).gameObject);
    }
}
