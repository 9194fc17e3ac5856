/*
 * Fills an online-reward window from notification payloads. Awake registers for
 * "on_HxOnlineRewardInfo" and caches the Common_Param_function from the "Common" object, which
 * Gain_Button_Statu later needs for text materials. An "Init" payload hides every reward slot and
 * writes the online-day count. It then shows and fills one top slot per OnlineGift entry and one
 * bottom slot per FirstOnlineGift entry. A "refreshTime" payload only rewrites the bottom time
 * label. Slots are found by child paths built from a prefix, an English number word and, for the
 * top row, a digit, and they are shown or hidden by moving them on the local y axis instead of
 * deactivating them.
 */
using System;
using UnityEngine;

[Serializable]
public class OnlineReward_Init : MonoBehaviour
{
    /// <summary>
    /// Index 0 is the look for an in-progress reward button and index 1 for a completed one, so
    /// both entries must be assigned in the Inspector.
    /// </summary>
    public Material[] button_matrial;

    private Common_Param_function CommonJs;

    /// <summary>
    /// Path prefixes under this transform. Top slots append a number word and a digit, bottom slots
    /// only the word.
    /// </summary>
    private string topStrUrl;

    private string botStrUrl;

    public OnlineReward_Init()
    {
        topStrUrl = "OnlineReward_top_info/OnlineContents_";
        botStrUrl = "OnlineReward_bottom_info/OnlineContents_";
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxOnlineRewardInfo");
        // The scene must contain an object named "Common" that carries this component, or Awake
        // throws here.
        CommonJs = (Common_Param_function)
            GameObject.Find("Common").GetComponent("Common_Param_function");
    }

