/*
 * Sends blocking HTTP GET login and registration requests to the URL from SettingData. The query
 * carries the escaped credentials, an MD5 sign, channel, game id and device id. A JSON reply with
 * code "0" counts as success and stores the credentials in WinUserModel. A successful registration
 * goes on to log in, and a successful login closes the window and raises LOGIN_SUCCESS. Other
 * codes show the reply's "mess" text, and a reply that isn't a JSON object is ignored.
 */
using FairyGUI;
using MiniJSON;
using Welrovo.GameData;
using Welrovo.Util;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using UI;
using UnityEngine;

public class WinLoginService
{
    public WinLoginService()
	{
	}

    public static readonly WinLoginService Instance = new WinLoginService();

    /// <summary>
    /// On success it closes the registration window and then calls login with the same credentials.
    /// </summary>
    public void register(string account, string passwd)
    {
        string url = SettingData.GetContent("loginUrl");
        // The parameter string starts with "&" and is appended directly to the configured URL. The
        // sign is computed from the unescaped values.
        string param = "&a=register&username=" + System.Uri.EscapeDataString(account ?? string.Empty) + "&password=" + System.Uri.EscapeDataString(passwd ?? string.Empty) + "&sign=" + getSign(account, passwd) +
        "&channel=" + SettingData.GetContent("channel185") + "&gameid=" + SettingData.GetContent("gameid") +
        "&deviceID=" + SystemInfo.deviceUniqueIdentifier;
        string res = HttpGet(url, param);
        if (Json.Decode(res) is Dictionary<string, object>)
        {
            Dictionary<string, object> rst = Json.Decode(res) as Dictionary<string, object>;
            // The code is compared through ToString, so a numeric 0 and the string "0" both count
            // as success.
            if (rst.ContainsKey("code") && rst["code"].ToString().Equals("0"))
            {
                WinUserModel.Instance.account = account;
                WinUserModel.Instance.pwd = passwd;
                UIManager.Instance.CloseWindow("UI_Register_win");
                login(account, passwd);
            }
            else
            {
                UIManager.Instance.ShowFixText(rst["mess"].ToString());
            }
        }
    }

    /// <summary>
    /// 提交登陆请求
    /// </summary>
    public void login(string account, string passwd)
    {
        string url = SettingData.GetContent("loginUrl");
        string param = "&a=login&username=" + System.Uri.EscapeDataString(account ?? string.Empty) + "&password=" + System.Uri.EscapeDataString(passwd ?? string.Empty) + "&sign=" + getSign(account, passwd)+
        "&channel=" + SettingData.GetContent("channel185") + "&gameid=" + SettingData.GetContent("gameid")+
        "&deviceID="+SystemInfo.deviceUniqueIdentifier;
        string res = HttpGet(url, param);
        if (Json.Decode(res) is Dictionary<string, object>)
        {
            Dictionary<string, object> rst = Json.Decode(res) as Dictionary<string, object>;
            if (rst.ContainsKey("code") && rst["code"].ToString().Equals("0"))
            {
                WinUserModel.Instance.account = account;
                WinUserModel.Instance.pwd = passwd;
                //先提示
                UIManager.Instance.ShowFixText(common.getLanguageString("@LoginSuccess"));
                //然后关闭页面
                UIManager.Instance.CloseWindow("UI_Login_win");
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.WinLoginEvents.LOGIN_SUCCESS);
            }
            else
            {
                UIManager.Instance.ShowFixText(rst["mess"].ToString());
            }
        }
    }

    /// <summary>
    /// 发送GET请求，并返回结果
    /// </summary>
    private string HttpGet(string Url, string postDataStr)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + postDataStr);
        request.Method = "GET";
        request.ContentType = "text/html;charset=UTF-8";

        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
        Stream myResponseStream = response.GetResponseStream();
        StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8);
        string retString = myStreamReader.ReadToEnd();
        myStreamReader.Close();
        myResponseStream.Close();

        return retString;
    }

    /// <summary>
    /// 获得对应的MD5
    /// </summary>
    private string getSign(string account, string pwd)
    {
        string str = "password=" + pwd + "&username=" + account;
        return Utils.GetMD5(str);
    }
}

/// <summary>
/// Holds the account and password from the most recent successful login or registration.
/// </summary>
public class WinUserModel
{
    public WinUserModel()
	{
        
	}

    public static readonly WinUserModel Instance = new WinUserModel();

    public string account { get; set; }
    public string pwd { get; set; }
}
