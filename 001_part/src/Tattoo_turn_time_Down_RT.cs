/*
 * Makes this button one of three mutually exclusive selectors on a Tattoo_turn_accept panel. Awake
 * maps the inspector time value 5, 10 or 50 to slot t 0, 1 or 2. on_release toggles that slot's
 * select_s marker and hides the other two, copying the chosen time into the linked
 * Tattoo_turn_Button_Down_RT, or 1 when the slot is deselected.
 */
using System; 
using haxe.lang; 
using UnityEngine; 
using UnityScript.Lang;

[Serializable]
public class Tattoo_turn_time_Down_RT : MonoBehaviour
{
    public Transform Tattoo_turn_T;
    public Transform Tattoo_turn_tattoo_button_T;
    public int time;
    public int t;
    private Tattoo_turn_accept Tattoo_turn_accept_p;
    private Tattoo_turn_Button_Down_RT tattoo_btn;
    public Tattoo_turn_time_Down_RT()
    {
        // A time other than 5, 10 or 50 leaves t untouched by Awake, and with t at -1 on_release
        // hides all three markers.
        this.time = -1;
        this.t = -1;
    }

    public virtual void Awake()
    {
        this.tattoo_btn = (Tattoo_turn_Button_Down_RT)((Tattoo_turn_Button_Down_RT)this.Tattoo_turn_tattoo_button_T.GetComponent("Tattoo_turn_Button_Down_RT"));
        this.Tattoo_turn_accept_p = (Tattoo_turn_accept)((Tattoo_turn_accept)this.Tattoo_turn_T.GetComponent("Tattoo_turn_accept"));
        int k = this.time;
        switch (k)
        {
        case 5:
        {
            this.t = 0;
            break;
        }

        case 10:
        {
            this.t = 1;
            break;
        }

        case 50:
        {
            this.t = 2;
            break;
        }
        }
    }

    public virtual void on_release()
    {
        {
            int _g = 0;
            // select_s must have at least three entries, and a marker at local y 0 counts as
            // selected.
            while (_g < 3)
            {
                int i = _g++;
                int temp_54;
                Vector3 temp_55;
                int temp_56;
                Vector3 temp_57;
                int temp_58;
                Vector3 temp_59;
                if (i == this.t)
                {
                    // Example with time 10 and t 1: the first click puts select_s[1] at y 0 and
                    // sets the button's time to 10, and the next click moves it to -20 and sets
                    // the time to 1.
                    if (((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition.y == 0)
                    {
                        this.tattoo_btn.time = 1;
                        temp_54 = -20;
                        temp_55 = ((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition;
                        float temp_60 = (float)temp_54;
                        temp_55.y = temp_60;
                        Vector3 pos13 = temp_55;
                        ((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition = pos13;
                    }
                    else
                    {
                        this.tattoo_btn.time = this.time;
                        temp_56 = 0;
                        temp_57 = ((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition;
                        float temp_61 = (float)temp_56;
                        temp_57.y = temp_61;
                        Vector3 pos14 = temp_57;
                        ((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition = pos14;
                    }
                }
                else
                {
                    // Every other slot is moved to -20, so after a click at most one of the three
                    // markers sits at y 0.
                    temp_58 = -20;
                    temp_59 = ((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition;
                    float temp_62 = (float)temp_58;
                    temp_59.y = temp_62;
                    Vector3 pos15 = temp_59;
                    ((Transform)this.Tattoo_turn_accept_p.select_s[i]).transform.localPosition = pos15;
                }
            }
        }
    }

    public virtual void Main()
    {
    }

}
