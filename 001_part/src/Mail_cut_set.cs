/*
 * Lays out pages of mail rows, seven per page, fills each row from a mail entry or blanks it, and
 * shows or hides row parts by moving them. Rows sit in AllMail in creation order, and every other
 * method addresses them by that index, so HxMail_Create_all_Mail must run first. Each row's
 * buttons carry the mail's Index, which HxMailSelectFrame_select and HxMailSelectFrame_mailindex
 * search for among the first mail_length rows. Deleate_AllMail destroys every row and resets the
 * count.
 */
using UnityEngine;
using System.Collections;
using System;
using Boo.Lang.Runtime;

public class Mail_cut_set : MonoBehaviour {
	
	//静态值
	private static float V_length = 7.078125f;
	private static float H_length = 0.38f;
	private static float page_length = 2.66f; 
	private static int page_has_num = 7;
	
	//定义变量
	private ArrayList AllMail;
	private Common_Param_function my_Common;
	/// <summary>
	/// Equals AllMail.Count after each build and is reset to 0 by Deleate_AllMail.
	/// </summary>
	public int arry_count;
	
	//定义Unity面板属性
	public Transform Mail_message;
	public Transform StartPoint;
	
	/// <summary>
	/// Number of rows the Index lookups search. It is set from outside and must not exceed
	/// AllMail.Count.
	/// </summary>
	public int mail_length;

	public virtual void Awake(){
		AllMail = new ArrayList();
		my_Common = GameObject.Find("Common").GetComponent("Common_Param_function") as Common_Param_function;
	}
	
	//设置点击框
	public virtual void Set_page_num(int nowNUm, int allNum)
	{	
		Page_Drag_H my_Page_Drag_H = GameObject.Find("Mail_cut_bg").GetComponent("Page_Drag_H") as Page_Drag_H;
		
		// Passes the total page count, the current page and the page height to the horizontal drag
		// control on Mail_cut_bg.
		my_Page_Drag_H.init_page_info(allNum, nowNUm, page_length);
	}
	
	public virtual void HxMail_Create_all_Mail(int all_num)
	{
		// With no mail, seven blank rows are still made so that one empty page shows.
		if(all_num == 0)
		{
			all_num = 7;
			Set_page_num(1, 1);
		}
		else if(all_num % page_has_num != 0)
		{
			// The page count rounds up: 15 mails give 15 / 7 + 1 = 3 pages, while 14 give exactly
			// 2.
			Set_page_num(1, all_num / page_has_num + 1);
		}
		else
		{
			Set_page_num(1, all_num / page_has_num);
		}
		
		// The loop starts from the rows already made, so a repeat call only adds the missing rows
		// and never shrinks the list.
		for(int i = AllMail.Count;i < all_num; i++)
		{
			//创建mail
			Vector3 pos  = new Vector3();
			pos.x = StartPoint.transform.position.x;
			// Each page starts page_length higher, and rows within it step by H_length. Row 9 is
			// page 1, slot 2, so y gains 2.66 + 2 * 0.38 = 3.42.
			pos.y = StartPoint.transform.position.y + i / page_has_num * page_length + i % page_has_num * H_length;
			pos.z = StartPoint.transform.position.z;
			
			Transform my_Mail_item;
			my_Mail_item = Instantiate(Mail_message,pos,Quaternion.identity) as Transform;
			my_Mail_item.parent = this.gameObject.transform;
			my_Mail_item.gameObject.name = "Mail_message" + i;
			
			AllMail.Add(my_Mail_item);
		}
		arry_count = AllMail.Count;
	}

