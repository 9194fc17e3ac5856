/*
 * Lowers the pending use count by one on release and writes it to two TextMesh labels. How low the
 * count may go depends on whether any items are owned, which use_MaxNum reflects.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_Use_Num_Reduction_Btn : UnityEngine.MonoBehaviour
{
    public int num;
    private Bag_pop_frame_show_close bag_pop_frame_Obj;
    public UnityEngine.Transform bag_pop_frame_T;
    public UnityEngine.Transform Bag_pop_frame_use_num_text_T;
    public UnityEngine.Transform Bag_pop_frame_pill_num_text_T;

    public virtual void on_release()
    {
        // The state component is read from bag_pop_frame_T itself, not from a child.
        bag_pop_frame_Obj = (Bag_pop_frame_show_close)((UnityEngine.Component)bag_pop_frame_T).GetComponent("Bag_pop_frame_show_close");
        pill_use_count();
    }

    public virtual void pill_use_count()
    {
        bag_pop_frame_Obj.use_Num = bag_pop_frame_Obj.use_Num - 1;
        // When use_MaxNum is above zero the count stops at 1, so 2 becomes 1 and 1 stays 1.
        // Otherwise it stops at 0. No upper limit is applied here.
        if (bag_pop_frame_Obj.use_MaxNum > 0)
        {
            if (bag_pop_frame_Obj.use_Num <= 1)
                bag_pop_frame_Obj.use_Num = 1;
        }
        else
        {
            if (bag_pop_frame_Obj.use_Num <= 0)
                bag_pop_frame_Obj.use_Num = 0;
        }
        // Both labels receive the same value.
        set_gameobject_text_contents(Bag_pop_frame_pill_num_text_T, RuntimeServices.op_Addition(bag_pop_frame_Obj.use_Num, string.Empty));
        set_gameobject_text_contents(Bag_pop_frame_use_num_text_T, RuntimeServices.op_Addition(bag_pop_frame_Obj.use_Num, string.Empty));
    }

    public virtual void set_gameobject_text_contents(UnityEngine.Transform name_s, string text_s)
    {
        UnityEngine.TextMesh text;
        text = null;
        // The transform must carry a TextMesh; its text is overwritten.
        text = (UnityEngine.TextMesh)((UnityEngine.Component)name_s).GetComponent(typeof(UnityEngine.TextMesh));
        text.text = text_s;
    }

    public virtual void Main()
    {
    }
}
