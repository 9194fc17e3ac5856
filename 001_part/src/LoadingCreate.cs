/*
 * A MonoBehaviour with no fields or behaviour of its own.
 */
using System;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class LoadingCreate : MonoBehaviour{
	
	public LoadingCreate(){
	}
} // class LoadingCreate
