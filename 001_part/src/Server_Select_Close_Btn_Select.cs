/*
 * On release, resets the click layer to 1 and immediately destroys ParentObj.
 */
using UnityEngine;

public class Server_Select_Close_Btn_Select : MonoBehaviour
{

    public GameObject ParentObj;

    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 1;
        Object.DestroyImmediate(ParentObj);
    }

}
