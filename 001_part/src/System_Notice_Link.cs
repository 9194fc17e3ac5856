/*
 * Holds a link string set through set_link and, on release, passes it to Bonjour.OpenURL when it
 * begins with "(url)" or "(URL)"; any other value does nothing.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using Object = System.Object;
using String = System.String;
using Single = System.Single;
using Int32 = System.Int32;

[System.Serializable]
public class System_Notice_Link : MonoBehaviour
{
    private string LinkValue;

    public System_Notice_Link()
    {
        LinkValue = string.Empty;
    }

    public virtual void set_link(string _v)
    {
		LinkValue = _v;
	}
	
    public virtual void on_release()
    {
        System_Notice_Link temp_var = this;
        // A bare "(url)" is ignored; for "(url)abc" the five-character prefix is cut and "abc" is
        // opened.
        if(LinkValue.Length>5)
        {
            string _Unknown_Switch_Value_2 = LinkValue.Substring(0, 5);
			if ((_Unknown_Switch_Value_2 == "(url)") || (_Unknown_Switch_Value_2 == "(URL)"))
                temp_var.open_url(LinkValue.Substring(5));
        }
    }
    
    private void open_url(string _url)
    {
		Bonjour.OpenURL(_url);
    }

    public virtual void Main() { }
}
