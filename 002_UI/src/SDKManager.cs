/*
 * Bridges Unity and the native Android SDK. SendMsg calls a Java method of the current Unity
 * activity. OnGetMessage receives native replies, decodes a head/body JSON object, and invokes the
 * Handler's non-public instance method named by head, passing body.
 */
using UnityEngine;
using System;
using Welrovo.Util;
using UI;
using System.Reflection;
using System.Collections.Generic;
using MiniJSON;
/// <summary>
/// 与Sdk进行交互的管理器,主要用于接收SDK消息和调用sdk函数
/// 在lua中进行SDK处理,收到Json,lua负责解析和分发
/// 发送消息时传递消息标识和要发送的值集合(均为C#类型)给脚本
/// </summary>
public class SDKManager : MonoBehaviour 
{
	public static SDKManager inst;
	/// <summary>
	/// Set by SDKHandler.sendLogin; while it is null, replies are decoded but dropped.
	/// </summary>
	public object Handler;
	Dictionary<string, MethodInfo> mIOSMethodDic;
	protected void Awake()
	{
		inst = this;
		mIOSMethodDic = new Dictionary<string, MethodInfo>();
		var methods = this.GetType().GetMethods();
		for (int i = 0; i < methods.Length; i++)
		{
			// Collects public methods whose names start with an underscore, keyed by name.
			if (methods[i].Name.Substring(0,1) == "_")
			{
				mIOSMethodDic.Add(methods[i].Name, methods[i]);
			}
		}
	}

	public void SendMsg(string msg, params object[] args)
	{
		// Used only for the log line; two args give "[a,b,]".
		string arga = "[";
		for (int i = 0; i < args.Length; i++)
		{
			arga += args[i] + ",";
		}
		arga += "]";
		Debug.LogError("传到SDK" + msg + ":::" + arga);
		
		try
		{
			using (AndroidJavaClass clazz = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject clActivity = clazz.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					clActivity.Call(msg, args);
				}
			}
		}
		catch (Exception e)
		{
			Debug.LogError("调用sdk方法错误" + e.Message + ":::" + e.StackTrace);
		}
	}
	/// <summary>
	/// SDK回调,必须是以json格式的一条字典
	/// 字段一为"head",代表消息标识
	/// 字段二为"body",代表Sdk返回的值
	/// </summary>
	public void OnGetMessage(string msg)
	{
		Debug.LogError("得到sdk的返回");
		try 
		{ 
			Dictionary<string, object> dic = Json.Decode(msg) as Dictionary<string, object>;
			string head = dic["head"].ToString();
			string body = dic.ContainsKey("body") ? dic["body"].ToString() : string.Empty;
			
			if (Handler != null)
			{
				// Example: {"head":"login_success","body":"x"} calls login_success("x"). If no
				// such method exists, GetMethod returns null, and the resulting exception is
				// logged below.
				Handler.GetType().GetMethod(head, BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Handler, new object[] { body });
			}
		}
		catch (Exception e)
		{
			Debug.LogError("返回异常\n" + e);
		}
	}
}
