using UnityEngine;

using System.Runtime.InteropServices;
using Welrovo.Util;


public class iosSDKmanager : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        InitIos185SDK();
	}
    public void  OnLoginRet( string userName )
    {
        Debug.Log("sdkLogin returen userName:" + userName);
        EventDispatcher.TriggerEvent<string>(Events.UIEvents.LoginSuccess185,  userName);
    }
    public void OnLoginLose( string error)
    {
        Debug.Log("login serror" + error);
    }

    #region InitSDK
#if UNITY_IPHONE
    [DllImport("__Internal")]
    private static extern void _initSDK_GLOBAL();
#endif
    public static   void InitIos185SDK()
    {
#if UNITY_IPHONE
        _initSDK_GLOBAL();

#endif  
    }

    // Update is called once per frame
    void Update ()
    {
	
	}

    #endregion

    #region Login

#if UNITY_IPHONE
    [DllImport("__Internal")]
    private static extern void _login();
#endif

    public static void Onlogin()
    {
#if UNITY_IPHONE

        Debug.LogWarning("Login    185SDKmanagerenter....");
        _login();


#endif  
    }
    #endregion

    #region Pay
#if UNITY_IPHONE
    [DllImport("__Internal")]
    private static extern void _Charge(string acount, string serverID, string price, string name, string playerID, string typ2, string typ3, string typ4, string typ5);
#endif
    public static void Charge(string acount, string serverID, string price, string name, string playerID, string typ2, string type3, string type4, string type5)
    {
#if UNITY_IPHONE
        Debug.LogWarning("185 charge");
        _Charge(acount, serverID, price, name, playerID, typ2, type3, type4, type5);
#endif  
    }
    #endregion





}
