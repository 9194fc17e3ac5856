/*
 * Runs the quality-upgrade button of the person panel. On release it reads whether two tick marks
 * are shown and posts a "main_on_event" click that carries both choices. It listens for
 * "on_HxQualityUpgradeTip" notifications and, for each one, either shows a formatted tip prompt or
 * opens a gold prompt window. child_event_out takes the upgrade result and spawns a success effect
 * or a failure effect. MsgType links the request to its result, because the outgoing click and the
 * incoming filter both use it.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Qualification_Upgrade_Button_Upgrade : MonoBehaviour
{
    public GameObject qualification_Tick;
    public GameObject protection_Tick;
    private The_2D_Tile_Sprite_MeshUV tick;
    /// <summary>
    /// Set to "QualityLvUp" in the constructor. It is the EventThingsName of the outgoing click and
    /// also the filter in child_event_out, so a change here affects both directions.
    /// </summary>
    private string MsgType;
    public Vector3 Position;
    public GameObject SystemPrompt;
    public GameObject SystemPromptWin;
    public GameObject UpgradeSucceed_Effect;
    public GameObject UpgradeFailed_Effect;
    public Qualification_Upgrade_Button_Upgrade()
    {
        MsgType = "QualityLvUp";
    }

    public virtual void Awake()
    {
        // The notification name is the same as the handler method name below.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxQualityUpgradeTip");
    }

    public virtual void on_HxQualityUpgradeTip(Notification e)
    {
        string text = null;
        // In the "Msg" case, EventParam is read as an array: index 0 is the heading and index 1 is
        // the body text. Each is coerced to string before use.
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Msg"))
        {
            object eventParam = Reflect.field(e.data, "EventParam");
            object obj = eventParam;
            if (!(eventParam is Array))
            {
                obj = RuntimeServices.Coerce(obj, typeof(Array));
            }
            object obj2 = HxArray.getChildByIndex((Array)obj, 0);
            if (!(obj2 is string))
            {
                obj2 = RuntimeServices.Coerce(obj2, typeof(string));
            }
            string text2 = (string)obj2;
            object obj3 = eventParam;
            if (!(eventParam is Array))
            {
                obj3 = RuntimeServices.Coerce(obj3, typeof(Array));
            }
            object obj4 = HxArray.getChildByIndex((Array)obj3, 1);
            if (!(obj4 is string))
            {
                obj4 = RuntimeServices.Coerce(obj4, typeof(string));
            }
            string text3 = (string)obj4;
            // The heading goes after the leading tags and padding spaces, and the body goes after
            // two "<n>" tags and a second colour tag. For example, heading "A" and body "B" give
            // "<s:0.042><c:ffff00>          A<n><n><c:00c8ff>B".
            text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042><c:ffff00>          ", text2), "<n><n>"), "<c:00c8ff>"), text3);
            // A new copy of the prompt prefab is made for each tip, so several tips can be on
            // screen at the same time.
            GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.SystemPrompt);
            SystemPrompt systemPrompt = (SystemPrompt)gameObject.GetComponent("SystemPrompt");
            systemPrompt.show_tip(text);
        }
        else if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "MsgGold"))
        {
            // Layer 3 is the value SystemPromt_Button restores when its window button is released.
            ClickLayer.NowClickLayer = 3;
            GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(SystemPromptWin);
            // The text object is looked up by name after the window is instantiated, and
            // GameObject.Find returns only one match if several exist.
            GameObject gameObject3 = GameObject.Find("SystemPromptWin_Text_Tip");
            UnityEngine.TextMesh textMesh = (UnityEngine.TextMesh)gameObject3.GetComponent(typeof(UnityEngine.TextMesh));
            object eventParam2 = Reflect.field(e.data, "EventParam");
            if (!(eventParam2 is string))
            {
                eventParam2 = RuntimeServices.Coerce(eventParam2, typeof(string));
            }
            textMesh.text = (string)eventParam2;
        }
    }

    public virtual void on_release()
    {
        bool flag = false;
        bool flag2 = false;
        // Each flag becomes true only when its tick's renderer is enabled, so tick visibility is
        // the only source of the two options sent.
        if (qualification_Tick.renderer.enabled)
        {
            flag = true;
        }

        if (protection_Tick.renderer.enabled)
        {
            flag2 = true;
        }

        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "Qualification", flag);
        Reflect.setField(dynamicObject, "Protection", flag2);
        DynamicObject dynamicObject2 = new DynamicObject();
        Reflect.setField(dynamicObject2, "EventType", "click");
        Reflect.setField(dynamicObject2, "EventNode", "PersonQualityLvUp");
        Reflect.setField(dynamicObject2, "EventFrom", "UIPersonQualityLvUp");
        Reflect.setField(dynamicObject2, "EventThingsName", MsgType);
        Reflect.setField(dynamicObject2, "EventParam", dynamicObject);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject2);
    }

    public virtual void child_event_out(DynamicObject e)
    {
        // Only results whose EventThingsName matches MsgType play an effect.
        if (RuntimeServices.EqualityOperator(Reflect.field(e, "EventThingsName"), MsgType))
        {
            // The result text is read from the nested path EventParam.LvUpResult.Tip.
            object obj = Reflect.field(Reflect.field(Reflect.field(e, "EventParam"), "LvUpResult"), "Tip");
            if (!(obj is string))
            {
                obj = RuntimeServices.Coerce(obj, typeof(string));
            }
            string result = (string)obj;
            playUpgradeEffect(result);
        }
    }

    /// <summary>
    /// The match is exact. Any other string, including null, spawns neither effect.
    /// </summary>
    public virtual void playUpgradeEffect(string _result)
    {
        if (_result == "Quality LvUp Succeed")
        {
            UnityEngine.Object.Instantiate(UpgradeSucceed_Effect);
        }
        else if (_result == "Quality LvUp Failed")
        {
            UnityEngine.Object.Instantiate(UpgradeFailed_Effect);
        }
    }

}
