/*
 * When released, broadcasts the text shown on the linked TextMesh as a "change_yell_words"
 * notification; Start must run first to cache that TextMesh.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Battle_Array_Set_Yell_Words : MonoBehaviour
{
	public GameObject InputShowText;

	private TextMesh InputShowTextMesh;

	public iPhoneKeyboard keyboard;

	public virtual void Start()
	{
		InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
	}

	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "change_yell_words", InputShowTextMesh.text);
	}

	public virtual void Main()
	{	
	}
}
