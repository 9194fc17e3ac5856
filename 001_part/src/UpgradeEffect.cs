/*
 * Destroys itself, along with two other objects found by name, timeOut seconds after Awake (2 by
 * default). Changing timeOut after Awake has no effect, because Invoke has already been scheduled.
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeEffect : MonoBehaviour
{
    public float timeOut;
    public UpgradeEffect()
    {
        timeOut = 2f;
    }

    public virtual void Awake()
    {
        Invoke("DestroyNow", timeOut);
    }

    public virtual void DestroyNow()
    {
        UnityEngine.Object.DestroyObject(GameObject.Find("shine_joey2"));
        UnityEngine.Object.DestroyObject(GameObject.Find("shine_joey1"));
        UnityEngine.Object.DestroyObject(gameObject);
    }

}
