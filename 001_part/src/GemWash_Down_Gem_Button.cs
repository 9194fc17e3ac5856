/*
 * Holds a gem ID, a colour ID and a number string for a gem-wash button; the three setters only
 * store their values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemWash_Down_Gem_Button : UnityEngine.MonoBehaviour
{
	public int m_gemColourID =0;
	private string m_gemNum;
	private int m_gemID;

	public virtual void Start ()
	{
	}

	public virtual void setGemID (int ID)
	{
		this.m_gemID = ID;
	}

	public virtual void setGemColourID (int colourID)
	{
		this.m_gemColourID = colourID;
	}

	public virtual void setGemNum (string gemID)
	{
		this.m_gemNum = gemID;
	}

	public virtual void Main ()
	{
	}
}
