using System;
using UnityEngine;

[System.Serializable]
public class GemWash_Down_Gem_Button : UnityEngine.MonoBehaviour
{
	public int m_gemColourID =0;
	private string m_gemNum;
	private int m_gemID;

	public override void Start ()
	{
	}

	/// <summary>
	/// These setters only store values; nothing in this class reads them.
	/// </summary>
	public override void setGemID (int ID)
	{
		this.m_gemID = ID;
	}

	public override void setGemColourID (int colourID)
	{
		this.m_gemColourID = colourID;
	}

	public override void setGemNum (string gemID)
	{
		this.m_gemNum = gemID;
	}

	public override void Main ()
	{
	}
}
