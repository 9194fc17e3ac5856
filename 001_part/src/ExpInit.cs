/*
 * Draws an experience bar from On_HxExpInit notifications whose EventThingsName is "Init": the
 * CurrentExp/MaxExp ratio sizes the bar, and a text shows "current/max", or "Max" when MaxExp is
 * 0.
 */
using UnityEngine;

public class ExpInit : MonoBehaviour
{
    private object contentsData;

    /// <summary>
    /// Local y scale of the bar at full; multiplied by the ratio.
    /// </summary>
    private double totalNums = 7.507813f;
    /// <summary>
    /// Sprite height at full; multiplied by the ratio.
    /// </summary>
    private double progessWidth = 961;

    public void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxExpInit");
    }

    public void On_HxExpInit(Notification e)
    {
        object MsgType = Reflect.field(e.data, "EventThingsName");

        if (object.Equals(MsgType, "Init"))
        {
            object EventParam = Reflect.field(e.data, "EventParam");

            double cur_num = System.Convert.ToDouble(Reflect.field(EventParam, "CurrentExp"));
            double total_num = System.Convert.ToDouble(Reflect.field(EventParam, "MaxExp"));

            // Skipping the bar when MaxExp is 0 avoids dividing by zero; the bar then keeps its
            // previous size.
            if (total_num != 0)
                set_progess(cur_num, total_num);

            Transform obj = transform.Find("Exp_text");

            TextMesh tempObj = obj.GetComponent("TextMesh") as TextMesh;

            tempObj.text = cur_num + "/" + total_num;

            if (total_num == 0)
                tempObj.text = "Max";
        }
    }

    public void set_progess(double cur_num, double total_num)
    {
        // Example: 300 of 1200 gives 0.25, so SpriteHeight becomes 961 * 0.25 = 240.25 and scale y
        // about 7.507813 * 0.25 = 1.877.
        double progess = cur_num / total_num;

        Transform current_obj = transform.Find("Exp_current");

        The_2D_Tile_Sprite_MeshUV progess_obj = current_obj.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;

        progess_obj.SpriteHeight = (float)(progessWidth * progess);
        progess_obj.set_mesh_uv();

        Vector3 currentScale = current_obj.transform.localScale;

        currentScale.y = (float)(totalNums * progess);

        current_obj.transform.localScale = currentScale;
    }
}