	//设置邮件字体颜色
	public virtual void Hx_mail_txt_color(int num, String color)
	{
		// All four text lines of the row get the same material from the Common object's color
		// lookup.
		Transform my_Mail_item = AllMail[num] as Transform;
		//获取UI控件
		((MeshRenderer)my_Mail_item.FindChild("Mail_message_txt_1").GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color(color);
		((MeshRenderer)my_Mail_item.FindChild("Mail_message_txt_2").GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color(color);
		((MeshRenderer)my_Mail_item.FindChild("Mail_message_txt_3").GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color(color);
		((MeshRenderer)my_Mail_item.FindChild("Mail_message_txt_4").GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color(color);
	}
	
	//设置每个元素
	public virtual void HxMailAccept_Num(int num, haxe.lang.DynamicObject _v, bool flag)
	{
		TextMesh my_txt = null;
		Transform my_Mail_item = AllMail[num] as Transform;
		Material my_Material = null;
		Mail_Message_Button_Down_RT my_button = null;

		// If flag is true, the row is filled from _v. If it is false, the texts are blanked, both
		// buttons are unbound with -1, and the icon and frames are hidden.
		if(flag)
		{
			//合格信封
			HxMailSelectFrame(num, "Mail_button_Mail", (bool)Reflect.field(_v, "MailStatus"), 0.16173638f);

			my_txt = my_Mail_item.FindChild("Mail_message_txt_1").GetComponent(typeof(TextMesh)) as TextMesh;
			if (RuntimeServices.ToBool(Reflect.field(_v, "Type")))
				my_txt.text = "" + Reflect.field(_v, "Type");
			else
				my_txt.text = "";

			my_txt = my_Mail_item.FindChild("Mail_message_txt_2").GetComponent(typeof(TextMesh)) as TextMesh;
			if (RuntimeServices.ToBool(Reflect.field(_v, "Theme")))
			{
				string my_theme = Reflect.field(_v, "Theme") as String;
				// Themes of 10 or more characters are cut to their first 10.
				if(my_theme.Length >= 10)
					my_txt.text = "" + my_theme.Substring(0, 10);
				else
					my_txt.text = "" + my_theme;
			}
			else
				my_txt.text = "";
			
			my_txt = my_Mail_item.FindChild("Mail_message_txt_3").GetComponent(typeof(TextMesh)) as TextMesh;
			if (RuntimeServices.ToBool(Reflect.field(_v, "Sender")))
				my_txt.text = "" + Reflect.field(_v, "Sender");
			else
				my_txt.text = "";

			my_txt = my_Mail_item.FindChild("Mail_message_txt_4").GetComponent(typeof(TextMesh)) as TextMesh;
			// Time arrives as a string, is parsed to a double and is formatted by HxDate.
			if (RuntimeServices.ToBool(Reflect.field(_v, "Time")))
				my_txt.text = "" + HxDate.time_to_string_e8(Double.Parse(Reflect.field(_v, "Time") as string));
			else
				my_txt.text = "";

			Hx_mail_txt_color(num, Reflect.field(_v, "Color") as String);

			my_button = my_Mail_item.FindChild("Mail_button_frame").GetComponent("Mail_Message_Button_Down_RT") as Mail_Message_Button_Down_RT;
			// Both the frame and the row button carry the mail Index, and the lookups match on the
			// frame's copy.
			my_button.set_Param((int)Reflect.field(_v, "Index"));

			my_button = my_Mail_item.FindChild("Mail_message_button").FindChild("Button").GetComponent("Mail_Message_Button_Down_RT") as Mail_Message_Button_Down_RT;
			my_button.set_Param((int)Reflect.field(_v, "Index"));

			HxMailSelectFrame(num, "Mail_button_frame", true, 0.15134917f);
			HxMailSelectFrame(num, "Mail_message_button", true, 0.15134917f);
			HxMailSelectFrame(num, "Mail_line_up", true, 0.08391881f);
		}
		else
		{
			HxMailSelectFrame(num, "Mail_button_Mail", false, 0.16173638f);

			my_txt = my_Mail_item.FindChild("Mail_message_txt_1").GetComponent(typeof(TextMesh)) as TextMesh;
			my_txt.text = "";

			my_txt = my_Mail_item.FindChild("Mail_message_txt_2").GetComponent(typeof(TextMesh)) as TextMesh;
			my_txt.text = "";

			my_txt = my_Mail_item.FindChild("Mail_message_txt_3").GetComponent(typeof(TextMesh)) as TextMesh;
			my_txt.text = "";

			my_txt = my_Mail_item.FindChild("Mail_message_txt_4").GetComponent(typeof(TextMesh)) as TextMesh;
			my_txt.text = "";

			my_button = my_Mail_item.FindChild("Mail_button_frame").GetComponent("Mail_Message_Button_Down_RT") as Mail_Message_Button_Down_RT;
			my_button.set_Param(-1);

			my_button = my_Mail_item.FindChild("Mail_message_button").FindChild("Button").GetComponent("Mail_Message_Button_Down_RT") as Mail_Message_Button_Down_RT;
			my_button.set_Param(-1);

			HxMailSelectFrame(num, "Mail_button_frame", false, 0.15134917f);
			HxMailSelectFrame(num, "Mail_message_button", false, 0.15134917f);
		}

		// The selection highlight is hidden for the row in both branches, so a refill clears any
		// earlier selection.
		HxMailSelectFrame(num, "Mail_button_select", false, 0.15134917f);

	}	

	//设置每个mail的框
	public virtual void HxMailSelecty_All(int num, string name_s, bool flag, float y)
	{
		// Covers rows 0 to num - 1 only.
		for (int i = 0; i < num; i++)
			HxMailSelectFrame(i, name_s, flag, y);
	}

	//设置每个mail的框
	public virtual void HxMailSelectFrame(int num, string name_s, bool flag, float y)
	{
		// Showing sets the part's local y to the given value, while hiding sets its world y to
		// -20.
		Transform my_Mail_item = AllMail[num] as Transform;
		//获取UI控件
		Transform my_Prop_item = my_Mail_item.FindChild(name_s);
		if(flag)
			my_Prop_item.localPosition = new Vector3(my_Prop_item.localPosition.x, y, my_Prop_item.localPosition.z);
		else
		{
			int yy = -20; 
			my_Prop_item.position = new Vector3(my_Prop_item.position.x, yy, my_Prop_item.position.z);
		}

	}


	//设置每个mail的框
	public virtual void HxMailSelectFrame_select(int num, string name_s, bool flag, float y)
	{
		// Finds the first of the first mail_length rows whose frame button holds Index num. If
		// there is none, nothing moves.
		int index_t = -1;
		for (int i = 0; i < mail_length; i++)
		{
			Transform my_Mail_item_f = AllMail[i] as Transform;
			Mail_Message_Button_Down_RT my_button_data = my_Mail_item_f.FindChild("Mail_button_frame").GetComponent("Mail_Message_Button_Down_RT") as Mail_Message_Button_Down_RT;
			if(num == my_button_data.get_param())
			{
				index_t = i;
				break;
			}
		}

		if(index_t >= 0)
		{
			Transform my_Mail_item = AllMail[index_t] as Transform;
			//获取UI控件
			Transform my_Prop_item = my_Mail_item.FindChild(name_s);
			if(flag)
				my_Prop_item.localPosition = new Vector3(my_Prop_item.localPosition.x, y, my_Prop_item.localPosition.z);
			else
			{
				int yy = -20; 
				my_Prop_item.position = new Vector3(my_Prop_item.position.x, yy, my_Prop_item.position.z);
			}
		}
	}
	
	//读取了邮件
	public virtual void HxMailSelectFrame_mailindex(haxe.lang.DynamicObject _v)
	{
		int mail_index = (int)Reflect.field(_v, "Index");
		int index_t = -1;
		// Same lookup as HxMailSelectFrame_select. If no row matches, nothing changes.
		for (int i = 0; i < mail_length; i++)
		{
			Transform my_Mail_item = AllMail[i] as Transform;
			Mail_Message_Button_Down_RT my_button_data = my_Mail_item.FindChild("Mail_button_frame").GetComponent("Mail_Message_Button_Down_RT") as Mail_Message_Button_Down_RT;

			if(mail_index == my_button_data.get_param())
			{
				index_t = i;
				break;
			}
		}

		if(index_t < 0)
			return;

		// Here Read holds a color name, which is applied to all four texts of the matched row.
		if(RuntimeServices.ToBool(Reflect.field(_v, "Read")))
		{
			//有已读邮件状态
			Hx_mail_txt_color(index_t, Reflect.field(_v, "Read") as String);
		}
		// Only an explicit false Reward hides the mail icon. A true or missing Reward leaves the
		// icon as it is.
		if(object.Equals(Reflect.field(_v, "Reward"), false))
		{
			//已读过邮件
			HxMailSelectFrame(index_t, "Mail_button_Mail", (bool)Reflect.field(_v, "Reward"), 0.16173638f);
		}

	}
	
	//删除所有mail
	public virtual void Deleate_AllMail()
	{
		Transform my_Mail_item = null;
		for(int i = 0;i < AllMail.Count; i++)
		{
			my_Mail_item = AllMail[i] as Transform;
			DestroyImmediate(my_Mail_item.gameObject);
		}
		// The list is cleared after the loop so that the next build adds rows from index 0.
		AllMail.Clear();
		arry_count = 0;
	}
	
	
}
