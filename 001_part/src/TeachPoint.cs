/*
 * Shows a guide arrow with a text bubble in answer to "on_event_out" notifications that come from
 * HxGuide on the Guide node. A "FingerTips" event places the Arrow, anchors it through the
 * AutoFixScreen component on the same object, and shows or hides RightSFrame. It also shows either
 * the right or the left bubble with the given content. A "Hide" event hides both bubbles. Objects
 * are hidden by moving their local x to -10000 and shown by setting it to 0, with y and z left
 * alone.
 */
using UnityEngine;
using System;
using haxe.lang;

[System.Serializable]
public class TeachPoint : MonoBehaviour{
  public  Transform Arrow;
  public  Transform ArrowLeft;
  public  Transform ArrowLeftText;
  public  Transform ArrowRight;
  public  Transform ArrowRightText;
  public  Transform RightSFrame;  
  private AutoFixScreen ScriptAutoFixScreen;

  public TeachPoint (){       
  }

  public new void Start () {
    // AutoFixScreen must be on this same GameObject, because set_arrow_position uses it on every
    // FingerTips event.
    ScriptAutoFixScreen  = (AutoFixScreen)GetComponent(typeof(AutoFixScreen)) ;        
    NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");    
    set_arrow_avisible(this.ArrowLeft, false);
    set_arrow_avisible(this.ArrowRight, false);   
    // RightSFrame starts off-screen at x -10000 until a FingerTips event asks for it.
    this.RightSFrame.transform.localPosition = new Vector3(-10000 ,this.RightSFrame.transform.localPosition.y , this.RightSFrame.transform.localPosition.z); 
  }

  public new void on_event_out(Notification e) {    
    DynamicObject ev = null;
    DynamicObject Param = null;
    string FromUI ;
    string EventNode;
    
    // The payload is cast straight to DynamicObject, so any other data type throws here; events on
    // nodes other than Guide are then ignored.
    ev = (DynamicObject)e.data;
    EventNode = (string)Reflect.field(ev, "EventNode");
    
    if(EventNode == "Guide")
    {
        FromUI = (string)Reflect.field(ev, "EventFrom");
        
      if(FromUI == "HxGuide"){
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(ev, "EventThingsName") , "FingerTips")){
            Param = (DynamicObject)Reflect.field(ev, "EventParam");
            show_arrow(Param);
        }else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(ev, "EventThingsName") , "Hide")){
          Param = (DynamicObject)Reflect.field(ev, "EventParam");
          hide_arrow(Param);
        }
      }
    }    
  }  

  private void show_arrow(DynamicObject V){ 
    double TargetX;
    double TargetY;        

    // Type, X, Y, Align, Content and IsShow are all read from the payload, and the unbox helpers
    // convert the boxed values.
    int Type = (int) Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(V,"Type"));
    TargetX = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(V,"X"));
    TargetY = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(V,"Y"));
    string Align = (string)Reflect.field(V,"Align");
    string Content = (string)Reflect.field(V,"Content");
    bool IsShow = (bool) Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(V,"IsShow"));

    // X and Y are written in two steps so the Arrow keeps its own z; for X 120 and Y -40 its local
    // position becomes (120, -40, z).
    Arrow.transform.localPosition = new Vector3((float) TargetX , Arrow.transform.localPosition.y , Arrow.transform.localPosition.z );
    Arrow.transform.localPosition = new Vector3(Arrow.transform.localPosition.x , (float) TargetY , Arrow.transform.localPosition.z );

    set_arrow_position(Align);
    show_hide_RightSFrame(IsShow);

    // Types below 3 use the right bubble and hide the left one; 3 and above use the left bubble
    // and hide the right one.
    if(Type < 3){
      ColorTextMain s = (ColorTextMain)ArrowRightText.GetComponent(typeof(ColorTextMain));     
      // The text is stored in the Text field and also passed to change_text, both times with the
      // same style prefix before Content.
      s.Text ="<s:0.042><c:000000>"+Content;  
      s.change_text("<s:0.042><c:000000>"+ Content ); 
      set_arrow_avisible(this.ArrowLeft, false);
      set_arrow_avisible(this.ArrowRight, true);
    }else{
      ColorTextMain s = (ColorTextMain)ArrowLeftText.GetComponent(typeof(ColorTextMain));     
      s.Text ="<s:0.042><c:000000>"+Content;  
      s.change_text("<s:0.042><c:000000>"+ Content );    
      set_arrow_avisible(this.ArrowLeft, true);
      set_arrow_avisible(this.ArrowRight, false);
    }
  }

  /// <summary>
  /// Hides both bubbles but leaves the Arrow and RightSFrame where they are.
  /// </summary>
  private void hide_arrow(DynamicObject V){
    set_arrow_avisible(this.ArrowLeft, false);
    set_arrow_avisible(this.ArrowRight, false);
  }

  private void set_arrow_avisible(Transform TransArrow , bool Avisible){    
    if(Avisible){
      TransArrow.transform.localPosition = new Vector3(0 , TransArrow.transform.localPosition.y , TransArrow.transform.localPosition.z); 
    }else{
      TransArrow.transform.localPosition = new Vector3(-10000 , TransArrow.transform.localPosition.y , TransArrow.transform.localPosition.z); 
    }
  }

  private void set_arrow_position(string ScreenLocation){
    // An Align value that matches no case leaves the previous ScreenLocation in place, and
    // set_location is still called.
    switch(ScreenLocation){
        case "LeftTop":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.LeftTop;
            break;
        case "CenterTop":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.CenterTop;
            break;
        case "RightTop":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.RightTop;
            break;
        case "LeftCenter":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.LeftCenter;
            break;
        case "Center":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.Center;
            break;
        case "RightCenter":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.RightCenter;
            break;
        case "LeftBottom":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.LeftBottom;
            break;
        case "CenterBottom":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.CenterBottom;
            break;
        case "RightBottom":
            this.ScriptAutoFixScreen.ScreenLocation = Locations.RightBottom;
            break;
    }
    this.ScriptAutoFixScreen.set_location();
  }

  void show_hide_RightSFrame(bool _b){
     if(_b){
      this.RightSFrame.transform.localPosition = new Vector3(0 , this.RightSFrame.transform.localPosition.y , this.RightSFrame.transform.localPosition.z); 
    }else{
      this.RightSFrame.transform.localPosition = new Vector3(-10000 , this.RightSFrame.transform.localPosition.y , this.RightSFrame.transform.localPosition.z); 
    }
  }  
}
