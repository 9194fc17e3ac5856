/*
 * Shows server and system messages as tips, one at a time, through a queue. Incoming text goes
 * straight to system_tip_show only when nothing is queued and tip_has_checked is true; otherwise
 * it is appended to msg_list. system_tip_show clears the flag and spawns a SysTip instance. Each
 * "system_tip_check_notice" sets the flag again and shows the oldest queued message.
 * php_Error_code_handle turns a numeric code into a message, queues it the same way and may also
 * post a reconnect notification.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SystemShowTips : MonoBehaviour
{
	public GameObject SysTip;

	private GameObject pre_sys_tip;
	private ArrayList  msg_list;
	
	/// <summary>
	/// Starts true so the first message shows at once; false while a shown tip has not yet posted
	/// its check notice.
	/// </summary>
	private bool tip_has_checked = true; //判断是否检查
	
	public virtual void Awake() 
	{
		// Each subscribed name matches a handler method of this class.
		NotificationCenter.DefaultCenter().AddObserver(this, "php_Error_code_handle");
		NotificationCenter.DefaultCenter().AddObserver(this, "system_tip_show_text");
		NotificationCenter.DefaultCenter().AddObserver(this, "system_tip_check_notice");
		msg_list = new ArrayList();
		
	}
	
	public virtual void system_tip_show_text(Notification e) 
	{
		object tip_data = e.data;
		if(!(tip_data is string))
			tip_data = RuntimeServices.Coerce(tip_data, typeof(string));
		string tip_str = (string)tip_data;
		
		// Checking the queue as well as the flag keeps order: a new message never overtakes ones
		// already waiting.
		if(msg_list.Count > 0 || !tip_has_checked)
		{
			msg_list.Add(tip_str);
		}
		else
		{
			system_tip_show(tip_str);
		}
	}
	
	///显示带颜色的文本
	public  virtual void system_tip_show_color_text(Notification e) 
	{
		
		object tip_data = e.data;
		if(!(tip_data is string))
			tip_data = RuntimeServices.Coerce(tip_data, typeof(string));
		string tip_str = (string)tip_data;
		
		if(msg_list.Count > 0 || !tip_has_checked)
		{
			msg_list.Add(tip_str);
		}
		else
		{
			system_tip_show(tip_str);
		}
	}
	
	
	
	/// 显示提示检查
	public virtual void system_tip_check_notice() 
	{
		tip_has_checked = true;
		// Shows only one queued message per notice; the next waits for the notice posted by the
		// tip just spawned.
		if(msg_list.Count > 0)
		{
			object tip_data = msg_list[0];
			if(!(tip_data is string))
				tip_data = RuntimeServices.Coerce(tip_data, typeof(string));
			string tip_str = (string)tip_data;
			
			system_tip_show(tip_str);
			msg_list.RemoveAt(0);
		}
		
	}
	
	//显示消息
	public virtual void system_tip_show(string _str) 
	{
		tip_has_checked = false;;
		// SysTip must carry a SystemTextTips component, whose show_tip starts the animation that
		// later posts the check notice.
		pre_sys_tip = (GameObject)GameObject.Instantiate(SysTip);
		
		
		SystemTextTips sysTextObj = (SystemTextTips)pre_sys_tip.GetComponent("SystemTextTips");
		
		sysTextObj.show_tip(_str);
	}
	
	

	
	/// <summary>
	/// Same queue rule as system_tip_show_text, for a string already in hand.
	/// </summary>
	public virtual void php_tips_show(string _str) 
	{
		///如果有文字正在显示，则添加到队列中
		if(msg_list.Count > 0 || !tip_has_checked)
		{
			msg_list.Add(_str);
		}
		else
		{
			system_tip_show(_str);
		}

	}
	
	
	/// 错误码 处理
	/// 500 系统繁忙，请停止操作之后 5 分钟内重试（临时接口云服务器待升级时返回此值，正常情况服务器稳定运行支持 5000 人所以一般不会返回此值）
	/// 1000 表示原因未知，一般为操作错误，需要提醒用户刷新页面再重试平时不应该返回此值）
	///1001 签名错误
	///1002 参数错误，未传必选参数或有参数为空
	///1004 指定的【玩家账户】未找到
	///1005 指定的【玩家角色】未找到
	///1006 账户被锁定 ，不可操作
	///1007 角色被锁定 ，不可操作
	///1008 设备被限制 ，不可操作
	///1009 ID 不正确，已在其它地方登录
	///1010 指定的【玩家账户】已存在
	///1011 指定的【玩家角色】已存在
	///1012 两次输入的密码不相同
	///1013 【手机号/Email 地址错误】已经不存在
	///1014 【手机号/Email 地址错误】已经存在
	///1015 输入的密码错误
	///1016 用户名长度超过限制
	///1017 用户名已存在
	///1018 用户名不存在
	///1019 角色数量已达到最大
	///1020 角色名称长度限制（1-30 字符）
	///1021 角色名称中含有非法字符
	///1070 指定的【渠道】或【平台】不存在 
	///1060 指定的【分区】未找到 
	///1062 指定的【分区】维护中
	///1063 指定的【分区】已关闭
	///1031 Order not found 订单不存在
	///1032 Order unpaid 订单未支付
	///1033 订单已支付，但发放元宝失败
	///1034 订单已过期
	///1035 订单已取消
	///1036 订单获取失败
	///1037 收据验证错误
	///1038 重复的订单
	///1039 订单信息丢失
	///1050 获取 Token 失败
	///1051 读取用户信息失败
	///1052 平台账户已退出
	///1053 输入的两次密码不一致
	///1054 绑定号码已经存在
	///1055 绑定的号码格式错误，请输入正确的格式
	///1056 邮箱格式不正确
	///1057 验证码错误
	///1058 验证码过期
	///1059 邮箱未绑定

	public virtual void php_Error_code_handle(Notification e) 
	{
		
		
		// e.data must carry a "code" integer and an "isReconnect" boolean, read by reflection.
		int error_code = RuntimeServices.UnboxInt32(Reflect.field(e.data,"code"));
		bool is_reconnect = RuntimeServices.UnboxBoolean(Reflect.field(e.data,"isReconnect"));
		
		///第一关
		///黄色前置字符串
		string tipString = "<s:0.042><c:ffff00>";
		
		///错误信息
		string error_msg = string.Empty;
		
		// Codes are matched as negative values except 500; any unlisted code, including a positive
		// 1000, falls to the default unknown-error message.
		switch(error_code)
		{
		case 500:
			error_msg = "服务器端发生错误";
			break;
		case -1000:
			error_msg = "未知错误,请退出重新登录后再尝试";
			// Only -1000 forces the reconnect notice; for other codes it depends on the
			// isReconnect field.
			is_reconnect = true;
			break;
		case -1001:
			error_msg = "签名错误";
			break;
		case -1002:
			error_msg = "参数不正确,未传必选参数或有参数为空";
			break;
		case -1004:
			error_msg = "指定的玩家账户未找到";
			break;
		case -1005:
			error_msg = "指定的玩家角色未找到";
			break;
		case -1006:
			error_msg = "账户被锁定";
			break;
		case -1007:
			error_msg = "角色被锁定";
			break;
		case -1008:
			error_msg = "设备被限制";
			break;
		case -1009:
			error_msg = "SESSIONID不正确,已在其它地方登录";
			break;
		case -1010:
			error_msg = "指定的账户已存在";
			break;
		case -1011:
			error_msg = "指定的角色已存在";
			break;
		case -1012:
			error_msg = "两次输入的密码不相同";
			break;
		case -1013:
			error_msg = "EMAIL地址已经不存在";
			break;
		case -1014:
			error_msg = "EMAIL地址已经存在";
			break;
		case -1015:
			error_msg = "输入的密码错误";
			break;
		case -1016:
			error_msg = "用户名长度超过限制";
			break;
		case -1017:
			error_msg = "用户名已存在";
			break;
		case -1018:
			error_msg = "用户名不存在";
			break;
		case -1019:
			error_msg = "超过最大角色数量";
			break;
		case -1020:
			error_msg = "角色名称长度限制(1-30字符)";
			break;
		case -1021:
			error_msg = "角色名称中含有非法字符";
			break;
		case -1070:
			error_msg = "渠道或平台不存在";
			break;
		case -1060:
			error_msg = "指定的分区未找到";
			break;
		case -1062:
			error_msg = "指定的分区维护中";
			break;
		case -1063:
			error_msg = "指定的分区已关闭";
			break;
		case -1031:
			error_msg = "订单不存在";
			break;
		case -1032:
			error_msg = "订单未支付";
			break;
		case -1033:
			error_msg = "订单已支付成功，但未发元宝";
			break;
		case -1034:
			error_msg = "订单已过期";
			break;
		case -1035:
			error_msg = "订单已取消";
			break;
		case -1036:
			error_msg = "订单获取失败";
			break;
		case -1037:
			error_msg = "收据验证错误";
			break;
		case -1038:
			error_msg = "重复的订单";
			break;
		case -1039:
			error_msg = "订单信息丢失";
			break;
		case -1050:
			error_msg = "获取Token失败";
			break;
		case -1051:
			error_msg = "读取用户信息失败";
			break;
		case -1052:
			error_msg = "平台账户已退出";
			break;
		case -1053:
			error_msg = "输入的两次密码不一致";
			break;
		case -1054:
			error_msg = "绑定号码已经存在";
			break;
		case -1055:
			error_msg = "绑定的号码格式错误,请输入正确的格式";
			break;
		case -1056:
			error_msg = "邮箱格式不正确";
			break;
		case -1057:
			error_msg = "验证码错误";
			break;
		case -1058:
			error_msg = "验证码过期";
			break;
		case -1059:
			error_msg = "邮箱未绑定";
			break;
		default:
			error_msg = "未知错误,请退出重新登录后再尝试";
			break;
		}
		
		///第二关
		///拼凑提示字符串
		tipString += error_msg;
		
		
		//显示消息
		php_tips_show(tipString);
		
		///显示重连框提示界面
		
		
		if(is_reconnect)
		{
			haxe.lang.DynamicObject postData = new haxe.lang.DynamicObject();
			// The suffix is added after the tip was queued, so it appears only in the dialog
			// title.
			error_msg += ",请重新进入游戏!";
			
			Reflect.setField(postData,"Title",error_msg);
			
			Reflect.setField(postData,"BtnText","确定");
			
			// The title has no colour prefix, unlike the queued tip text.
			NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip_by_text",postData);
		}
		
		
		
		
	}	
}
