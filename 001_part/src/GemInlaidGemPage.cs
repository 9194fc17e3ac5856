/*
 * Keeps the current page number, parsed from the string passed in when a drag ends.
 */
using System;
using UnityEngine;

[Serializable]
public class GemInlaidGemPage : MonoBehaviour
{
	public int page_num;

	public virtual void Awake()
	{
	}

	public virtual void on_drag_over_page_change(string page_num_str)
	{
		page_num = int.Parse(page_num_str);
	}

	public virtual void Main()
	{
	}
}
