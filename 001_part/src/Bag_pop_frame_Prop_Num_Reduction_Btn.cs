/*
 * Lowers the bag pop frame's shared count by one per release and shows the result on the prop
 * synthesis count text. The floor is 1 when propMaxNum is positive and 0 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class Bag_pop_frame_Prop_Num_Reduction_Btn : MonoBehaviour
{
	
	public int num;
	public string textName;
	public Transform bag_pop_frame_T;
	public Transform Bag_pop_frame_prop_synthesis_num_text_T;
	private Bag_pop_frame_show_close bag_pop_frame_Obj;
	
	public Bag_pop_frame_Prop_Num_Reduction_Btn()
	{
	}
	
	public virtual void on_release() {
		bag_pop_frame_Obj = (Bag_pop_frame_show_close) bag_pop_frame_T.GetComponent("Bag_pop_frame_show_close");
		prop_count();
	}
	
	public virtual void prop_count() {
		bag_pop_frame_Obj.nums = bag_pop_frame_Obj.nums - 1;
		// Example: with max 4, nums 1 drops to 0 and is raised to 1. With max 0, nums 0 drops to
		// -1 and is raised to 0.
		if (bag_pop_frame_Obj.propMaxNum > 0) {
			if (bag_pop_frame_Obj.nums <= 1) {
				bag_pop_frame_Obj.nums = 1;
			}
		}
		else if (bag_pop_frame_Obj.nums <= 0) {
			bag_pop_frame_Obj.nums = 0;
		}
		set_gameobject_text_contents(Bag_pop_frame_prop_synthesis_num_text_T, bag_pop_frame_Obj.nums + string.Empty);
	}
	
	/// <summary>
	/// The target must carry a TextMesh, which receives the count as text.
	/// </summary>
	public virtual void set_gameobject_text_contents( UnityEngine.Transform name_s, string text_s ) {
		UnityEngine.TextMesh mesh = null;
		mesh = (UnityEngine.TextMesh) name_s.GetComponent(typeof(UnityEngine.TextMesh));
		mesh.text = text_s;
	}
	
	public virtual void Main()
	{
	}
	
}
