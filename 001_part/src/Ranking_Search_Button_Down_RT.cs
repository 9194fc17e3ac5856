/*
 * Sends a ranking search request when the search button is released, using the text typed into the
 * keyboard input on the "Ranking_search_name" object. Awake caches that input component, so Awake
 * must run before any release. A null or empty input posts nothing.
 */
using System.Runtime.CompilerServices;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Ranking_Search_Button_Down_RT : UnityEngine.MonoBehaviour {
    private Common_Show_KeyBoard Common_Show_KeyBoard_p;

    public Ranking_Search_Button_Down_RT() {
    }

    public virtual void Awake() {
        this.Common_Show_KeyBoard_p = (Common_Show_KeyBoard) GameObject.Find("Ranking_search_name").GetComponent("Common_Show_KeyBoard");
    }

    public virtual void on_release() {
        // The typed name is sent as EventParam of the main_on_event click event.
        if (!string.IsNullOrEmpty(this.Common_Show_KeyBoard_p.InputString)) {
            haxe.lang.DynamicObject param = new DynamicObject();
            Reflect.setField(param, "EventType", "click");
            Reflect.setField(param, "EventNode", "Ranking");
            Reflect.setField(param, "EventFrom", "UIRankingSearch");
            Reflect.setField(param, "EventThingsName", "Search");
            Reflect.setField(param, "EventParam", this.Common_Show_KeyBoard_p.InputString);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
        }
    }

    public virtual void Main() {
    }

}
