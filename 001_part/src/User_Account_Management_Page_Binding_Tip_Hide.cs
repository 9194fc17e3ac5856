/*
 * On release, sets the click layer to 3 and moves the parent far away to hide it.
 */
using UnityEngine;

[System.Serializable]
public class User_Account_Management_Page_Binding_Tip_Hide : MonoBehaviour
{
    public virtual void on_release() {        
        ClickLayer.NowClickLayer = 3;
        transform.parent.localPosition = new Vector3(-1000f,-1000f,-1000f);
        
    }
}
