/*
 * Toggles the ChatTip object between its "chat_down" and "chat_up" animations on each on_release
 * call, with ChatTipIsUp tracking the state from an up start.
 */
using UnityEngine;
using System;
using System.Runtime;

[System.Serializable]
public class Chat_Tip_Animation : MonoBehaviour{


        public  GameObject ChatTip;
        public  bool ChatTipIsUp;


	public Chat_Tip_Animation () {	
        ChatTipIsUp = true;	
	}


  public  new void on_release () {	
    if(ChatTipIsUp)       {
      this.ChatTip.animation.Play("chat_down");
      ChatTipIsUp= false;
    }else{
      this.ChatTip.animation.Play("chat_up");
      ChatTipIsUp = true; 
    }     

	}  	

  public new void Main () {
		
	}
	
}