    public virtual void on_HxOnlineRewardInfo(Notification e)
    {
        object thingsName = Reflect.field(e.data, "EventThingsName");

        // Init rebuilds the whole window. Every slot is hidden first, so a gift list shorter than
        // the previous one leaves no stale slots visible.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Init"))
        {
            initState();
            object param = Reflect.field(e.data, "EventParam");
            Transform tipText = this.transform.Find(
                              "OnlineReward_top_info/OnlineReward_top_info_tip_Text"
                              );
            // Appending string.Empty turns the OnlineDays value into text, whatever its stored
            // type.
            set_gameobject_text_contents(tipText,
                                       Boo.Lang.Runtime.RuntimeServices.op_Addition(
                                                      Reflect.field(param, "OnlineDays"), string.Empty));

            // FirstOnlineGift feeds the bottom row and OnlineGift the top row.
            object firstGifts = Reflect.field(param, "FirstOnlineGift");
            object gifts = Reflect.field(param, "OnlineGift");
            setTopContent(gifts);
            setBottomContent(firstGifts);
        }
        else if (
            Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, 
                            "refreshTime"))
        {
            Transform timeText = this.transform.Find(
                                 "OnlineReward_bottom_info/OnlineReward_bottom_info_time_text"
                                 );
            // The time label is left unchanged when EventParam is null or otherwise converts to
            // false.
            if (
                Boo.Lang.Runtime.RuntimeServices.ToBool(
                                Reflect.field(e.data, "EventParam")))
            {
                set_gameobject_text_contents(timeText,
                                          Boo.Lang.Runtime.RuntimeServices.op_Addition(
                                                      Reflect.field(e.data, "EventParam"), string.Empty));
            }
        }
    }

    /// <summary>
    /// Hides three top slots and six bottom slots. For i = 0 the top path is
    /// "OnlineReward_top_info/OnlineContents_one1" and the bottom path is
    /// "OnlineReward_bottom_info/OnlineContents_one". Each of these children must exist, because
    /// set_gameobject_show_hide uses the found transform without a null check.
    /// </summary>
    public virtual void initState()
    {
        for (int i = 0; i < 3; i++)
        {
            string urlString = get_url_string_name(i);
            set_gameobject_show_hide(
                           this.transform.Find(
                                          Boo.Lang.Runtime.RuntimeServices.op_Addition(
                                                      Boo.Lang.Runtime.RuntimeServices.op_Addition(topStrUrl, urlString),
                                                      (object)(i + 1))),
                                          false
                                          );
        }

        for (int j = 0; j < 6; j++)
        {
            string urlString2 = get_url_string_name(j);
            set_gameobject_show_hide(
                                     this.transform.Find(
                                                      Boo.Lang.Runtime.RuntimeServices.op_Addition(botStrUrl, urlString2)),
                                     false);
        }
    }

    /// <summary>
    /// Maps 0 to 5 onto "one" to "six" and returns null for any other number, so a slot index past
    /// 5 yields no valid name.
    /// </summary>
    public virtual string get_url_string_name(int Num)
    {
        string result = null;
        switch (Num)
        {
            case 0:
                result = "one";
                break;
            case 1:
                result = "two";
                break;
            case 2:
                result = "three";
                break;
            case 3:
                result = "four";
                break;
            case 4:
                result = "five";
                break;
            case 5:
                result = "six";
                break;
        }

        return result;
    }

    /// <summary>
    /// Shows and fills one top slot per entry of the gift array. Entry i goes to the slot named
    /// word(i) plus (i + 1), so entry 1 fills "OnlineContents_two2". The array is coerced to Array
    /// when it is not one already, and each entry is coerced to a DynamicObject before
    /// Set_Item_Data reads its fields. Slots are only shown here and never hidden, which is why
    /// Init calls initState first. More than three entries look for slots from "four4" on, which
    /// initState does not touch.
    /// </summary>
    public virtual void setTopContent(object IteamArr)
    {
        object items = IteamArr;
        if (!(IteamArr is Array))
        {
            items = Boo.Lang.Runtime.RuntimeServices.Coerce(items, typeof(Array));
        }

        int length = HxArray.getLength((Array)items);
        for (int i = 0; i < length; i++)
        {
            string urlString = get_url_string_name(i);
            set_gameobject_show_hide(
                           this.transform.Find(
                                        Boo.Lang.Runtime.RuntimeServices.op_Addition(
                                                      Boo.Lang.Runtime.RuntimeServices.op_Addition(topStrUrl, urlString),
                                                      (object)(i + 1))),
                                     true
                                     );
            string urlString2 = Boo.Lang.Runtime.RuntimeServices.op_Addition(
                                                      Boo.Lang.Runtime.RuntimeServices.op_Addition(topStrUrl, urlString),
                                                      (object)(i + 1));
            object itemArray = IteamArr;
            if (!(IteamArr is Array))
            {
                itemArray = Boo.Lang.Runtime.RuntimeServices.Coerce(itemArray, typeof(Array));
            }

            object item = HxArray.getChildByIndex((Array)itemArray, i);
            if (!(item is haxe.lang.DynamicObject))
            {
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(haxe.lang.DynamicObject));
            }

            Set_Item_Data(urlString2, (haxe.lang.DynamicObject)item);
        }
    }

    /// <summary>
    /// Bottom-row counterpart of setTopContent. Entry i fills the slot named botStrUrl plus
    /// word(i), with no digit, so up to six entries map onto the six slots that initState hides.
    /// </summary>
    public virtual void setBottomContent(object IteamArr)
    {
        object items = IteamArr;
        if (!(IteamArr is Array))
        {
            items = Boo.Lang.Runtime.RuntimeServices.Coerce(items, typeof(Array));
        }

        int length = HxArray.getLength((Array)items);
        for (int i = 0; i < length; i++)
        {
            string urlString = get_url_string_name(i);
            set_gameobject_show_hide(
                              this.transform.Find(
                                          Boo.Lang.Runtime.RuntimeServices.op_Addition(botStrUrl, urlString)),
                                        true
                                     );
            string urlString2 = Boo.Lang.Runtime.RuntimeServices.op_Addition(botStrUrl, urlString);
            object itemArray = IteamArr;
            if (!(IteamArr is Array))
            {
                itemArray = Boo.Lang.Runtime.RuntimeServices.Coerce(itemArray, typeof(Array));
            }

            object item = HxArray.getChildByIndex((Array)itemArray, i);
            if (!(item is haxe.lang.DynamicObject))
            {
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(haxe.lang.DynamicObject));
            }

            Set_Item_Data(urlString2, (haxe.lang.DynamicObject)item);
        }
    }

    /// <summary>
    /// Fills one slot from a gift record. Its Id becomes the button's RewardId, CompleteCondition
    /// and RewardDes fill the left and middle labels, and State picks the button's style and click
    /// layer.
    /// </summary>
    public virtual void Set_Item_Data(string urlString, haxe.lang.DynamicObject e)
    {
        Transform button = this.transform.Find(
                                    Boo.Lang.Runtime.RuntimeServices.op_Addition(urlString, "/OnlineContents_Get_Praise_Btn"));
        GuiButton guiButton = (GuiButton)button.GetComponent("GuiButton");
        OnlineReward_Gain_Reward_Click gainRewardClick = 
                      (OnlineReward_Gain_Reward_Click)button.GetComponent(
                                   "OnlineReward_Gain_Reward_Click"
                                   );
        // The click component receives the Id as text, because appending string.Empty converts it
        // whatever its stored type.
        gainRewardClick.RewardId = Boo.Lang.Runtime.RuntimeServices.op_Addition(
                                     Reflect.field(e, "Id"), string.Empty);
        Transform leftText = this.transform.Find(
                               Boo.Lang.Runtime.RuntimeServices.op_Addition(
                       urlString, 
                       "/OnlineContents_RewardsContents_left_Description_Text"));
        Transform middleText = this.transform.Find(
                               Boo.Lang.Runtime.RuntimeServices.op_Addition(
                       urlString, 
                       "/OnlineContents_RewardsContents_middle_Description_Text"));
        set_gameobject_text_contents(leftText,
                                      Boo.Lang.Runtime.RuntimeServices.op_Addition(
                         Reflect.field(e, "CompleteCondition"), string.Empty));
        set_gameobject_text_contents(middleText,
                                      Boo.Lang.Runtime.RuntimeServices.op_Addition(
                         Reflect.field(e, "RewardDes"), string.Empty));
        Transform buttonText = this.transform.Find(
                               Boo.Lang.Runtime.RuntimeServices.op_Addition(
                       urlString, 
                       "/OnlineContents_Get_Praise_Btn/OnlineContents_Get_Praise_Btn_text"));
        object state = Reflect.field(e, "State");
        // IN_PROGRESS gives click layer 0 and the brown look. COMPLETED gives layer 1 and the
        // yellow look; 1 is the value OnlineReward_Show_Hide sets as the current click layer while
        // the window is shown. Any other State leaves the button's layer and look as they were.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(state, "IN_PROGRESS"))
        {
            guiButton.MyClickLayer = 0;
            Gain_Button_Statu(button, buttonText, false);
        }
        else
        {
            if (
                Boo.Lang.Runtime.RuntimeServices.EqualityOperator(state, 
                                "COMPLETED"))
            {
                guiButton.MyClickLayer = 1;
                Gain_Button_Statu(button, buttonText, true);
            }
        }
    }

    /// <summary>
    /// Restyles a reward button. A true flag applies the yellow text material, button_matrial[1]
    /// and one sprite rectangle, and false applies brown, button_matrial[0] and another rectangle.
    /// set_mesh_uv is called once, after all four sprite fields are written.
    /// </summary>
    public virtual void Gain_Button_Statu(Transform obj, Transform textObj, bool flag)
    {
        The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)
                     obj.GetComponent("The_2D_Tile_Sprite_MeshUV");

        if (flag)
        {
            ((MeshRenderer)textObj.GetComponent(
                                                   typeof(MeshRenderer))).renderer.material = 
                                                       CommonJs.get_text_color(
                                                           "Yellow");
            ((MeshRenderer)obj.GetComponent(
                                               typeof(MeshRenderer))).renderer.material = button_matrial[1];

            the_2D_Tile_Sprite_MeshUV.SpriteX = 139;

            the_2D_Tile_Sprite_MeshUV.SpriteY = 110;

            the_2D_Tile_Sprite_MeshUV.SpriteWidth = 135;

            the_2D_Tile_Sprite_MeshUV.SpriteHeight = 51;
        }
        else
        {
            ((MeshRenderer)textObj.GetComponent(
                                                   typeof(MeshRenderer))).renderer.material = 
                                                       CommonJs.get_text_color(
                                                           "Brown");
            ((MeshRenderer)obj.GetComponent(
                                               typeof(MeshRenderer))).renderer.material = button_matrial[0];

            the_2D_Tile_Sprite_MeshUV.SpriteX = 681;

            the_2D_Tile_Sprite_MeshUV.SpriteY = 173;

            the_2D_Tile_Sprite_MeshUV.SpriteWidth = 110;

            the_2D_Tile_Sprite_MeshUV.SpriteHeight = 43;
        }

        the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
    }

    /// <summary>
    /// Requires a TextMesh on obj; the text is replaced, not appended.
    /// </summary>
    public virtual void set_gameobject_text_contents(Transform obj, string text_s)
    {
        TextMesh textMesh = null;
        textMesh = (TextMesh)obj.GetComponent(typeof(TextMesh));
        textMesh.text = text_s;
    }

    /// <summary>
    /// Shows by putting local y at 0 and hides by putting it at -20, keeping x and z. The object
    /// stays active either way, so its components keep running while hidden.
    /// </summary>
    public virtual void set_gameobject_show_hide(Transform obj, bool flag_s)
    {
        if (flag_s)
        {
            Vector3 localPosition = obj.transform.localPosition;
            localPosition.y = 0;
            obj.transform.localPosition = localPosition;
            return;
        }

        Vector3 hiddenPosition = obj.transform.localPosition;
        hiddenPosition.y = -20;
        obj.transform.localPosition = hiddenPosition;
    }
}
