/*
 * Spawns a copy of the m_gemInlaid prefab when released, then posts a "main_on_event" click
 * notification asking the Menu node, from UIGemPanel, to "Show". The spawned instance is not
 * stored, so listeners must locate it themselves.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class CreateGemInlaid : MonoBehaviour {
    public Transform m_gemInlaid;
    public virtual void on_release(){
        UnityEngine.Object.Instantiate(this.m_gemInlaid);
        DynamicObject TempDynamicObject = new DynamicObject();
        Reflect.setField(TempDynamicObject, "EventType", "click");
        Reflect.setField(TempDynamicObject, "EventNode", "Menu");
        Reflect.setField(TempDynamicObject, "EventFrom", "UIGemPanel");
        Reflect.setField(TempDynamicObject, "EventThingsName", "Show");
        Reflect.setField(TempDynamicObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempDynamicObject);
    }
}
