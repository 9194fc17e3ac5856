/*
 * Gives a button a pressed look by shifting it in world space: on_press adds 0.01 to y and 0.008
 * to x, and on_release and on_release_outside subtract the same amounts. Because the shifts are
 * relative, each press must be followed by one release; two presses in a row leave the button 0.02
 * and 0.016 off its start.
 */
using System;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class Daliy_Click_Btn_Effect : MonoBehaviour
{
    
    private float down_dis;
    
    private float right_dis;
    
    public Daliy_Click_Btn_Effect()
    {
        // Offsets in world units; down_dis is added to y on press despite its name.
        this.down_dis = 0.01f;
        this.right_dis = 0.008f;
    }
    
    public virtual void  on_press()
    {
        // Each axis is moved with its own write of position, the x step reading back the position
        // that the y step just set.
        float dis_y = this.gameObject.transform.position.y + this.down_dis;
        Vector3 tmp_pos = this.gameObject.transform.position;
        tmp_pos.y = dis_y;
        this.gameObject.transform.position = tmp_pos;
        float dis_x = this.gameObject.transform.position.x + this.right_dis;
        Vector3 tmp_pos_x = this.gameObject.transform.position;
        tmp_pos_x.x = dis_x;
        this.gameObject.transform.position = tmp_pos_x;
    }
    
    public virtual void  on_release()
    {
        float dis_y = this.gameObject.transform.position.y - this.down_dis;
        Vector3 tmp_pos = this.gameObject.transform.position;
        tmp_pos.y = dis_y;
        this.gameObject.transform.position = tmp_pos;
        float dis_x = this.gameObject.transform.position.x - this.right_dis;
        Vector3 tmp_pos_x = this.gameObject.transform.position;
        tmp_pos_x.x = dis_x;
        this.gameObject.transform.position = tmp_pos_x;
    }
    
    public virtual void  on_release_outside()
    {
        float dis_y = this.gameObject.transform.position.y - this.down_dis;
        Vector3 tmp_pos = this.gameObject.transform.position;
        tmp_pos.y = dis_y;
        this.gameObject.transform.position = tmp_pos;
        float dis_x = this.gameObject.transform.position.x - this.right_dis;
        Vector3 tmp_pos_x = this.gameObject.transform.position;
        tmp_pos_x.x = dis_x;
        this.gameObject.transform.position = tmp_pos_x;
    }
}
