/*
 * Turns a click on a main-menu button into a "main_on_event" notification. StringName selects the
 * target: each known name sets EventNode and EventFrom on a DynamicObject, which is then posted
 * with EventType "click" and EventThingsName "Show". The name "Grip" also sends a second message
 * that asks for the slave window through a nested parameter object.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Menu_Menu_Frame_SH : MonoBehaviour
{
  /// <summary>
  /// Button key set per instance. It must match one of the switch cases, or "Grip", for the posted
  /// message to name a target.
  /// </summary>
  public string StringName;


  /// <summary>
  /// Builds and posts the menu message when the button is released. An empty or null StringName
  /// posts nothing.
  /// </summary>
  public virtual void on_release()
  {
    // Stays null unless StringName is non-empty. The "Grip" branch below writes into this same
    // variable.
    DynamicObject dynamicObject = default(DynamicObject);
    if ((! string.IsNullOrEmpty(StringName)))
    {
      // Created inside the assignment, so every case below writes to this new object.
      Reflect.setField(dynamicObject = new DynamicObject(), "EventType",
          "click");
      // Maps the button key to a window source. A name with no case, such as "Grip" or any unknown
      // string, still posts the message, but without EventNode and EventFrom.
      switch (StringName)
      {
      case "Bag":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuBagFrame");
        break;
      case "PeopleProperty":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuPeopleProperty");
        break;
      case "GatherHero":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuGatherHero");
        break;
      case "BlackShop":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuBlackShop");
        break;
      case "Strengthen":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuStrengthen");
        break;
      case "BattleArray":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuLineUp");
        break;
      case "FireFighting":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuFireFight");
        break;
      case "Ranking":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIRanking");
        break;
      case "HangUp":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuHangUp");
        break;
      case "Sweep":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuSweep");
        break;
      case "Tattoo":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuTattoo");
        break;
      case "Activity":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIActivity");
        break;
      case "Market":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuMarket");
        break;
      case "SelectWarCamp":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UISelectWarCamp");
        break;
      case "GameLevels":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIGameLevels");
        break;
      case "Daily":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuDaily");
        break;
      case "MoneyTree":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuMoneyTree");
        break;
      case "GameLevelsReward":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIGameLevelsReward");
        break;
      case "Mail":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuMail");
        break;
      // The only case that uses a node other than "Menu".
      case "Vip":
        Reflect.setField(dynamicObject, "EventNode", "Vip");
        Reflect.setField(dynamicObject, "EventFrom", "UIVip");
        break;
      case "ServicePacks":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIMenuServicePacks");
        break;
      case "Tong":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UITongPanel");
        break;
      case "Setting":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UISettingPage");
        break;
      case "Recharge":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIRecharge");
        break;
      case "RechargePackage":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIRechargePackage");
        break;
      case "OnLinePackage":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIOnlineReward");
        break;
      case "Zodia":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom", "UIZodia");
        break;
      case "SignActivity":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UISignActivity");
        break;
      case "Putdown":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UISuppress");
        break;
      case "GemPanel":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIGemPanel");
        break;
      case "Grouppurchase":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIGroupBuy");
        break;
      case "LimitActivity":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UILimitActivity");
        break;
      case "DiscountStores":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom",
            "UIDiscountShop");
        break;
      case "SoulChange":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom", "UISoul");
        break;
      case "Maze":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom", "UIMaze");
        break;
      case "Sobriquet":
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom", "UIMenuNickName");
        break;
      // Community sets no node or source, so its message carries only the type, name and
      // parameter.
      case "Community":
        break;
      }
      // Runs for every non-empty key: each message asks its target to "Show" with no parameter.
      Reflect.setField(dynamicObject, "EventThingsName",
          "Show");
      Reflect.setField(dynamicObject, "EventParam", null);
      NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
          dynamicObject);
    }

    // Created on every release, but only filled and used when the key is "Grip".
    DynamicObject dynamicObject2 = new DynamicObject();

    // For "Grip", the object built in the block above is reused. Its node, source, parameter and
    // name are overwritten, and it is posted a second time.
    if (StringName == "Grip")
    {
      // Nested parameter that carries the window id for the slave view.
      Reflect.setField(dynamicObject2, "WinId", WIN_ID.UISlave_Show);
      Reflect.setField(dynamicObject, "EventNode",
          "Main_Scence_Init");
      Reflect.setField(dynamicObject, "EventFrom",
          "UILeft_Info_Box");
      Reflect.setField(dynamicObject, "EventParam",
          dynamicObject2);
      Reflect.setField(dynamicObject, "EventThingsName",
          "SlaveClick");
      NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event",
          dynamicObject);
    }
  }

  public virtual void Main()
  {
  }
}
