/*
 * Serializable holder of three integer menu values, set from outside.
 */
using UnityEngine;

[System.Serializable]
public class Game_Accept_param{

	public int Gmenu_type;
	public int Gmenu_id;
	public int Gmenu_insert;

	public Game_Accept_param(){
	}
}
