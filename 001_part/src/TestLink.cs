/*
 * Stores a Link string through set_link; on_release does nothing.
 */
using UnityEngine;

[System.Serializable]
public class TestLink : MonoBehaviour
{

    public TestLink()
    {
    }


    public string Link;

    public virtual void  set_link(string _v)
    {
        Link = _v;
    }

    public virtual void  on_release()
    {
    }

    public virtual void  Main()
    {
    }
}
