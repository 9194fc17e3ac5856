/*
 * Holds one pending menu entry: its type, id, insert index, target position, and UV rectangle with
 * scale.
 */
using System;
using UnityEngine;

[Serializable]
public class New_Menu : System.Object
{
	public int Gmenu_type;
	public int Gmenu_id;
	public int Gmenu_insert;
	public UnityEngine.Vector3 Gmenu_V;
	public int x;
	public int y;
	public int width;
	public int height;
	public float scalex;
	public float scaley;
	public New_Menu()
	{
	}
}
