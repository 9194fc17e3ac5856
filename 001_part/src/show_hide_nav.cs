/*
 * Shows and hides a navigation menu made of three parts, MenuC, MenuH and MenuV, by playing
 * matching show or hide animations on each part. IsNavShowed tracks the state and starts as shown.
 * on_release toggles the menu. Get_new_Function makes sure the menu is shown and then sets the y
 * of "Game_New_Function_Button_Sure".
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;

[System.Serializable]
public class show_hide_nav : MonoBehaviour{


        public  Transform MenuH;
        public  Transform MenuV;
        public  Transform MenuC;

        private bool IsNavShowed;


	public show_hide_nav () {	
        IsNavShowed = true;	
	}


  public  new void on_release () {	
    if(IsNavShowed)       {
      ((Animation)((Animation) MenuC.GetComponent(typeof(Animation)))).Play("menu_hide_c");
      ((Animation)((Animation) MenuH.GetComponent(typeof(Animation)))).Play("menu_hide_h");
      ((Animation)((Animation) MenuV.GetComponent(typeof(Animation)))).Play("menu_hide_v");      
    }else{
      ((Animation)((Animation) MenuC.GetComponent(typeof(Animation)))).Play("menu_show_c");     
      ((Animation)((Animation) MenuH.GetComponent(typeof(Animation)))).Play("menu_show_h");      
      ((Animation)((Animation) MenuV.GetComponent(typeof(Animation)))).Play("menu_show_v");      
    }
     // The flag flips after the animations start, so each release plays the opposite set to the
     // one before.
     IsNavShowed = !IsNavShowed;
	}
  
  public  new IEnumerator Get_new_Function () {	

    if(!IsNavShowed){
      IsNavShowed = true;
      ((Animation)((Animation) MenuC.GetComponent(typeof(Animation)))).Play("menu_show_c");     
      ((Animation)((Animation) MenuH.GetComponent(typeof(Animation)))).Play("menu_show_h");      
      ((Animation)((Animation) MenuV.GetComponent(typeof(Animation)))).Play("menu_show_v");
      // Waits for the length of the menu_show_v clip, so the button moves only after the show
      // animation has had time to run; when the menu was already shown, the move happens at once.
      yield return new WaitForSeconds(((Animation)MenuV.animation)["menu_show_v"].clip.length);
        float Y ;
          Y = 0.6472607f;
          Vector3 ValPos = GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition;
          ValPos.y = Y ;          
          GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition =  ValPos;
      
    }else{
        float Y ;
          Y = 0.6472607f;
          Vector3 ValPos = GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition;
          ValPos.y = Y ;          
          GameObject.Find("Game_New_Function_Button_Sure").transform.localPosition =  ValPos;
    }


	}

  public new void Main () {
		
	}
	
}
