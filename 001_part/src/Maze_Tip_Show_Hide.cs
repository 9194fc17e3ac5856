/*
 * Shows and hides the maze confirmation tip and the boss cool-down controls in response to
 * on_HxMazeTipShowClose notifications. The handler reads EventThingsName and EventParam from the
 * notification data. Tip kinds fill in the text, open the window and point the confirm button's
 * Maze_Click_Event at a matching source and action. Boss kinds move the clear button and the boss
 * text into or out of view. clickLayerNum is set when a tip opens, and hideAnimation later uses it
 * to choose which click layer to restore when the window closes.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Maze_Tip_Show_Hide : MonoBehaviour
{
  public Transform tip_sure_T;


  public Transform tip_T;


  public Transform tip_text_T;


  public Transform boss_cool_time_T;


  public Transform boss_clear_btn_T;


  public Transform boss_tip_text_T;


  /// <summary>
  /// Click handler on tip_sure_T, looked up once in Awake. The tip branches assign to it, so
  /// tip_sure_T must carry a Maze_Click_Event.
  /// </summary>
  private Maze_Click_Event tip_sure_Js;


  /// <summary>
  /// Records which click layer hideAnimation restores: 1 restores layer 1, and any other value,
  /// including the initial 0, restores layer 2.
  /// </summary>
  private int clickLayerNum;


  public virtual void Awake()
  {
    var notificationCenter = NotificationCenter.DefaultCenter();

    // Subscribes to on_HxMazeTipShowClose; the handler below carries that name.
    notificationCenter.AddObserver(this, "on_HxMazeTipShowClose");
    tip_sure_Js = (Maze_Click_Event)tip_sure_T.GetComponent("Maze_Click_Event");
    clickLayerNum = 0;
  }

  public virtual void on_HxMazeTipShowClose(Notification e)
  {
    System.Object str = Reflect.field(e.data, "EventParam");
    TextMesh textMesh = null;
    // Looked up for every notification, but only the boss branches write to it. Those branches
    // need boss_cool_time_T to have a TextMesh.
    textMesh = boss_cool_time_T.GetComponent(typeof(TextMesh)) as TextMesh;
    var eventThingsName = Reflect.field(e.data, "EventThingsName");
    if (RuntimeServices.EqualityOperator(eventThingsName,
          "clearCDTips"))
    {
      // The cool-down tips park the extra tip text at y -20, while the buy tips below show it at y
      // 0.
      set_gameobject_show_hide(tip_text_T, false, 0);
      set_contents_text(str);
      tip_sure_Js.EventFrom = "UIMaze";
      this.tip_sure_Js.EventThingsName = "clearCD";
      clickLayerNum = 1;
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "ClearBossCDTips"))
    {
      set_gameobject_show_hide(tip_text_T, false, 0);
      set_contents_text(str);
      tip_sure_Js.EventFrom = "UIBossMaze";
      this.tip_sure_Js.EventThingsName = "ClearBossCD";
      // The boss tip stores 0, so closing it restores layer 2 instead of layer 1.
      clickLayerNum = 0;
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "BuyActionCountTips"))
    {
      set_gameobject_show_hide(tip_text_T, true, 0);
      set_contents_text(str);
      tip_sure_Js.EventFrom = "UIMaze";
      this.tip_sure_Js.EventThingsName = "BuyActionCount";
      clickLayerNum = 1;
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "BuyItemCountTips"))
    {
      set_gameobject_show_hide(tip_text_T, true, 0);
      set_contents_text(str);
      tip_sure_Js.EventFrom = "UIMaze";
      this.tip_sure_Js.EventThingsName = "BuyItemCount";
      clickLayerNum = 1;
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "TipsHide"))
    {
      hideAnimation();
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "bossCoolTime"))
    {
      // Example: "bossCoolTime" with EventParam 45 moves the clear button to y 2.97966, parks the
      // boss text at y -20 and shows "45" in the cool-time mesh.
      set_gameobject_show_hide(boss_clear_btn_T, true, 2.97966f);
      set_gameobject_show_hide(boss_tip_text_T, false, 0);
      textMesh.text = (RuntimeServices.op_Addition(str, ""));
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "ClearBossCD"))
    {
      set_gameobject_show_hide(boss_clear_btn_T, false, 0);
      set_gameobject_show_hide(boss_tip_text_T, true, 2.750838f);
      textMesh.text = "";
      hideAnimation();
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName, "CountOver")) {
      set_gameobject_show_hide(boss_clear_btn_T, false, 0);
      set_gameobject_show_hide(boss_tip_text_T, true, 2.750838f);
      textMesh.text = "";
    }
    else
      if (RuntimeServices.EqualityOperator(eventThingsName,
            "ClearCD"))
    {
      hideAnimation();
    }
  }

  /// <summary>
  /// Undoes the layer 3 that set_contents_text set, choosing the layer from whichever tip opened
  /// last.
  /// </summary>
  public virtual void hideAnimation()
  {
    if (clickLayerNum == 1)
    {
    ClickLayer.NowClickLayer = 1;
    }
    else
    {
    ClickLayer.NowClickLayer = 2;
    }

    animation.Play("Windows_Hide");
  }

  public virtual void set_contents_text(System.Object infoData)
  {
    ColorTextMain colorTextMain = (ColorTextMain)tip_T.GetComponent(
        "ColorTextMain");
    // Adding an empty string turns any parameter into its text before it is shown.
    string p = RuntimeServices.op_Addition(infoData, "");

    colorTextMain.change_text(p);
    // Layer 3 stays in effect while the tip is open; hideAnimation lowers it again.
    ClickLayer.NowClickLayer = 3;
    animation.Play("Windows_Show");
  }

  /// <summary>
  /// Shows a child by setting its local y to _Y, or hides it by parking it at y -20. The x and z
  /// values are kept, and _Y is narrowed to float.
  /// </summary>
  public virtual void set_gameobject_show_hide(Transform gameobject_p,
      bool flag_s, double _Y)
  {
    if (flag_s)
    {
      Vector3 vector = gameobject_p.transform.localPosition;
      vector.y = (float)_Y;
      gameobject_p.transform.localPosition = vector;
    }
    else
    {
      Vector3 vector = gameobject_p.transform.localPosition;
      vector.y = -20;
      gameobject_p.transform.localPosition = vector;
    }
  }

  public virtual void Main()
  {
  }
}
