/*
 * Shows "ver " followed by SHUserInfo.GameVersion in this object's TextMesh on wake.
 */
using UnityEngine;

public class Server_Scene_Version_Code : MonoBehaviour
{

    // Use this for initialization
    public virtual void Awake()
    {
        ((TextMesh)gameObject.GetComponent(typeof(TextMesh))).text = "ver " + SHUserInfo.GameVersion;
    }

}
