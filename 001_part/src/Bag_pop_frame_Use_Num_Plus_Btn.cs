/*
 * Raises the pending use count by one on release, capped at use_MaxNum on the pop-up state
 * component. The new count is then shown on two TextMesh labels.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_Use_Num_Plus_Btn : UnityEngine.MonoBehaviour
{
    public int num;
    public string textName;
    public UnityEngine.Transform bag_pop_frame_T;
    public UnityEngine.Transform Bag_pop_frame_use_num_text_T;
    public UnityEngine.Transform Bag_pop_frame_pill_num_text_T;
    private Bag_pop_frame_show_close bag_pop_frame_Obj;

    public virtual void on_release()
    {
        // Unlike the Use button, this takes the state component from bag_pop_frame_T itself rather
        // than from a child.
        bag_pop_frame_Obj = (Bag_pop_frame_show_close)((UnityEngine.Component)bag_pop_frame_T).GetComponent("Bag_pop_frame_show_close");
        pill_use_count();
    }

    public virtual void pill_use_count()
    {
        // Example: use_Num 3 with use_MaxNum 3 becomes 4 and is then cut back to 3. With
        // use_MaxNum 0, a count of 0 becomes 1 and is then cut to 0.
        bag_pop_frame_Obj.use_Num = bag_pop_frame_Obj.use_Num + 1;
        if (bag_pop_frame_Obj.use_Num >= bag_pop_frame_Obj.use_MaxNum)
            bag_pop_frame_Obj.use_Num = bag_pop_frame_Obj.use_MaxNum;
        // Both labels always get the same count, converted to text.
        set_gameobject_text_contents(Bag_pop_frame_pill_num_text_T, RuntimeServices.op_Addition(bag_pop_frame_Obj.use_Num, string.Empty));
        set_gameobject_text_contents(Bag_pop_frame_use_num_text_T, RuntimeServices.op_Addition(bag_pop_frame_Obj.use_Num, string.Empty));
    }

    public virtual void set_gameobject_text_contents(UnityEngine.Transform name_s, string text_s)
    {
        UnityEngine.TextMesh text;
        text = null;
        // Assumes the given transform carries a TextMesh; its whole text is replaced.
        text = (UnityEngine.TextMesh)((UnityEngine.Component)name_s).GetComponent(typeof(UnityEngine.TextMesh));
        text.text = text_s;
    }

    public virtual void Main()
    {
    }
}
