/*
 * Builds a fixed reply event. sql_data reads only EventThingsName from the incoming object. It
 * returns a new object with EventNode, EventType, a null EventFrom and an EventParam list that
 * holds one hard-coded record. Start and Update are empty, so the component does nothing each
 * frame.
 */
using UnityEngine;
using haxe.lang;

public class sqldata : UnityEngine.MonoBehaviour {
    public sqldata() {
    }
    
    
    private void Start() {
    }
    
    
    private void Update() {
    }
    
    
    /// <summary>
    /// Every call builds a new reply, record and list, so changing one result does not affect later
    /// calls. Each record value is a constant, so every call returns the same data apart from
    /// EventThingsName.
    /// </summary>
    public haxe.lang.DynamicObject sql_data(haxe.lang.DynamicObject e) {
        haxe.lang.DynamicObject a = new haxe.lang.DynamicObject();
        haxe.lang.DynamicObject b = new haxe.lang.DynamicObject();
        // EventParam is a list even though exactly one record is pushed. A reader should therefore
        // take element 0.
        HaxeArray<haxe.lang.DynamicObject> c = new HaxeArray<haxe.lang.DynamicObject>();
        Reflect.setField(b, "id", "hero101");
        Reflect.setField(b, "goldCount", (object) 0);
        Reflect.setField(b, "gesteCount", (object) 1);
        Reflect.setField(b, "ignoreMulti", (object) 0);
        Reflect.setField(b, "critMulti", (object) 0);
        Reflect.setField(b, "missMulti", (object) 0);
        Reflect.setField(b, "healthMulti", (object) 16);
        Reflect.setField(b, "attackMulti", (object) 16);
        Reflect.setField(b, "accuracyMulti", (object) 0);
        Reflect.setField(b, "armorMulti", (object) 16);
        Reflect.setField(b, "speedMulti", (object) 16);
        Reflect.setField(b, "name", "nvzhujiao");
        Reflect.setField(b, "career", (object) 7);
        Reflect.setField(b, "quality", (object) 1);
        // The record is pushed before it is attached to the reply, so a reader of EventParam sees
        // it fully filled.
        c.push(b);
        Reflect.setField(a, "EventNode", "Sql_Read_Write");
        Reflect.setField(a, "EventType", "sqldata");
        Reflect.setField(a, "EventFrom", null);
        // This is the only value taken from the request. It is copied through as is, so the reply
        // can be matched to its request by this name.
        Reflect.setField(a, "EventThingsName", Reflect.field(e, "EventThingsName"));
        Reflect.setField(a, "EventParam", c);
        return a;
    }
}
