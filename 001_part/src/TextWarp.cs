/*
 * Wraps TextMesh text to a width by adding characters one at a time and measuring the rendered
 * bounds after each. A line break is inserted once a line grows wider than warp_len. Wrapping runs
 * once in Start unless text_change_dynamic is set, and again on the next Update whenever IsWarp is
 * non-zero. ExecuteInEditMode makes it run in the editor too.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;


[Serializable]
[ExecuteInEditMode]
public class TextWarp : MonoBehaviour
{
	public  bool  text_change_dynamic = false;
	public  string or_text;
	public  TextMesh text_obj;
	public  float warp_len = 2;
	
	
	public  int  IsWarp;// 自定义换行;
	
	
	//记录当前高度
	public  float now_height;
	//允许的最大高度
	public  float Max_height;
	private float Linescpacing;
	private float LineH;


	
	
	public virtual void Awake() 
	{
		IsWarp = 0;
	}
	
	public virtual void Start() 
	{
		if(!text_change_dynamic)
		{
			text_obj = (TextMesh)gameObject.GetComponentInChildren(typeof(TextMesh));
			
			formatText (or_text, text_obj,warp_len);
			
			// formatText also reads the line spacing from the mesh it wraps.
			Linescpacing = text_obj.lineSpacing;
		}
	}
	
	public virtual void Update() 
	{
		if(IsWarp != 0)
		{
			formatText (or_text, text_obj,warp_len);
			IsWarp = 0;
		}
	}
	
	public virtual void fomat_text() 
	{
		formatText (or_text, text_obj,warp_len);
	}
	
	
	public virtual void formatText(string textToFormat, TextMesh textObj, float desiredWithOfMesh) { 
		
		
		//把 \\n 换成 \n
		textToFormat = textToFormat.Replace("\\n","\n");
		
		//设置显示字符串
		textObj.text = textToFormat;
		

		//处理按空格的宽度
		textToFormat = textToFormat.Replace(" ", "`");
		
		char[] textChars = textToFormat.ToCharArray();
		
		String tempString = String.Empty; 
		
		String newLineString = String.Empty; 
		

		int numberCharsToFormat = textChars.Length; 
		
		///初始化当前高度
		now_height = 0;
		Linescpacing = textObj.lineSpacing;

		// A line breaks after the character that made it too wide, so that character stays on the
		// line; a null or_text makes Replace throw.
		for(int i = 0; i < numberCharsToFormat; i++ ) 
		{ 
			//循环加字符 
			
			newLineString = newLineString + textChars[i];  
			
			textObj.text = newLineString;
			
			float currentX = textObj.renderer.bounds.size.x;

			LineH = textObj.renderer.bounds.size.y;

			///判断是否设置了最大高度
			if(Max_height != 0)
			{
				///判断当前行是否已超出最大高度，则退出文字的操作
				if(now_height + LineH * Linescpacing > Max_height)
				{
					// Once the next line would exceed Max_height the loop stops, dropping the line
					// being built and all later text; Max_height 0 disables the limit.
					break;
				}
			}

			//如果累积宽度大于限制 
			if (currentX > desiredWithOfMesh) 
			{ 
				
				//在 字符串后加 换行标记
				tempString = tempString + newLineString + "\n"; 
				
				//重置字符串
				newLineString = String.Empty; 

				now_height = now_height + LineH * Linescpacing;
			}
			else
			{
				///已经到最后的字符
				if(i == numberCharsToFormat - 1)
				{
					tempString = tempString + newLineString;

					now_height = now_height + LineH * Linescpacing;
				}
			}
		} 

		//把 "`" 换成空格
		tempString = tempString.Replace("`", " ");
		
		//显示字符串
		textObj.text = tempString;
	} 
	
}
