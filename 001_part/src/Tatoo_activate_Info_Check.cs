/*
 * Posts a click notification for one tattoo activation entry, carrying the index that setId
 * stored, so the handler of "main_on_event" can tell which entry was pressed.
 */
using System; 
using haxe.lang; 
using UnityEngine; 
using UnityScript.Lang;

[Serializable]
public class Tatoo_activate_Info_Check : MonoBehaviour
{
    private int id;
    public string EventThingsName;
    public virtual void on_release()
    {
        DynamicObject _event = new DynamicObject();
        DynamicObject _param = new DynamicObject();
        // Index travels inside a nested EventParam object and stays 0 until setId is called.
        Reflect.setField(_param,"Index",id);
        Reflect.setField(_event,"EventType","click");
        Reflect.setField(_event,"EventNode","TattooPack");
        Reflect.setField(_event,"EventFrom","UITattooActivate");
        Reflect.setField(_event,"EventThingsName",this.EventThingsName);
        Reflect.setField(_event,"EventParam",_param);
        NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_event);
    }

    public virtual void setId(int _id)
    {
        this.id = _id;
    }

    public virtual void Main()
    {
    }

    public Tatoo_activate_Info_Check()
    {
    }

}
