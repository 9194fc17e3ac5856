/*
 * Passes a chosen player's id or name down the hierarchy: each method calls BroadcastMessage,
 * which invokes getFightPlayerId or getPlayerName on the scripts of this object and all of its
 * children.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_View : MonoBehaviour
{
	public FireFighting_View(){}
	public virtual void  sendFightPlayerId ( string  _playerId  ){
		((Component) this).BroadcastMessage("getFightPlayerId", _playerId);
	}
	
	public virtual void  sendPlayerName ( string  _playerName  ){
		((Component) this).BroadcastMessage("getPlayerName", _playerName);
	}
	
	public virtual void  Main (){
	}
}
