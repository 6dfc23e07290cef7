/*
 * Sends login, logout and purchase requests to the native SDK through SDKManager and handles the
 * login reply. sendLogin registers the shared instance as SDKManager's Handler, so an SDK message
 * with head "login_success" reaches login_success by reflection. That method reads the user id and
 * token and verifies them over HTTP before raising the login event.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using UI;
using Welrovo.Util;
using MiniJSON;

public class SDKHandler
{
    /// <summary>
    /// Holds the raw JSON of the last login reply; until then it holds placeholder text.
    /// </summary>
    public string info = "得到的返回消息";
    public static SDKHandler inst = new SDKHandler();

    public void sendLogin()
    {
        // Must come before the request, because replies are dispatched only to the registered
        // Handler.
        SDKManager.inst.Handler = inst;
        SendMsg("loginUnity");
    }

    public void sdkLoginOut()
    {
        SendMsg("loginoutUnity");
    }

    public void buyGoods(params object[] args)
    {
        SendMsg("buyUnity", args);
    }

    public void SendMsg(string msg, params object[] args)
    {
        SDKManager.inst.SendMsg(msg, args);
    }

    private void login_success(string args)
    {
        info = args;
        Dictionary<string, object> dic = Json.Decode(args) as Dictionary<string, object>;
        
        // Both keys must be present in the reply; a missing one throws KeyNotFoundException.
        string userID = dic["userid"].ToString();
        string token = dic["token"].ToString();

        checkToken(userID, token);
    }
    private void checkToken(string username, string token)
    {
        string Url = "http://sdkapi.publisher.example/index.php?c=sdk&a=checkToken";
        string postDataStr = "&username=" + username + "&token=" + token;
        string ret = HttpGet(Url, postDataStr);
        Dictionary<string, object> dic = Json.Decode(ret) as Dictionary<string, object>;


        string code = dic["code"].ToString();
        // Only the code "0" counts as a valid token; any other code shows the localized login
        // error instead of raising the event.
        if (code == "0")
        {
            EventDispatcher.TriggerEvent(Events.UIEvents.LoginSuccess185, username);
        }
        else
        {
            UIManager.Instance.ShowFixText(common.getLanguageString("@LoginError"));
        }
    }


    private string HttpGet(string Url, string postDataStr)
    {
        // The parameter string begins with '&' and is appended directly to the URL; GetResponse
        // blocks until the reply arrives.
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
}
