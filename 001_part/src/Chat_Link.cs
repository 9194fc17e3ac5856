/*
 * Handles a click on a link in the chat text. The link value is a comma-separated "type,index"
 * pair, stored by set_link before any release. Type "1" opens the chat click menu at the link's
 * position. Any other type is posted straight to "main_on_event" as "Chat_Link_Clicked", with
 * Index and LinkType as integers.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Link : MonoBehaviour
{
    
    /// <summary>
    /// Compared as a string against the first field of the link value, before that field is parsed.
    /// </summary>
    private string PlayerInfoType = "1";
    
    private string NodeName = "Chat_Page";
    
    private string LinkValue;
    
    public virtual void set_link(string _v)
    {
        this.LinkValue = _v;
    }
    
    public virtual void on_release()
    {
        string[] chSplite = { "," };
        // Example: "1,25" gives ["1","25"], so Index is 25, LinkType is 1, and the click goes to
        // the menu. Because empty entries are dropped, ",3,,7" gives ["3","7"]. The value needs at
        // least two integer fields for the parses below.
        string[] vSplite = this.LinkValue.Split(chSplite, StringSplitOptions.RemoveEmptyEntries);
        DynamicObject data = new DynamicObject();
        DynamicObject EventParam = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", this.NodeName);
        Reflect.setField(data, "EventFrom", "UI" + this.NodeName);
        Reflect.setField(data, "EventThingsName", "Chat_Link_Clicked");
        Reflect.setField(EventParam, "Index", int.Parse(vSplite[1]));
        Reflect.setField(EventParam, "LinkType", int.Parse(vSplite[0]));
        Reflect.setField(data, "EventParam", EventParam);
        if (vSplite[0] == this.PlayerInfoType)
        {
            this.click_menu_show(data);
        }
        else
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
    }
    
    public virtual void click_menu_show(DynamicObject _data)
    {
        // The menu is placed at the link's position, one unit further along z.
        Reflect.setField(_data, "Position", new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z + 1));
        NotificationCenter.DefaultCenter().PostNotification(this, "chat_click_menu_show", _data);
    }
}
