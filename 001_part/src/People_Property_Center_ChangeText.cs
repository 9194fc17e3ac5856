/*
 * Acts as one label among several under a shared parent. People_Property_Center_Show broadcasts
 * change_text_by_bin with a slot number and text, and only the label whose me equals that number
 * rewrites its TextMesh.
 */
using System;
using UnityEngine;

[Serializable]
public class People_Property_Center_ChangeText : MonoBehaviour
{
    /// <summary>
    /// Must be set per label in the Inspector; the constructor default is 1.
    /// </summary>
    public int me;

    public People_Property_Center_ChangeText() => me = 1;

    public virtual void change_text_by_bin(haxe.lang.DynamicObject _v)
    {
        int target = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_v, "me"));
        if (me == target)
        {
            TextMesh textMesh = (TextMesh)this.GetComponent(typeof(TextMesh));
            object text = Reflect.field(_v, "text");
            if (!(text is string))
            {
                text = Boo.Lang.Runtime.RuntimeServices.Coerce(text, typeof(string));
            }

            textMesh.text = (string)text;
        }
    }
}
