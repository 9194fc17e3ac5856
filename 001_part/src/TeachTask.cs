/*
 * Drives a tutorial mask made of four pieces, Up, Down, Left and Right, around a target rectangle.
 * Start registers for "on_event_out", hides the mask, waits two seconds and then posts an "init"
 * teachtask event to "main_on_event". When a MainScence "ShowTeach" event arrives, the mask is
 * shown and its pieces are moved to the rectangle's corners. Showing and hiding use the z axis
 * while placement uses x and y, so neither overwrites the other.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using haxe.lang;

[System.Serializable]
public class TeachTask : MonoBehaviour{

    public  Transform Up;
    public  Transform Down;
    public  Transform Left;
    public  Transform Right;
    public  Transform Arrow;

	public TeachTask (){		
	}

	/// <summary>
	/// Start runs as a coroutine, so registration and hiding happen at once and the init post comes
	/// two seconds later.
	/// </summary>
	public new IEnumerator Start () {	  
    NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out"); 
    show_hide_mask(false);
    yield return new WaitForSeconds(2);
    DynamicObject ev = new DynamicObject();
    Reflect.setField(ev,"EventNode","UIMainScence");
    Reflect.setField(ev,"EventType","teachtask");
    Reflect.setField(ev,"EventFrom","TeachTask");
    Reflect.setField(ev,"EventThingsName","init");
    Reflect.setField(ev,"EventParam",null);
    NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",ev);	    
	}

  public new void on_event_out(Notification e) {    
    DynamicObject ev = null;
    string EventNode;
    DynamicObject Param = null;
    
    // The payload is cast straight to DynamicObject, so other data types throw; any EventNode
    // other than MainScence is ignored.
    ev = (DynamicObject)e.data;
    EventNode = (string) Reflect.field(ev, "EventNode");    
    if(EventNode == "MainScence"){
        // EventParam is read before the event name is checked, but it is only used for ShowTeach.
        Param = (DynamicObject)Reflect.field(ev, "EventParam");
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(ev, "EventThingsName") , "ShowTeach")){
          // The mask is brought to z 0 and then placed; these steps touch different axes, so their
          // order does not change the result.
          show_hide_mask(true);
          set_square(Param);
        }
    }    
  }  

  /// <summary>
  /// Up and Left go to the (SquareX, SquareY) corner, and Down and Right go to the opposite corner
  /// (SquareX + SquareWidth, SquareY + SquareHeight). For X 50, Y 30, width 200 and height 100, Up
  /// and Left sit at (50, 30), Down and Right at (250, 130), and each piece keeps its z.
  /// </summary>
  private void set_square(DynamicObject D){
    double SquareWidth;
    double SquareHeight;
    double SquareX;
    double SquareY;
    double SquareXW;
    double SquareYH;

    SquareWidth = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareWidth"));
    SquareHeight = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareHeight"));
    SquareX = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareX"));
    SquareY = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareY"));
    SquareXW = SquareX + SquareWidth;
    SquareYH = SquareY + SquareHeight;

    // Each axis is set in a separate assignment that rereads the current position, so the other
    // two components are kept.
    Up.transform.localPosition = new Vector3((float) SquareX , Up.transform.localPosition.y , Up.transform.localPosition.z );
    Up.transform.localPosition = new Vector3(Up.transform.localPosition.x , (float) SquareY , Up.transform.localPosition.z );
    Left.transform.localPosition = new Vector3((float) SquareX , Left.transform.localPosition.y , Left.transform.localPosition.z );  
    Left.transform.localPosition = new Vector3(Left.transform.localPosition.x , (float) SquareY , Left.transform.localPosition.z );
    Down.transform.localPosition = new Vector3((float) SquareXW , Down.transform.localPosition.y , Down.transform.localPosition.z  );  
    Down.transform.localPosition = new Vector3(Down.transform.localPosition.x , (float) SquareYH , Down.transform.localPosition.z  );
    Right.transform.localPosition = new Vector3((float) SquareXW , Right.transform.localPosition.y , Right.transform.localPosition.z );
    Right.transform.localPosition = new Vector3(Right.transform.localPosition.x , (float) SquareYH , Right.transform.localPosition.z );
  }

  /// <summary>
  /// Reads the same four fields and moves the same four mask pieces exactly as set_square does; the
  /// Arrow is not touched.
  /// </summary>
  private void set_arrow(DynamicObject D){
    double SquareWidth;
    double SquareHeight;
    double SquareX;
    double SquareY;
    double SquareXW;
    double SquareYH;

    SquareWidth = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareWidth"));
    SquareHeight = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareHeight"));
    SquareX = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareX"));
    SquareY = (double) Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(D, "SquareY"));
    SquareXW = SquareX + SquareWidth;
    SquareYH = SquareY + SquareHeight;

    Up.transform.localPosition = new Vector3((float) SquareX , Up.transform.localPosition.y , Up.transform.localPosition.z );
    Up.transform.localPosition = new Vector3(Up.transform.localPosition.x , (float) SquareY , Up.transform.localPosition.z );
    Left.transform.localPosition = new Vector3((float) SquareX , Left.transform.localPosition.y , Left.transform.localPosition.z );  
    Left.transform.localPosition = new Vector3(Left.transform.localPosition.x , (float) SquareY , Left.transform.localPosition.z );
    Down.transform.localPosition = new Vector3((float) SquareXW , Down.transform.localPosition.y , Down.transform.localPosition.z  );  
    Down.transform.localPosition = new Vector3(Down.transform.localPosition.x , (float) SquareYH , Down.transform.localPosition.z  );
    Right.transform.localPosition = new Vector3((float) SquareXW , Right.transform.localPosition.y , Right.transform.localPosition.z );
    Right.transform.localPosition = new Vector3(Right.transform.localPosition.x , (float) SquareYH , Right.transform.localPosition.z );
  }

  /// <summary>
  /// true puts all four pieces at z 0; false moves them to z -10000 while keeping x and y, so a
  /// later show brings back the last placement.
  /// </summary>
  private void show_hide_mask(bool V){
    bool bew;
    bew = true;
    if( ( V  == bew ) ){
      Up.transform.localPosition = new Vector3(Up.transform.localPosition.x , Up.transform.localPosition.y , (float) 0 );
      Down.transform.localPosition = new Vector3(Down.transform.localPosition.x , Down.transform.localPosition.y , (float) 0 );
      Left.transform.localPosition = new Vector3(Left.transform.localPosition.x , Left.transform.localPosition.y , (float) 0 );
      Right.transform.localPosition = new Vector3(Right.transform.localPosition.x , Right.transform.localPosition.y , (float) 0 );     
    }else{
      Up.transform.localPosition = new Vector3(Up.transform.localPosition.x , Up.transform.localPosition.y , (float) -10000 );
      Down.transform.localPosition = new Vector3(Down.transform.localPosition.x , Down.transform.localPosition.y , (float) -10000 );
      Left.transform.localPosition = new Vector3(Left.transform.localPosition.x , Left.transform.localPosition.y , (float) -10000 );
      Right.transform.localPosition = new Vector3(Right.transform.localPosition.x , Right.transform.localPosition.y , (float) -10000 );
    }    
  }

    /// <summary>
    /// Only false has an effect, moving the Arrow's x to 100000; true leaves it where it is.
    /// </summary>
    private void show_hide_arrow(bool V){      
      if(V == false){
        this.Arrow.transform.localPosition = new Vector3(100000 , this.Arrow.transform.localPosition.y , this.Arrow.transform.localPosition.z); 
      }
    }
    	
}
