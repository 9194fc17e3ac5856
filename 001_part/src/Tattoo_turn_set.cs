/*
 * Runs the tattoo spin board of 33 slots. Awake collects the slot transforms, and HxTattooTurnInit
 * dresses a slot from item data. While select_start is set and window id 14 is current,
 * FixedUpdate calls set_turn to step the Tattoo_turn_select marker one slot at a time, first fast
 * and then slow. In the slow phase, landing on trunLastNum hands off to HxTattooGetData by
 * trunType: "One" settles and animates the slot's icon, "Two" settles and then restarts the spin
 * as "One", and "Many" ends at once. The paths finish by posting a "TattooEnd" event.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using Boo.Lang.Runtime;
using haxe.lang; 
using UnityEngine; 
using UnityScript.Lang;

[Serializable]
public class Tattoo_turn_set : MonoBehaviour
{
    /// <summary>
    /// Slot transforms in index order 0..32, filled by HxTattooTurn_Create_all_tattoo.
    /// </summary>
    private ArrayList AllTattoo;
    public Transform StartPoint;
    public Transform Tatton_common;
    public Transform turn_now;
    public Transform Tattoo_move_frame;
    public Transform Tattoo_turn_select;
    public bool select_start;
    public Transform move_perfab;
    public Transform Tattoo_turn_2_T;
    public AudioSource TurnResultSound;
    public AudioSource TurnMoveSound;
    /// <summary>
    /// Chooses the HxTattooGetData case that runs when the spin lands: "One", "Two" or "Many".
    /// </summary>
    public string trunType;
    /// <summary>
    /// Slot index the slow phase stops on; set_turn compares it with the wrapped slot index.
    /// </summary>
    public int trunLastNum;
    /// <summary>
    /// Fixed-update tick counter shared by both spin phases, and each phase resets it to 0.
    /// </summary>
    public int time_s;
    /// <summary>
    /// Running step count that set_turn wraps into a slot index 0..32.
    /// </summary>
    public int turnNum;
    /// <summary>
    /// True during the slow phase, the only time set_turn checks for trunLastNum.
    /// </summary>
    private bool isTurnLast;
    [NonSerialized]
    private static float V_length = 0.63f;
    [NonSerialized]
    private static float H_length = 0.58f;
    [NonSerialized]
    private static float C_length = 0.29f;
    public virtual void Awake()
    {
        this.HxTattooTurn_Create_all_tattoo();
    }

    public virtual void HxTattooTurn_Create_all_tattoo()
    {
        this.AllTattoo = new ArrayList();
        {
            int _g = 0;
            while (_g < 33)
            {
                int tattoo_btn_count = _g++;
                // Children must be named "Tatton_common0" through "Tatton_common32", and this
                // order fixes each slot's index.
                Transform tattoo_p = ((Transform)((Transform)this.transform.Find(RuntimeServices.op_Addition("Tatton_common",tattoo_btn_count)))).transform;
                this.AllTattoo.Add(tattoo_p);
            }
        }
    }

    public virtual void HxTattooTurnInit(int num, haxe.lang.DynamicObject _v)
    {
        Transform tattoo_P = ((Transform)this.AllTattoo[num]);
        Transform tattoo_base = tattoo_P.FindChild("Tatton_common_btn");
        Tattoo_turn_click_Tattoo tattoo_font = (Tattoo_turn_click_Tattoo)tattoo_base.GetComponent("Tattoo_turn_click_Tattoo");
        The_2D_Tile_Sprite_MeshUV tattoo_base_script = (The_2D_Tile_Sprite_MeshUV)tattoo_base.GetComponent("The_2D_Tile_Sprite_MeshUV");
        object __temp5 = Reflect.field(_v,"Map");
        if (!(__temp5 is DynamicObject)) __temp5 = RuntimeServices.Coerce(__temp5, typeof(DynamicObject));
        DynamicObject _map = (DynamicObject)__temp5;
        // The item's Map X and Y set the slot icon's sprite cell, and SampleId and Index then go
        // to the slot's Tattoo_turn_click_Tattoo.
        tattoo_base_script.SpriteX = ((float)(RuntimeServices.UnboxSingle(Reflect.field(_map,"X"))));
        tattoo_base_script.SpriteY = ((float)(RuntimeServices.UnboxSingle(Reflect.field(_map,"Y"))));
        tattoo_base_script.set_mesh_uv();
        Tattoo_turn_click_Tattoo tempVar9 = tattoo_font;
        object __temp6 = Reflect.field(_v,"SampleId");
        if (!(__temp6 is string)) __temp6 = RuntimeServices.Coerce(__temp6, typeof(string));
        tempVar9.set_Prop_param(((string)(__temp6)), RuntimeServices.UnboxInt32(Reflect.field(_v,"Index")));
    }

    public virtual IEnumerator Hxmove_postion(Vector3 v_p, int x, int y)
    {
        // Starts the move frame on the chosen slot with a copy of that slot's sprite cell, then
        // tweens it over 0.5 s toward the fixed point (0.931855, 3.090771, 20).
        this.Tattoo_move_frame.position = v_p;
        The_2D_Tile_Sprite_MeshUV script_p = (The_2D_Tile_Sprite_MeshUV)((The_2D_Tile_Sprite_MeshUV)this.Tattoo_move_frame.GetComponent("The_2D_Tile_Sprite_MeshUV"));
        script_p.SpriteX = ((float)x);
        script_p.SpriteY = ((float)y);
        script_p.set_mesh_uv();
        TweenPositionObject item = new TweenPositionObject();
        item.tweenValue = new Vector3(0.931855f,3.090771f,((float)20));
        item.totalTime = 0.5f;
        UnityTween unity = (UnityTween)((UnityTween)this.Tattoo_move_frame.GetComponent("UnityTween"));
        unity.TweenPosition(item);
        // The 0.8 s wait outlasts the 0.5 s tween; afterwards the frame is parked at y -40,
        // TattooEnd is posted and turn_now goes to y -20.
        yield return new WaitForSeconds(0.8f);
        int temp_28 = -40;
        Vector3 temp_29 = this.Tattoo_move_frame.position;
        float temp_30 = (float)temp_28;
        temp_29.y = temp_30;
        Vector3 pos2 = temp_29;
        this.Tattoo_move_frame.position = pos2;
        this.sendHxTattooData();
        int temp_31 = -20;
        Vector3 temp_32 = this.turn_now.position;
        float temp_33 = (float)temp_31;
        temp_32.y = temp_33;
        Vector3 pos3 = temp_32;
        this.turn_now.position = pos3;
    }

    public virtual IEnumerator HxTattooGet(int num)
    {
        // Stops both spin phases so FixedUpdate no longer moves the marker off the chosen slot.
        this.select_start = false;
        this.isTurnLast = false;
        this.time_s = 0;
        Transform tattoo_p = ((Transform)this.AllTattoo[num]);
        The_2D_Tile_Sprite_MeshUV uv = (The_2D_Tile_Sprite_MeshUV)((The_2D_Tile_Sprite_MeshUV)tattoo_p.FindChild("Tatton_common_btn").GetComponent("The_2D_Tile_Sprite_MeshUV"));
        // Pins the marker on slot num, waits 1 s, lowers Tattoo_turn_2_T to local y -10 and starts
        // the icon move with the slot's position and sprite cell.
        this.setFinalPosition(num);
        yield return new WaitForSeconds(((float)1));
        int temp_34 = -10;
        Vector3 temp_35 = ((Transform)this.Tattoo_turn_2_T.transform).localPosition;
        float temp_36 = (float)temp_34;
        temp_35.y = temp_36;
        Vector3 pos5 = temp_35;
        ((Transform)this.Tattoo_turn_2_T.transform).localPosition = pos5;
        this.StartCoroutine_Auto(this.Hxmove_postion(tattoo_p.position,((int)uv.SpriteX),((int)uv.SpriteY)));
    }

    public virtual IEnumerator HxTattooGetTwo(int num)
    {
        // Runs up to the first yield as soon as it is started, so the slow phase stops and the
        // marker jumps to slot 0 immediately.
        this.isTurnLast = false;
        this.setFinalPosition(0);
        yield return new WaitForSeconds(((float)2));
        // After 2 s the fast phase restarts as "One", so the next landing on the unchanged
        // trunLastNum runs HxTattooGet.
        this.time_s = 0;
        this.select_start = true;
        this.trunType = "One";
        int temp_37 = -10;
        Vector3 temp_38 = ((Transform)this.Tattoo_turn_2_T.transform).localPosition;
        float temp_39 = (float)temp_37;
        temp_38.y = temp_39;
        Vector3 pos6 = temp_38;
        ((Transform)this.Tattoo_turn_2_T.transform).localPosition = pos6;
	}

    public virtual void HxTattooGetData(string typed, int index)
    {
        // Any other typed value does nothing.
        switch (typed)
        {
        case "One":
        {
            this.StartCoroutine_Auto(this.HxTattooGet(index));
            break;
        }

        case "Two":
        {
            // Raises Tattoo_turn_2_T to local y 1.1699681 for the second spin, and HxTattooGetTwo
            // puts it back at -10.
            float temp_40 = 1.1699681f;
            Vector3 temp_41 = ((Transform)this.Tattoo_turn_2_T.transform).localPosition;
            float temp_42 = (float)temp_40;
            temp_41.y = temp_42;
            Vector3 pos7 = temp_41;
            ((Transform)this.Tattoo_turn_2_T.transform).localPosition = pos7;
            this.StartCoroutine_Auto(this.HxTattooGetTwo(index));
            break;
        }

        case "Many":
        {
            // Skips the animation: spin flags reset, TattooEnd is posted and turn_now goes to y
            // -20 immediately.
            this.select_start = false;
            this.isTurnLast = false;
            this.time_s = 0;
            this.sendHxTattooData();
            int temp_43 = -20;
            Vector3 temp_44 = this.turn_now.position;
            float temp_45 = (float)temp_43;
            temp_44.y = temp_45;
            Vector3 pos8 = temp_44;
            this.turn_now.position = pos8;
            break;
        }
        }
    }

    public virtual void setFinalPosition(int num)
    {
        Transform tattoo_base = ((Transform)this.AllTattoo[num]);
        // Subtracting a z of -4 places the marker 4 units further along z than the slot, shifted
        // slightly left and down; set_turn uses the same offset.
        Vector3 userp = tattoo_base.position - new Vector3(0.03567f,0.06666f,((float)(-4)));
        this.Tattoo_turn_select.position = userp;
    }

    public virtual void Deleate_AllTattoo()
    {
        // Destroys each slot object immediately and empties the list, after which any AllTattoo
        // index lookup throws.
        Transform tattoo_p = ((Transform)null);
        {
            int _g = 0;
            while (_g < this.AllTattoo.Count)
            {
                int i = _g++;
                tattoo_p = ((Transform)this.AllTattoo[i]);
                UnityEngine.Object.DestroyImmediate(tattoo_p.gameObject);
            }
        }
        this.AllTattoo.Clear();
    }

    public virtual void set_turn()
    {
        this.turnNum++;
        // Wraps turnNum into 0..32: for 5, k is 0 and the result is 5; for 34, k is 1 and the
        // result is 1; for 33 the test 33 > 33 fails and _turnnum stays 0, which equals turnNum %
        // 33.
        int k = (int)(this.turnNum / 33);
        int _turnnum = default(int);
        if (this.turnNum > 33 * k)
        {
            if (k > 0)
            {
                _turnnum = this.turnNum - 33 * k;
            }
            else
            {
                _turnnum = this.turnNum;
            }
        }
        Transform tattoo_select = ((Transform)this.AllTattoo[_turnnum]);
        Vector3 userp = tattoo_select.position - new Vector3(0.03567f,0.06666f,((float)(-4)));
        this.Tattoo_turn_select.position = userp;
        // Only the slow phase can end the spin, and only when the marker lands on trunLastNum.
        if (this.isTurnLast && _turnnum == this.trunLastNum)
        {
            this.HxTattooGetData(this.trunType,this.trunLastNum);
        }
    }

    public virtual void sendHxTattooData()
    {
        // Posted as "main_on_event" with EventThingsName "TattooEnd" and no EventParam.
        DynamicObject _param = new DynamicObject();
        Reflect.setField(_param,"EventType","click");
        Reflect.setField(_param,"EventNode","Tattoo");
        Reflect.setField(_param,"EventFrom","UITattooTurn");
        Reflect.setField(_param,"EventThingsName","TattooEnd");
        Reflect.setField(_param,"EventParam",null);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_param);
    }

    public virtual void FixedUpdate()
    {
        // Nothing advances unless window id 14 is current, so the spin pauses while another window
        // is showing.
        if (Und3WindowId.Get_WIN_id() == 14)
        {
            if (this.select_start)
            {
                this.time_s++;
                // Fast phase: a step on every second tick for ticks 2..18 (9 steps), then on every
                // tick for 20..100 (81 steps), 90 steps in all.
                if (this.time_s < 20 && this.time_s % 2 == 0)
                {
                    this.set_turn();
                }
                else
                {
                    if (this.time_s >= 20)
                    {
                        this.set_turn();
                    }
                }
                // At tick 100 the slow phase takes over with time_s reset to 0, and the block
                // below runs in the same call and counts tick 1.
                if (this.time_s == 100)
                {
                    this.select_start = false;
                    this.isTurnLast = true;
                    this.time_s = 0;
                }
            }
            if (this.isTurnLast)
            {
                this.time_s++;
                // Slow phase: a step on ticks 3, 6, …, 99, which is 33 steps or one full lap, so
                // any trunLastNum in 0..32 is reached before stepping stops.
                if (this.time_s < 100 && this.time_s % 3 == 0)
                {
                    this.set_turn();
                }
            }
        }
    }

    public virtual void Main()
    {
    }

    public Tattoo_turn_set()
    {
    }
}
