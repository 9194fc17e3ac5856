/*
 * Handles the Search and GripServant buttons of the servant search screen. Both use the text of
 * the nameText object as the player name. Search posts the name through send_Click_Event, unless
 * it is empty, in which case showNoticeMsg sends a warning. GripServant checks the Tip value saved
 * under WIN_ID.SearchServant. When Tip is true it sends the grab directly; otherwise it opens the
 * MyServant_Explain dialog in its GripServant variant so the user confirms first.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class SearchServants_Button : UnityEngine.MonoBehaviour
{
    public Transform MyServant_Explain;
    public string ButtonName;
    public GameObject nameText;
    private TextMesh nameTextMesh;
    private string EventParam;
    public SearchServants_Button(){}
    public virtual void  on_release()
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType","click");
        Reflect.setField(data, "EventNode","Grip");
        nameTextMesh = (TextMesh) ((TextMesh) nameText.GetComponent(typeof(TextMesh)));
        EventParam = nameTextMesh.text;
        if (ButtonName == "Search")
        {
            // Only an exactly empty string is rejected; a name of spaces passes.
            if (nameTextMesh.text == string.Empty)
            {
                string str = "<s:0.042><c:ffff00>输入玩家名字不能为空！";
                showNoticeMsg(str);
            }
            else
            {
                Reflect.setField(data, "EventThingsName",ButtonName);
                Reflect.setField(data, "EventParam",EventParam);
                NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",data);
            }
        }
        else
        {
            if (ButtonName == "GripServant")
            {
                // A null result is treated the same as a saved Tip of false, so the dialog opens.
                DynamicObject explTipValue = (DynamicObject) HxCreate.GetData(WIN_ID.SearchServant);
                bool tip;
                if (explTipValue != null)
                {
                    tip = RuntimeServices.UnboxBoolean(Reflect.field(explTipValue, "Tip"));
                    if (tip)
                    {
                        Reflect.setField(data, "EventThingsName",ButtonName);
                        Reflect.setField(data, "EventParam",EventParam);
                        NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",data);
                    }
                    else
                    {
                        // Instantiating before the post lets the new dialog's Awake register its
                        // observer first.
                        UnityEngine.Object.Instantiate(MyServant_Explain);
                        Reflect.setField(data, "EventFrom","GripServant");
                        Reflect.setField(data, "EventThingsName","Show");
                        Reflect.setField(data, "EventParam",EventParam);
                        NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose",data);
                    }
                }
                else
                {
                    UnityEngine.Object.Instantiate(MyServant_Explain);
                    Reflect.setField(data, "EventFrom","GripServant");
                    Reflect.setField(data, "EventThingsName","Show");
                    Reflect.setField(data, "EventParam",EventParam);
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose",data);
                }
            }
        }
    }
    
    /// <summary>
    /// Posts the message as an on_event_out notification addressed to HxNoticeCommon.
    /// </summary>
    public virtual void  showNoticeMsg( string _str)
    {
        DynamicObject ev = new DynamicObject();
        Reflect.setField(ev, "EventType","click");
        Reflect.setField(ev, "EventNode","Notice_Send");
        Reflect.setField(ev, "EventFrom","HxNoticeCommon");
        Reflect.setField(ev, "EventThingsName","Msg");
        Reflect.setField(ev, "EventParam",_str);
        NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out",ev);
    }
    
    public virtual void  Main(){}
}
